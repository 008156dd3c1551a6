/*
 * Report options that pass the client record, module Flat317 and the display flag to
 * ReportOptionsBasic, and keep the supplied CgDiInfo for callers to read through Info.
 */
using System.Windows.Forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Reports;

namespace BrileNex.ITax0809.Reports
{
	#region class RoDeemIncm	
	internal class RoDeemIncm : ReportOptionsBasic
	{
		private CgDiInfo mInfo = null;

		public RoDeemIncm(Mst_Cly_Off pClientInfo, CgDiInfo pInfo, bool pDisplayReport)
			: base (pClientInfo, eModules.Flat317, pDisplayReport)
		{
			mInfo = pInfo;			
		}
		
		public CgDiInfo Info
		{
			get{ return mInfo; }
		}

	}
	#endregion class RoDeemIncm
}
