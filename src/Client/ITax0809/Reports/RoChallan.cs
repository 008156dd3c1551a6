/*
 * Options for a challan report: the client info and module rpCH go to the base, and the challan
 * record is kept from construction.
 */
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Reports {
	sealed internal class RoChallan : ReportOptionsBasic {

		BrileNex.ITax0809.Data.Anx_Tax_Pd_Ast mChallan = null;

		Mst_Cly_Off mClientAllData = null;

		public RoChallan( Mst_Cly_Off pClientInfo, Anx_Tax_Pd_Ast pChallan, bool pDisplayReport )
			: base( pClientInfo, eModules.rpCH, pDisplayReport )
		{
			mChallan = pChallan;
		}
		public Anx_Tax_Pd_Ast Challan { get { return mChallan; } }

		/// <summary>
		/// Not set by the constructor; RepoChln reads it, so a caller must assign it first.
		/// </summary>
		public Mst_Cly_Off ClientAllData
		{
			get { return mClientAllData; }
			set { mClientAllData = value; }
		}

	}
}
