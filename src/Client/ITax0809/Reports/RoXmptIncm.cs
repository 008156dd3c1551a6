/*
 * Holds the report options for the deductions module: the client record and XmptIncmInfo given to
 * the constructor, plus a FnlVals array that stays null until a caller sets it.
 */
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

namespace BrileNex.ITax0809.Reports
{
	internal class RoXmptIncm : ReportOptionsBasic
	{
		private BrileNex.ITax0809.Data.XmptIncmInfo mInfo = null;
		private BrileNex.ITax0809.Data.Anx_Fnl_Vals[] mFnlVals = null;

		public RoXmptIncm(Data.Mst_Cly_Off pClientInfo, BrileNex.ITax0809.Data.XmptIncmInfo pInfo, bool pDisplayReport)
			: base(pClientInfo, Apps0809.Data.eModules.ANX_Assessment_Deductions, pDisplayReport)
		{
			this.mInfo = pInfo;
		}

		public BrileNex.ITax0809.Data.XmptIncmInfo Info
		{
			get { return this.mInfo; }
		}

		public BrileNex.ITax0809.Data.Anx_Fnl_Vals[] FnlVals
		{
			get { return this.mFnlVals; }
			set { this.mFnlVals = value; }
		}
	}
}
