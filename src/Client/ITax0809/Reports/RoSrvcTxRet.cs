/*
 * Holds the options for the service tax return report: the half-year period, the chosen premise,
 * and the client and return data that RepSrvxTxRet reads while filling its placeholders. The data
 * properties start null and are set by the caller.
 */
using System.ComponentModel;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using tattva2.forms;

namespace BrileNex.ITax0809.Reports
{
	internal class RoSrvcTxRet:BrileNex.Apps0809.Reports.ReportOptionsBasic
	{
		/// <summary>
		/// Defaults to the April to September half; RepSrvxTxRet picks months, period markers and
		/// table rows from it.
		/// </summary>
		private eSrvcTxRetPrd mSTxR_Period = eSrvcTxRetPrd.Apr_to_Sep_Y1;
		/// <summary>
		/// Compared with each premise's Premise_Ctr in RepSrvxTxRet; 0 is the default.
		/// </summary>
		private int mSelectedPremise = 0;
		private Data.Mst_Cly_Off mClientAllData = null;
		private Data.STaxMstInfo mSTaxMstInfo = null;
		private Data.SrvcTaxRetInfo mSTaxRetInfo = null;
		private Data.AstPdInfo mAstPdInfo = null;

		/// <summary>
		/// pModule and pDisplay are passed to the base in the opposite order to this constructor's
		/// parameters.
		/// </summary>
		public RoSrvcTxRet(Data.Mst_Cly_Off pClientInfo, bool pDisplay,eModules pModule)
			: base(pClientInfo, pModule, pDisplay)
		{
		}

		[Browsable(true)]
		public eSrvcTxRetPrd STxR_Period
		{
			get { return mSTxR_Period; }
			set { mSTxR_Period = value; }
		}

		public int SelectedPremise
		{
			get { return mSelectedPremise; }
			set { mSelectedPremise = value; }
		}

		public Data.Mst_Cly_Off ClientAllData
		{
			get { return mClientAllData; }
			set { mClientAllData = value; }
		}

		public Data.STaxMstInfo STaxMstInfo
		{
			get { return mSTaxMstInfo; }
			set { mSTaxMstInfo = value; }
		}

		public Data.SrvcTaxRetInfo STaxRetInfo
		{
			get { return mSTaxRetInfo; }
			set { mSTaxRetInfo = value; }
		}

		public Data.AstPdInfo AstPdInfo
		{
			get { return mAstPdInfo; }
			set { mAstPdInfo = value; }
		}
	}
}
