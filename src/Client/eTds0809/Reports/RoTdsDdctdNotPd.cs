/*
 * Holds the user's choices for the report registered as eModules.TdsDDP_Report: a month, the sort
 * order, all or particular filtering, a section code and a deductee id. It also carries client and
 * entry data set by the caller. The attributes mark which properties are browsable and which use a
 * combo box.
 */
using System;
using System.ComponentModel;
namespace BrileNex.eTds0809.Reports {
	using System.Windows.Forms;

	using tattva2.forms;

	using Apps0809.Data;
	using Apps0809.Forms;
	using Apps0809.Library;
	using Apps0809.Reports;
	using Data = Apps0809.Data;

	using BrileNex.ITax0809.Data;

	using BrileNex.eTds0809.Library;
	using BrileNex.eTds0809.Data;
	
	internal class RoTdsDdctdNotPd : ReportOptionsBasic{
		
		iClientInterface					mClientInterface = null;
		
		Tds_DataNtryInfo					mTdsDataInfo = null;

		/// <summary>
		/// Defaults: month 0, ordered by deductee, All, an empty section code and deductee id -1.
		/// </summary>
		private Int32						mTDN_Mnth = 0;
		private eTdsOrder					mTDN_Order = eTdsOrder.Deductee;
		private eRepAllPartic				mTDN_DdeeSectn = eRepAllPartic.All;
		private String						mTDN_SectnCd = "";
		private Int64						mTDN_Ddee_Id = -1;
		private Mst_Cly_Off					mClyAllData = null;
		/// <summary>
		/// The client interface is kept only in a field. ClyAllData is not set from pClientInfo
		/// here; it stays null until its setter is called.
		/// </summary>
		public RoTdsDdctdNotPd(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, Boolean pDisplayReport):base(pClientInfo, eModules.TdsDDP_Report, pDisplayReport){
			mClientInterface = pClientInterface;
		}
		
		[ComboBox(ControlUpdate = ControlUpdateMode.Never), Browsable(true)]
		public int TDN_Mnth { get { return mTDN_Mnth; } set { mTDN_Mnth = value; } }
		[Browsable(true)]
		public eTdsOrder TDN_Order { get { return mTDN_Order; } set { mTDN_Order = value; } }
		
		[Browsable(true)]
		public eRepAllPartic TDN_DdeeSectn { get { return mTDN_DdeeSectn; } set { mTDN_DdeeSectn = value; } }
		[ComboBox()]
		public string TDN_SectnCd { get { return mTDN_SectnCd; } set { mTDN_SectnCd = value; } }
		public long TDN_Ddee_Id { get { return mTDN_Ddee_Id; } set { mTDN_Ddee_Id = value; } }

		public Mst_Cly_Off ClyAllData { get { return mClyAllData; } set { mClyAllData = value; } }
		public Tds_DataNtryInfo TdsDataInfo {get{ return mTdsDataInfo; } set{mTdsDataInfo = value;}	}
    }
}
