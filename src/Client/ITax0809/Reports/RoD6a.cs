/*
 * Options for the D6/D6a report: the client info and module rpD6_D6a go to the base, and the D6a
 * and minor data are kept.
 */
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Reports
{
	sealed internal class RoD6a : ReportOptionsBasic
	{

		D6aInfo mInfo = null;
		MinorInfo mMinorInfo = null;

		Anx_Fnl_Vals[] mFnlVals = null;

		public RoD6a( Mst_Cly_Off pClientInfo, D6aInfo pInfo, MinorInfo pMinorInfo, bool pDisplayReport )
			: base( pClientInfo, eModules.rpD6_D6a, pDisplayReport )
		{
			mInfo = pInfo;
			mMinorInfo = pMinorInfo;
		}
		public D6aInfo Info { get { return mInfo; } }
		public MinorInfo MinorInfo { get { return mMinorInfo; } }

		/// <summary>
		/// Starts null and is only set from outside; the class itself never fills it.
		/// </summary>
		public Anx_Fnl_Vals[] FnlVals
		{
			get { return mFnlVals; }
			set { mFnlVals = value; }
		}
	}
}
