/*
 * Collects the report options for one module in a single dialog and writes them into the options
 * object the caller passed in. The constructor maps report-module codes to register codes and
 * builds the file-number list when a client interface is given. It then creates the designer
 * controls and runs CustomInitialize, which keeps one tab page, fills its combos from a
 * ClientGroupHelper stored on the options, tags radio groups by prefix and binds the options
 * through FormBinding. While the dialog is open, radio handlers show and enable selectors, combo
 * handlers write picks straight into the options, and client-code boxes open the file-number
 * picker. On Ok, DataEntryValid gates everything; the tagged radios are then read back under the
 * same prefixes, the binder writes its values, the output format is stored and the dialog returns
 * OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;
using BrileNex.ITax0809.Library;
using tattva2.forms;

namespace BrileNex.ITax0809.Reports {
	/// <summary>
	/// One dialog serves many report modules. Only the tab page for mModule is shown, and the
	/// choices are written into the shared options object, whose concrete type must match the
	/// module.
	/// </summary>
	internal class FrmRepOptsMis<T> : Form where T : ReportOptionsBasic {
		#region Fields
		/// <summary>
		/// Held from the three-argument constructor and null when the two-argument one is used.
		/// </summary>
		private iClientInterface mClientInterface = null;
		/// <summary>
		/// Set from the client interface's ITax only when a client interface is supplied; otherwise
		/// it stays null.
		/// </summary>
		private iGuiITax mDataMngr = null;
		/// <summary>
		/// Holds the register-side module after the constructor's remapping. Every module switch in
		/// the class keys on it, except the one in VldtgCustCd.
		/// </summary>
		private eModules mModule = eModules.Unknown;
		/// <summary>
		/// The caller's own options object, kept by reference, so every property written here is
		/// visible to the caller once the dialog closes.
		/// </summary>
		private ReportOptionsBasic mRepOptions = null;

		/// <summary>
		/// Created and bound in CustomInitialize. ClickBtnOk calls WriteValue on it to copy the
		/// bound control values back into the options.
		/// </summary>
		private FormBinding<T> mBindingForm = null;
		/// <summary>
		/// One picker instance serves every client-code lookup, and its Clients and Groups also
		/// seed each ClientGroupHelper built in CustomInitialize.
		/// </summary>
		private FrmFileNoList mFrmFileNoList = null;
		#endregion Fields

		#region Constructors
		/// <summary>
		/// With a null client interface, only the modules whose setup builds no ClientGroupHelper
		/// avoid reading mFrmFileNoList. These are TimeSheet, Doc_MailLbl, Labelg and any module
		/// that falls to tpDefault.
		/// </summary>
		public FrmRepOptsMis(eModules pModule, ReportOptionsBasic pOptions)
			: this(pModule, pOptions, null) {
		}

		/// <summary>
		/// pOptions must be the Ro* type that goes with pModule. The casts in CustomInitialize and
		/// ClickBtnOk depend on it, and the "as" casts give null on a mismatch. mFrmFileNoList
		/// exists only when pClientInterface is non-null, and every module that builds a
		/// ClientGroupHelper reads it.
		/// </summary>
		public FrmRepOptsMis(eModules pModule, ReportOptionsBasic pOptions, iClientInterface pClientInterface) {
			mClientInterface = pClientInterface;
			if (mClientInterface != null) {
				// When no client interface is given, mDataMngr keeps its null default.
				mDataMngr = mClientInterface.ITax;
			}

			// A module not listed in the switch keeps pModule as it is, so a caller may pass
			// either a report code or a register code. RetFy, for example, stays RetFy.
			mModule = pModule;
			// The report manager opens the registers under their report-module names; the pages
			// below are chosen by the register names.
			switch (pModule) {
				// Example: INDX_CLY becomes FileIndx, so the File Index page and the FI_NdxOrder
				// radio prefix are used.
				case eModules.INDX_CLY: mModule = eModules.FileIndx; break;
				case eModules.TELE_LIST: mModule = eModules.TeleDir; break;
				case eModules.BDAY_LIST: mModule = eModules.BdayList; break;
				case eModules.RET_FILNG_REG: mModule = eModules.RetFy; break;
				case eModules.REFUND_REG: mModule = eModules.RefundList; break;
				case eModules.CATGRY_LIST: mModule = eModules.Category; break;
				case eModules.LOGIN_REG: mModule = eModules.TimeSheet; break;
				case eModules.CHALLAN_REG: mModule = eModules.ChallanReg; break;
				case eModules.FBT_RET_FILG: mModule = eModules.FbtRetFylgReg; break;
				case eModules.MAIL_I_TAX: mModule = eModules.Doc_MailLbl; break;
				case eModules.LABEL_I_TAX: mModule = eModules.Labelg; break;
			}
			mRepOptions = pOptions;
			// Modules not on this list get ShowBtnSofI set on the caller's options object. The
			// listed ones, which have their own tab here, leave it untouched.
			if (mModule != eModules.RetFy && mModule != eModules.RepList && mModule != eModules.Category
					&& mModule != eModules.FileIndx && mModule != eModules.TimeSheet && mModule != eModules.RefundList
					&& mModule != eModules.TeleDir && mModule != eModules.BdayList && mModule != eModules.FbtRetFylgReg && mModule != eModules.ChallanReg) {
				// Traced example: LABEL_I_TAX is remapped to Labelg, which is not on the list, so
				// ShowBtnSofI becomes true. The same happens for MAIL_I_TAX, which is remapped to
				// Doc_MailLbl.
				mRepOptions.ShowBtnSofI = true;
			}
			if (pClientInterface != null) {
				// Built before CustomInitialize runs, because that method reads its Clients and
				// Groups for most modules.
				mFrmFileNoList = new FrmFileNoList(pClientInterface, false);
			}

			// Cancel is the default result, so closing the dialog any way other than a valid Ok
			// reports Cancel to the caller.
			this.DialogResult = DialogResult.Cancel;
			// The designer controls must exist before CustomInitialize fills combos and tags radio
			// buttons.
			InitializeComponent();
			// Runs last so it can read mModule, mRepOptions and mFrmFileNoList, all of which are
			// set above.
			CustomInitialize();
		}
		#endregion Constructors

		#region GUI

		/// <summary>
		/// Sets the dialog up in one pass. The per-module work comes first in the switch, then the
		/// tab page, button styling, output-format tags and binding, in that order.
		/// </summary>
		private void CustomInitialize() {
			// The binder is created first but bound only at the end, after the module's
			// ClientGroupHelper and combo lists are in place.
			mBindingForm = new FormBinding<T>(this);

			// Modules without their own page fall back to tpDefault, which shows only the "no more
			// options" label.
			TabPage tabPage = tpDefault;
			switch (mModule) {
				case eModules.FileIndx:
					tabPage = tpFileIndx;
					RoFileNdx rofn = mRepOptions as RoFileNdx;
					// The helper is stored on the options object itself, so it travels back to the
					// caller together with the user's choices.
					rofn.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
					// The prefix and enum names given here must match the ones passed to
					// GetCheckedRadioValue in ClickBtnOk. If one changes without the other, the
					// radio tags and the read-back fall out of step.
					FormsUtils.AssignRadioTags(this, "FI_NdxOrder", Enum.GetNames(typeof(eMisFileNdxOrder)),
						Enum.GetValues(typeof(eMisFileNdxOrder)));
					break;
				case eModules.TeleDir:
					tabPage = tpTeleDir;
					RoTeleList rtdl = mRepOptions as RoTeleList;
					rtdl.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
					// The telephone directory reuses eMisFileNdxOrder under its own TDL prefix, so
					// its radios read back into TDL_NdxOrder and not into FileNdxOrder.
					FormsUtils.AssignRadioTags(this, "TDL_NdxOrder", Enum.GetNames(typeof(eMisFileNdxOrder)),
						Enum.GetValues(typeof(eMisFileNdxOrder)));
					break;
				case eModules.BdayList:
					tabPage = tpBdayList;
					RoBDayList rblx = mRepOptions as RoBDayList;
					rblx.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
					// DataEntryValid and ccBL_For read the rbBL_For radios' Checked flags
					// directly; these tags are used only when ClickBtnOk reads back BL_For.
					FormsUtils.AssignRadioTags(this, "BL_For", Enum.GetNames(typeof(eMisBDayOptn)),
						Enum.GetValues(typeof(eMisBDayOptn)));
					break;
				case eModules.RetFy:
					tabPage = tpRetFylgRep;
					RoRetFylgReg rej0 = mRepOptions as RoRetFylgReg;
					rej0.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
					// The blank entry puts "All Groups" (value -1) ahead of the real groups.
					AssignGroupsToCmb(rej0.ClientGroupHelper.Groups, cmbRFR_Grp, true);
					// Ward and AO code lists are bound as plain arrays with no value member, so
					// SelectedValue is the item itself. SicCmbOther and DataEntryValid cast it to
					// string, so WardNos and AoCodes must yield strings.
					cmbRFR_Ward.DataSource = rej0.ClientGroupHelper.WardNos.ToArray();
					cmbRFR_AoCd.DataSource = rej0.ClientGroupHelper.AoCodes.ToArray();

					// The Status list is also read back on Ok as RFR_Stat.
					ListControlItem.AssignListToListControl(cmbRFR_Stat, Status.GetListControlItems());

					// Five radio groups are tagged for RetFy, and ClickBtnOk reads back exactly
					// these five prefixes.
					FormsUtils.AssignRadioTags(this, "RFR_Order", Enum.GetNames(typeof(eMisMainOrder)),
						Enum.GetValues(typeof(eMisMainOrder)));
					FormsUtils.AssignRadioTags(this, "RFR_ClyGrp", Enum.GetNames(typeof(eMisAllPartic)),
						Enum.GetValues(typeof(eMisAllPartic)));
					FormsUtils.AssignRadioTags(this, "RFR_Field", Enum.GetNames(typeof(eMisRetDateField)),
						Enum.GetValues(typeof(eMisRetDateField)));
					FormsUtils.AssignRadioTags(this, "RFR_RDate", Enum.GetNames(typeof(eMisRetDate)),
						Enum.GetValues(typeof(eMisRetDate)));
					FormsUtils.AssignRadioTags(this, "RFR_Entry", Enum.GetNames(typeof(eMisRetEntries)),
						Enum.GetValues(typeof(eMisRetEntries)));
					break;
				case eModules.RefundList:
					tabPage = tpRefndLst;
					RoRefundList rrl0 = mRepOptions as RoRefundList;
					rrl0.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
					AssignGroupsToCmb(rrl0.ClientGroupHelper.Groups, cmbIRL_Grp, true);
					cmbIRL_Ward.DataSource = rrl0.ClientGroupHelper.WardNos.ToArray();
					cmbIRL_AoCd.DataSource = rrl0.ClientGroupHelper.AoCodes.ToArray();

					ListControlItem.AssignListToListControl(cmbIRL_Stat, Status.GetListControlItems());

					// The refund list has no Field or RDate groups, so only three prefixes are
					// tagged here and read back on Ok.
					FormsUtils.AssignRadioTags(this, "IRL_Order", Enum.GetNames(typeof(eMisMainOrder)),
						Enum.GetValues(typeof(eMisMainOrder)));
					FormsUtils.AssignRadioTags(this, "IRL_ClyGrp", Enum.GetNames(typeof(eMisAllPartic)),
						Enum.GetValues(typeof(eMisAllPartic)));
					FormsUtils.AssignRadioTags(this, "IRL_Entry", Enum.GetNames(typeof(eMisRefundEntries)),
						Enum.GetValues(typeof(eMisRefundEntries)));
					break;
				case eModules.Doc_MailLbl:
					// Mailing and labelling share one page, and nothing else is set up for them
					// here. Their values reach the options only through WriteValue and the output
					// format in ClickBtnOk.
					tabPage = tpMLB;
					RoMailing rom = mRepOptions as RoMailing;
					break;
				case eModules.Labelg:
					tabPage = tpMLB;
					RoLabelg rbl = mRepOptions as RoLabelg;
					break;
				case eModules.Category:
					tabPage = tpCatgory;
					// This is a hard cast, so a wrong options type throws here rather than on the
					// next line.
					RoCatgryList rcl = (RoCatgryList)mRepOptions;
					rcl.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
					// Categories are filled from the group list. Because of the blank entry,
					// picking All Groups stores -1 in CtgryGroupId through SicCmbOther.
					AssignGroupsToCmb(rcl.ClientGroupHelper.Groups, cmbRCL_Catgry, true);
					break;
				case eModules.TimeSheet:
					tabPage = tpTimeSheet;
					// No ClientGroupHelper is built for TimeSheet, so its setup never reads
					// mFrmFileNoList.
					RoSessionReg rtr = mRepOptions as RoSessionReg;
					FormsUtils.AssignRadioTags(this, "TSR_Order", Enum.GetNames(typeof(eFileUsrOrder)),
						Enum.GetValues(typeof(eFileUsrOrder)));
					break;
				case eModules.ChallanReg:
					tabPage = tpChllnReg;
					RoChllnReg rcrx = mRepOptions as RoChllnReg;
					rcrx.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);

					// Instalment items pair the AdvTaxDates description and value arrays. This
					// combo has no change handler in this class.
					ListControlItem.AssignListToListControl(cmbRChR_ChllnInstlmt,
						UtilsApp.StringPairs(AdvTaxDates.sDesc, AdvTaxDates.iValue, false));
					// The challan-type items carry string values, which SicCmbChlln casts back to
					// string.
					AssignChllnTypesToCmb(cmbRChR_Chlln);
					AssignGroupsToCmb(rcrx.ClientGroupHelper.Groups, cmbRChR_ChllnGrp, true);
					break;
				case eModules.FbtRetFylgReg:
					// The setup matches RetFy except that there is no return-date radio group.
					tabPage = tpFbtRetFylg;
					RoFbtRetFylgReg rfyl = mRepOptions as RoFbtRetFylgReg;
					rfyl.ClientGroupHelper = new ClientGroupHelper(mFrmFileNoList.Clients, mFrmFileNoList.Groups);
					AssignGroupsToCmb(rfyl.ClientGroupHelper.Groups, cmbFRF_Grp, true);
					cmbFRF_Ward.DataSource = rfyl.ClientGroupHelper.WardNos.ToArray();
					cmbFRF_AoCd.DataSource = rfyl.ClientGroupHelper.AoCodes.ToArray();

					ListControlItem.AssignListToListControl(cmbFRF_Stat, Status.GetListControlItems());

					FormsUtils.AssignRadioTags(this, "FRF_Order", Enum.GetNames(typeof(eMisMainOrder)),
						Enum.GetValues(typeof(eMisMainOrder)));
					FormsUtils.AssignRadioTags(this, "FRF_ClyGrp", Enum.GetNames(typeof(eMisAllPartic)),
						Enum.GetValues(typeof(eMisAllPartic)));
					FormsUtils.AssignRadioTags(this, "FRF_Field", Enum.GetNames(typeof(eMisRetDateField)),
						Enum.GetValues(typeof(eMisRetDateField)));
					FormsUtils.AssignRadioTags(this, "FRF_Entry", Enum.GetNames(typeof(eMisRetEntries)),
						Enum.GetValues(typeof(eMisRetEntries)));
					break;
				default:
					break;
			}
			// Every designer page is removed and only the module's page is added back, so the user
			// can reach that module's options and no other.
			tabControl.TabPages.Clear();
			tabControl.TabPages.Add(tabPage);
			// Only the page that is shown is coloured, since it is the only one left in the tab
			// control.
			BrileNex.Apps0809.Library.Utils_Gui.SetTabPgKlr(new TabPage[] {tabPage}, ConstantsGui.KlrScrn_DE, "");
			Apps0809.Library.Utils_Gui.SetButtonProperties(btnOk, "Proceed for Reporting with the Selected Options . . .", false,
				ConstBttn.KlrOk, "btnLoad", Cursors.Hand);
			Apps0809.Library.Utils_Gui.SetButtonProperties(btnCancel, "Cancel Reporting . . .", false,
				ConstBttn.KlrCancel, "btnCancel", Cursors.Hand);

			// The output format radios are tagged for every module, whatever page is shown.
			FormsUtils.AssignRadioTags(this, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)),
				Enum.GetValues(typeof(eReportOutputFormat)));

			// Binding runs after the switch so bound properties see the ClientGroupHelper set
			// above.
			mBindingForm.Bind((T)mRepOptions);
			mBindingForm.SetDataAttributes();
			// Text is forced as the starting output format after binding. DisableDocument and
			// DisableText can change it afterwards.
			rbOutputFormatText.Checked = true;
		}

		/// <summary>
		/// The names are inverted against the argument. This leaves Document unchecked and
		/// disabled, and enables Text, Excel and the formatting-characters box.
		/// </summary>
		public void DisableDocument() {
			EnableDocument(false);
		}

		/// <summary>
		/// This makes Document the only choice. It is checked and enabled, and Text, Excel and the
		/// formatting-characters box are disabled.
		/// </summary>
		public void DisableText() {
			EnableDocument(true);
		}

		/// <summary>
		/// Both public wrappers lead here. Checking rbOutputFormatTX unchecks Text and Excel,
		/// because radio buttons that share the group box are exclusive, and that is how
		/// DisableText moves the choice off the Text default. With false, whichever of Text or
		/// Excel was checked stays checked.
		/// </summary>
		private void EnableDocument(bool pEnable) {
			// The chained assignment gives Checked and Enabled the same value.
			rbOutputFormatTX.Checked = rbOutputFormatTX.Enabled = pEnable;
			rbOutputFormatText.Enabled = rbOutputFormatExcel_Csv.Enabled = cbxPrintSpecialCharacters.Enabled = !pEnable;
		}

		/// <summary>
		/// When validation fails nothing is written and the dialog stays open. Otherwise the module
		/// radios are copied first, then the bound fields, then the output format, and only then is
		/// OK returned.
		/// </summary>
		private void ClickBtnOk(object sender, EventArgs e) {
			if (DataEntryValid()) {
				// These branches use hard casts, so a mismatched options type throws
				// InvalidCastException on Ok rather than giving null.
				switch (mModule) {
					case eModules.FileIndx:
						RoFileNdx rofn = (RoFileNdx)mRepOptions;
						rofn.FileNdxOrder = FormsUtils.GetCheckedRadioValue<eMisFileNdxOrder>(this, "FI_NdxOrder",
							Enum.GetNames(typeof(eMisFileNdxOrder)));
						break;
					case eModules.TeleDir:
						RoTeleList rtdl = (RoTeleList)mRepOptions;
						rtdl.TDL_NdxOrder = FormsUtils.GetCheckedRadioValue<eMisFileNdxOrder>(this, "TDL_NdxOrder",
							Enum.GetNames(typeof(eMisFileNdxOrder)));
						break;
					case eModules.BdayList:
						RoBDayList rbdl = (RoBDayList)mRepOptions;
						rbdl.BL_For = FormsUtils.GetCheckedRadioValue<eMisBDayOptn>(this, "BL_For", Enum.GetNames(typeof(eMisBDayOptn)));
						break;
					case eModules.RetFy:
						RoRetFylgReg rej0 = (RoRetFylgReg)mRepOptions;
						rej0.RFR_Order = FormsUtils.GetCheckedRadioValue<eMisMainOrder>(this, "RFR_Order", Enum.GetNames(typeof(eMisMainOrder)));
						rej0.RFR_ClyGrp = FormsUtils.GetCheckedRadioValue<eMisAllPartic>(this, "RFR_ClyGrp",
							Enum.GetNames(typeof(eMisAllPartic)));
						rej0.RFR_Field = FormsUtils.GetCheckedRadioValue<eMisRetDateField>(this, "RFR_Field",
							Enum.GetNames(typeof(eMisRetDateField)));
						rej0.RFR_RDate = FormsUtils.GetCheckedRadioValue<eMisRetDate>(this, "RFR_RDate",
							Enum.GetNames(typeof(eMisRetDate)));
						rej0.RFR_Entry = FormsUtils.GetCheckedRadioValue<eMisRetEntries>(this, "RFR_Entry",
							Enum.GetNames(typeof(eMisRetEntries)));
						// SelectedValue comes from the Status list assigned in CustomInitialize
						// and is stored as a string.
						rej0.RFR_Stat = (string)cmbRFR_Stat.SelectedValue;
						break;
					case eModules.RefundList:
						RoRefundList rrl0 = (RoRefundList)mRepOptions;
						rrl0.IRL_Order = FormsUtils.GetCheckedRadioValue<eMisMainOrder>(this, "IRL_Order",
							Enum.GetNames(typeof(eMisMainOrder)));
						rrl0.IRL_ClyGrp = FormsUtils.GetCheckedRadioValue<eMisAllPartic>(this, "IRL_ClyGrp",
							Enum.GetNames(typeof(eMisAllPartic)));
						rrl0.IRL_Entry = FormsUtils.GetCheckedRadioValue<eMisRefundEntries>(this, "IRL_Entry",
							Enum.GetNames(typeof(eMisRefundEntries)));
						break;
					// Mailing, cheque register and inward/outward have no radios to read here. The
					// binder and the output format below still run for them.
					case eModules.Doc_MailLbl:
						break;
					case eModules.TimeSheet:
						RoSessionReg rufy = (RoSessionReg)mRepOptions;
						rufy.TSR_Order = FormsUtils.GetCheckedRadioValue<eFileUsrOrder>(this, "TSR_Order",
							Enum.GetNames(typeof(eFileUsrOrder)));
						break;
					case eModules.FbtRetFylgReg:
						RoFbtRetFylgReg rfyl = (RoFbtRetFylgReg)mRepOptions;
						rfyl.FRF_Order = FormsUtils.GetCheckedRadioValue<eMisMainOrder>(this, "FRF_Order",
							Enum.GetNames(typeof(eMisMainOrder)));
						rfyl.FRF_ClyGrp = FormsUtils.GetCheckedRadioValue<eMisAllPartic>(this, "FRF_ClyGrp",
							Enum.GetNames(typeof(eMisAllPartic)));
						rfyl.FRF_Field = FormsUtils.GetCheckedRadioValue<eMisRetDateField>(this, "FRF_Field",
							Enum.GetNames(typeof(eMisRetDateField)));
						rfyl.FRF_Entry = FormsUtils.GetCheckedRadioValue<eMisRetEntries>(this, "FRF_Entry",
							Enum.GetNames(typeof(eMisRetEntries)));
						break;
					case eModules.ChequeReg:
						break;
					case eModules.Doc_InOut:
						break;
					default:
						break;
				}
				
				// This runs after the module switch for every module, including those with no case
				// above.
				mBindingForm.WriteValue((T)mRepOptions);
				// OutputFormat is written after WriteValue, so the radio choice replaces any value
				// the binder wrote to that property.
				mRepOptions.OutputFormat = FormsUtils.GetCheckedRadioValue<eReportOutputFormat>(this, "OutputFormat",
					Enum.GetNames(typeof(eReportOutputFormat)));				
				// This is reached only through DataEntryValid, so the caller sees OK only for
				// entries that passed.
				this.DialogResult = DialogResult.OK;
				// DialogResult is set before Close, so ShowDialog returns OK to the caller.
				Close();
			}
		}

		/// <summary>
		/// Builds display/value pairs from CodeName and Grp_Id in the order of pGroups. Example:
		/// groups A (id 5) and B (id 9) with blank true give All Groups(-1), A(5), B(9). An empty
		/// array with blank true leaves only All Groups.
		/// </summary>
		private void AssignGroupsToCmb(BrileNex.ITax0809.Data.Mst_Cly_Group[] pGroups, ListControl pControl, bool blank) {
			List<ListControlItem> lci = new List<ListControlItem>();
			if (blank) {
				// -1 marks "All Groups". SicCmbOther stores it unchanged as the group id.
				lci.Add(new ListControlItem("All Groups", -1L));
			}
			// The -1L above is boxed as a long to match the (long) unboxing in SicCmbOther and
			// DataEntryValid.
			foreach (Mst_Cly_Group cg in pGroups) {
				lci.Add(new ListControlItem(cg.CodeName, cg.Grp_Id));
			}
			ListControlItem.AssignListToListControl(pControl, lci);
		}

		/// <summary>
		/// A fixed list of thirteen entries, with All Challans at index 0; the order here is the
		/// drop-down order.
		/// </summary>
		private void AssignChllnTypesToCmb(ListControl pControl) {
			List<ListControlItem> lci = new List<ListControlItem>();
			// The empty value stands for all challans and is stored as ChallanType by SicCmbChlln.
			lci.Add(new ListControlItem("All Challans", ""));
			// These value strings are stored into ChallanType exactly as written. Any change to
			// them changes what the options carry.
			lci.Add(new ListControlItem("It Adv.Tax (Curr)", "082_AdvTax"));
			lci.Add(new ListControlItem("It Adv.Tax (Next)", "009Chln_AdvNxt"));
			lci.Add(new ListControlItem("It Self Ass.", "083_SaTax"));
			lci.Add(new ListControlItem("Tax on Reg.Ass", "009Chln_TaxOnRA"));
			lci.Add(new ListControlItem("Tds  (Curr)", "009Chln_TdsCur"));
			lci.Add(new ListControlItem("Tds  (Next)", "009Chln_TdsNxt"));
			lci.Add(new ListControlItem("Fbt Adv.Tax (Curr)", "FbtChln_FbtCur"));
			lci.Add(new ListControlItem("Fbt Adv.Tax (Next)", "FbtChln_FbtNxt"));
			lci.Add(new ListControlItem("Fbt Self Ass.", "FbtChln_FbtSa"));
			lci.Add(new ListControlItem("Stt  (Curr)", "009Chln_SttCur"));
			lci.Add(new ListControlItem("Wealth Tax (Curr)", "009Chln_WltxTxCur"));
			lci.Add(new ListControlItem("Wealth Tax (Next)", "009Chln_WltxTxNxt"));
			ListControlItem.AssignListToListControl(pControl, lci);
		}

		/// <summary>
		/// A failure shows one error box and returns false. Modules with no case here always pass.
		/// </summary>
		private bool DataEntryValid() {
			// The result starts true and each failing branch sets it false after showing its box,
			// so at most one error box appears per call.
			bool result = true;
			switch (mModule) {
				case eModules.BdayList:
					// The "dd/mm/yyyy" placeholder counts as no date. A month needs only From, and
					// Between needs both From and To.
					if (rbBL_ForMonth.Checked && tbBL_FromDt_Str.Text == "dd/mm/yyyy") {
						MessageBox.Show("From Date cannot be Empty !!", "Empty Date . . . [Month Option Selected]",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						result = false;
					} else if (rbBL_ForDate.Checked) {
						// Example: with Between checked, a From date typed in and To still showing
						// the placeholder, this branch fails.
						if (tbBL_FromDt_Str.Text == "dd/mm/yyyy" || tbBL_ToDt_Str.Text == "dd/mm/yyyy") {
							MessageBox.Show("From / To B'day DATES cannot be Empty !!", "Empty Date . . . [Between Option Selected]",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
							result = false;
						} else {
						}
					} else {
					}
					break;
				case eModules.RetFy:
					// for Order-wise options
					if (rbRFR_ClyGrpPartic.Checked) {
						// Values are checked only when Specific is chosen. Each clause requires a
						// value only for the order that is selected. With All, the selectors are
						// ignored.
						if ((!rbRFR_OrderFileNo.Checked || UtilsString.HasContent(tbRFR_CustCd.Text))
						&& (!rbRFR_OrderGroup.Checked || (long)cmbRFR_Grp.SelectedValue != 0)
						&& (!rbRFR_OrderAoCode.Checked || (string)cmbRFR_AoCd.SelectedValue != "")
						&& (!rbRFR_OrderWard.Checked || (string)cmbRFR_Ward.SelectedValue != "")
						&& (!rbRFR_OrderStatus.Checked || (string)cmbRFR_Stat.SelectedValue != "")) {
							// continue
						} else {
							MessageBox.Show("Specific option Selected, But No Value Specified !!", "Value Not Found  . . .",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
							result = false;
						}
					}
					break;
				case eModules.RefundList:
					// for Order-wise options
					if (rbIRL_ClyGrpPartic.Checked) {
						// The same rule as the RetFy check, applied to the refund-list controls.
						if ((!rbIRL_OrderFileNo.Checked || UtilsString.HasContent(tbIRL_CustCd.Text))
						&& (!rbIRL_OrderGroup.Checked || (long)cmbIRL_Grp.SelectedValue != 0)
						&& (!rbIRL_OrderAoCode.Checked || (string)cmbIRL_AoCd.SelectedValue != "")
						&& (!rbIRL_OrderWard.Checked || (string)cmbIRL_Ward.SelectedValue != "")
						&& (!rbIRL_OrderStatus.Checked || (string)cmbIRL_Stat.SelectedValue != "")) {
							// continue
						} else {
							MessageBox.Show("Specific option Selected, But No Value Specified !!", "Value Not Found  . . .",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
							result = false;
						}
					}
					break;
				case eModules.Doc_MailLbl:
					// Only the placeholder text is rejected here.
					if (tbMLG_MailDate_Str.Text == "dd/mm/yyyy") {
						MessageBox.Show("Mailing Date cannot be Empty !!", "Empty Date . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
						result = false;
					}
					break;
				case eModules.FbtRetFylgReg:
					if (rbFRF_ClyGrpPartic.Checked) {
						// The same rule again, applied to the FBT return-filing controls.
						if ((!rbFRF_OrderFileNo.Checked || UtilsString.HasContent(tbFRF_CustCd.Text))
						&& (!rbFRF_OrderGroup.Checked || (long)cmbFRF_Grp.SelectedValue != 0)
						&& (!rbFRF_OrderAoCode.Checked || (string)cmbFRF_AoCd.SelectedValue != "")
						&& (!rbFRF_OrderWard.Checked || (string)cmbFRF_Ward.SelectedValue != "")
						&& (!rbFRF_OrderStatus.Checked || (string)cmbFRF_Stat.SelectedValue != "")) {
							// continue
						} else {
							MessageBox.Show("Specific option Selected, But No Value Specified !!", "Value Not Found  . . .",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
							result = false;
						}
					}
					break;
				default:
					break;
			}
			return result;
		}

		#endregion GUI

		#region FunctionalityMethods

		/// <summary>
		/// This is wired to the birthday date boxes' Validating event. Whether the event is
		/// cancelled is left to UtilsDate.
		/// </summary>
		private void VldtngDate(object sender, CancelEventArgs e) {
			UtilsDate.ValidatingDate(sender, e);
		}

		/// <summary>
		/// Forwarded to UtilsDate. It is wired to the Enter event of both birthday date boxes, and
		/// LeaveDate below is wired to their Leave event.
		/// </summary>
		private void EnterDate(object sender, EventArgs e) {
			UtilsDate.EnterDate(sender, e);
		}

		private void LeaveDate(object sender, EventArgs e) {
			UtilsDate.LeaveDate(sender, e);
		}

		/// <summary>
		/// This runs each time focus leaves a client-code box and opens the file-number list seeded
		/// with the typed text. A pick replaces the text with its Cust_Cd. No pick clears the box,
		/// which later fails the Specific check. e.Cancel is never set, so focus always moves on.
		/// </summary>
		private void VldtgCustCd(object sender, CancelEventArgs e) {
			if (sender is TextBox) {
				TextBox cNoFrmTb = (TextBox)sender;
				// The call blocks until the picker closes, and SelectedClient is read only after
				// it returns.
				mFrmFileNoList.ShowDialog(cNoFrmTb.Text);
				if (mFrmFileNoList.SelectedClient != null) {
					cNoFrmTb.Text = mFrmFileNoList.SelectedClient.Cust_Cd;
					// The switch uses the options' own ReportModule, not mModule. Modules other
					// than the three listed keep only the code text.
					switch (mRepOptions.ReportModule) {
						case eModules.RetFy:
							RoRetFylgReg rej0 = (RoRetFylgReg)mRepOptions;
							// ValClientId is stored only for these three modules. The text box
							// keeps Cust_Cd for display and for the Specific check in
							// DataEntryValid.
							rej0.ValClientId = mFrmFileNoList.SelectedClient.Cust_Id;
							break;
						case eModules.RefundList:
							RoRefundList rrl0 = (RoRefundList)mRepOptions;
							rrl0.ValClientId = mFrmFileNoList.SelectedClient.Cust_Id;
							break;
						case eModules.FbtRetFylgReg:
							RoFbtRetFylgReg rfyl = (RoFbtRetFylgReg)mRepOptions;
							rfyl.ValClientId = mFrmFileNoList.SelectedClient.Cust_Id;
							break;
						default:
							break;
					}
				} else {
					cNoFrmTb.Text = string.Empty;
				}
			}
		}

		// for Birthday List
		private void ccBL_For(object sender, EventArgs e) {
			// From is open for both Month and Between, while To is open only for Between.
			tbBL_FromDt_Str.Enabled = !rbBL_ForAll.Checked;
			// The result depends only on the current Checked flags and not on the sender, so
			// running it for each radio that changes gives the same end state. All disables both
			// boxes, Month enables From only, and Between enables both.
			tbBL_ToDt_Str.Enabled = rbBL_ForDate.Checked;
		}

		// for Return Filings
		private void ccRFR_Order(object sender, EventArgs e) {
			// This handler runs for the radio being unchecked as well as the one being checked.
			// Hiding every selector first means only the last-handled radio's selector stays
			// visible.
			tbRFR_CustCd.Visible = cmbRFR_Grp.Visible = cmbRFR_Stat.Visible = cmbRFR_AoCd.Visible = cmbRFR_Ward.Visible = false;
			// Specific is re-enabled because the Ret Filed Date branch disables it.
			rbRFR_ClyGrpPartic.Enabled = true;
			// The hard cast relies on only radio buttons being wired here: the five order radios
			// and the Ret Filed Date radio.
			RadioButton rb = (RadioButton)sender;
			if (rb.Equals(rbRFR_OrderFileNo)) {
				tbRFR_CustCd.Visible = rbRFR_OrderFileNo.Checked;
				tbRFR_CustCd.Enabled = rbRFR_OrderFileNo.Checked && rbRFR_ClyGrpPartic.Checked ? true : false;
			} else if (rb.Equals(rbRFR_OrderDateRF)) {
				// Checking All fires ccRFR_Combo, which disables every selector, so the Ret Filed
				// Date order needs no selector value.
				rbRFR_ClyGrpAll.Checked = true;
				rbRFR_ClyGrpPartic.Enabled = false;
			} else {
				// Every radio wired to this handler is matched below, so cmb is set before use.
				ComboBox cmb = null;
				if (rb.Equals(rbRFR_OrderGroup)) {
					cmb = cmbRFR_Grp;
				} else if (rb.Equals(rbRFR_OrderStatus)) {
					cmb = cmbRFR_Stat;
				} else if (rb.Equals(rbRFR_OrderAoCode)) {
					cmb = cmbRFR_AoCd;
				} else if (rb.Equals(rbRFR_OrderWard)) {
					cmb = cmbRFR_Ward;
				}
				// The chosen combo takes the client-code box's position and its width of 100, up
				// from the designer's width of about 20, so whichever selector shows sits in one
				// place.
				cmb.Location = new Point(5, 73);
				cmb.Size = new Size(100, 22);
				cmb.Visible = true;
				// Example: with All checked, cmbRFR_Grp becomes visible but stays disabled until
				// Specific fires ccRFR_Combo.
				cmb.Enabled = rb.Checked && rbRFR_ClyGrpPartic.Checked;
			}
		}

		/// <summary>
		/// This is wired to All and Specific. A selector is editable only when its order is chosen
		/// and Specific is on.
		/// </summary>
		private void ccRFR_Combo(object sender, EventArgs e) {
			tbRFR_CustCd.Enabled = rbRFR_OrderFileNo.Checked && rbRFR_ClyGrpPartic.Checked;
			cmbRFR_Grp.Enabled = rbRFR_OrderGroup.Checked && rbRFR_ClyGrpPartic.Checked;
			cmbRFR_AoCd.Enabled = rbRFR_OrderAoCode.Checked && rbRFR_ClyGrpPartic.Checked;
			cmbRFR_Stat.Enabled = rbRFR_OrderStatus.Checked && rbRFR_ClyGrpPartic.Checked;
			cmbRFR_Ward.Enabled = rbRFR_OrderWard.Checked && rbRFR_ClyGrpPartic.Checked;
		}

		// for Refund List
		private void ccIRL_Order(object sender, EventArgs e) {
			// This hides every selector first, as ccRFR_Order does. This group has no filed-date
			// order, so Specific is never disabled here.
			tbIRL_CustCd.Visible = cmbIRL_Grp.Visible = cmbIRL_Stat.Visible = cmbIRL_AoCd.Visible = cmbIRL_Ward.Visible = false;
			RadioButton rb = (RadioButton)sender;
			if (rb.Equals(rbIRL_OrderFileNo)) {
				tbIRL_CustCd.Visible = rbIRL_OrderFileNo.Checked;
				tbIRL_CustCd.Enabled = rbIRL_OrderFileNo.Checked && rbIRL_ClyGrpPartic.Checked ? true : false;
			} else {
				ComboBox cmb = null;
				if (rb.Equals(rbIRL_OrderGroup)) {
					cmb = cmbIRL_Grp;
				} else if (rb.Equals(rbIRL_OrderStatus)) {
					cmb = cmbIRL_Stat;
				} else if (rb.Equals(rbIRL_OrderAoCode)) {
					cmb = cmbIRL_AoCd;
				} else if (rb.Equals(rbIRL_OrderWard)) {
					cmb = cmbIRL_Ward;
				}
				cmb.Location = new Point(5, 73);
				// 139 matches the width of tbIRL_CustCd, which sits at the same point.
				cmb.Size = new Size(139, 22);
				cmb.Visible = true;
				cmb.Enabled = rb.Checked && rbIRL_ClyGrpPartic.Checked;
			}
		}

		/// <summary>
		/// The refund-list counterpart of ccRFR_Combo. It is wired to rbIRL_ClyGrpAll and
		/// rbIRL_ClyGrpPartic.
		/// </summary>
		private void ccIRL_Combo(object sender, EventArgs e) {
			tbIRL_CustCd.Enabled = rbIRL_OrderFileNo.Checked && rbIRL_ClyGrpPartic.Checked;
			cmbIRL_Grp.Enabled = rbIRL_OrderGroup.Checked && rbIRL_ClyGrpPartic.Checked;
			cmbIRL_AoCd.Enabled = rbIRL_OrderAoCode.Checked && rbIRL_ClyGrpPartic.Checked;
			cmbIRL_Stat.Enabled = rbIRL_OrderStatus.Checked && rbIRL_ClyGrpPartic.Checked;
			cmbIRL_Ward.Enabled = rbIRL_OrderWard.Checked && rbIRL_ClyGrpPartic.Checked;
		}

		/// <summary>
		/// Follows the pattern of ccIRL_Order on the FRF controls. The combo is sized 100 wide, as
		/// for RetFy.
		/// </summary>
		private void ccFRF_Order(object sender, EventArgs e) {
			tbFRF_CustCd.Visible = cmbFRF_Grp.Visible = cmbFRF_Stat.Visible = cmbFRF_AoCd.Visible = cmbFRF_Ward.Visible = false;
			RadioButton rb = (RadioButton)sender;
			if (rb.Equals(rbFRF_OrderFileNo)) {
				tbFRF_CustCd.Visible = rbFRF_OrderFileNo.Checked;
				tbFRF_CustCd.Enabled = rbFRF_OrderFileNo.Checked && rbFRF_ClyGrpPartic.Checked ? true : false;
			} else {
				ComboBox cmb = null;
				if (rb.Equals(rbFRF_OrderGroup)) {
					cmb = cmbFRF_Grp;
				} else if (rb.Equals(rbFRF_OrderStatus)) {
					cmb = cmbFRF_Stat;
				} else if (rb.Equals(rbFRF_OrderAoCode)) {
					cmb = cmbFRF_AoCd;
				} else if (rb.Equals(rbFRF_OrderWard)) {
					cmb = cmbFRF_Ward;
				}
				cmb.Location = new Point(5, 73);
				cmb.Size = new Size(100, 22);
				cmb.Visible = true;
				cmb.Enabled = rb.Checked && rbFRF_ClyGrpPartic.Checked;
			}
		}

		/// <summary>
		/// The FBT counterpart of ccRFR_Combo. It is wired to rbFRF_ClyGrpAll and
		/// rbFRF_ClyGrpPartic.
		/// </summary>
		private void ccFRF_Combo(object sender, EventArgs e) {
			tbFRF_CustCd.Enabled = rbFRF_OrderFileNo.Checked && rbFRF_ClyGrpPartic.Checked;
			cmbFRF_Grp.Enabled = rbFRF_OrderGroup.Checked && rbFRF_ClyGrpPartic.Checked;
			cmbFRF_AoCd.Enabled = rbFRF_OrderAoCode.Checked && rbFRF_ClyGrpPartic.Checked;
			cmbFRF_Stat.Enabled = rbFRF_OrderStatus.Checked && rbFRF_ClyGrpPartic.Checked;
			cmbFRF_Ward.Enabled = rbFRF_OrderWard.Checked && rbFRF_ClyGrpPartic.Checked;
		}

		/// <summary>
		/// This copies the picked value into the options as soon as it changes, rather than waiting
		/// for Ok. Group values are unboxed as long and AO code, ward and status as string, so each
		/// combo's item values must have those types.
		/// </summary>
		private void SicCmbOther(object sender, EventArgs e) {
			if (sender is ComboBox) {
				ComboBox cmbBx = (ComboBox)sender;
				// When no branch matches, gId and info keep these defaults and nothing is written.
				long gId = 0;
				string info = null;
				// Within a module, the checked order radio chooses the branch, not the combo that
				// sent the event. With RetFy and Group checked, for example, the sender's value
				// goes to ValGroupId.
				switch (mModule) {
					case eModules.RetFy:
						if (rbRFR_OrderGroup.Checked) {
							gId = (long)cmbBx.SelectedValue;
							((RoRetFylgReg)mRepOptions).ValGroupId = gId;
						} else if (rbRFR_OrderAoCode.Checked) {
							// RetFy stores the AO code, ward and status in RFR_* properties, while
							// RefundList and FbtRetFylgReg use Val* properties.
							info = (string)cmbBx.SelectedValue;
							((RoRetFylgReg)mRepOptions).RFR_AoCd = info;
						} else if (rbRFR_OrderWard.Checked) {
							info = (string)cmbBx.SelectedValue;
							((RoRetFylgReg)mRepOptions).RFR_Ward = info;
						} else if (rbRFR_OrderStatus.Checked) {
							info = (string)cmbBx.SelectedValue;
							((RoRetFylgReg)mRepOptions).RFR_Stat = info;
						}
						break;
					case eModules.RefundList:
						if (rbIRL_OrderGroup.Checked) {
							gId = (long)cmbBx.SelectedValue;
							((RoRefundList)mRepOptions).ValGroupId = gId;
						} else if (rbIRL_OrderAoCode.Checked) {
							info = (string)cmbBx.SelectedValue;
							((RoRefundList)mRepOptions).ValAoCd = info;
						} else if (rbIRL_OrderWard.Checked) {
							info = (string)cmbBx.SelectedValue;
							((RoRefundList)mRepOptions).ValWard = info;
						} else if (rbIRL_OrderStatus.Checked) {
							info = (string)cmbBx.SelectedValue;
							((RoRefundList)mRepOptions).ValStatus = info;
						}
						break;
					case eModules.Category:
						// Category reads its own combo rather than the sender.
						gId = (long)cmbRCL_Catgry.SelectedValue;
						((RoCatgryList)mRepOptions).CtgryGroupId = gId;
						break;
					case eModules.ChallanReg:
						// The challan group combo is filled by AssignGroupsToCmb, so -1 here means
						// all groups.
						gId = (long)cmbBx.SelectedValue;
						((RoChllnReg)mRepOptions).ChallanGrp = gId;
						break;
					case eModules.FbtRetFylgReg:
						if (rbFRF_OrderGroup.Checked) {
							gId = (long)cmbBx.SelectedValue;
							((RoFbtRetFylgReg)mRepOptions).ValGroupId = gId;
						} else if (rbFRF_OrderAoCode.Checked) {
							info = (string)cmbBx.SelectedValue;
							((RoFbtRetFylgReg)mRepOptions).ValAoCd = info;
						} else if (rbFRF_OrderWard.Checked) {
							info = (string)cmbBx.SelectedValue;
							((RoFbtRetFylgReg)mRepOptions).ValWard = info;
						} else if (rbFRF_OrderStatus.Checked) {
							info = (string)cmbBx.SelectedValue;
							((RoFbtRetFylgReg)mRepOptions).ValStatus = info;
						}
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// The selected value, including the empty "All Challans" entry, is stored as ChallanType.
		/// </summary>
		private void SicCmbChlln(object sender, EventArgs e) {
			// Wired to the SelectedIndexChanged event of cmbRChR_Chlln. A null SelectedValue casts
			// to a null string.
			if (sender is ComboBox) {
				ComboBox cmbBx = (ComboBox)sender;
				string info = (string)cmbBx.SelectedValue;
				((RoChllnReg)mRepOptions).ChallanType = info;
			}
		}

		#endregion FunctionalityMethods

		#region Designer

		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Controls added to the form are disposed by the base Form.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates all thirteen tab pages, including the ones CustomInitialize removes again, and
		/// wires every event handler used in this class. Layout is suspended while controls are
		/// added and resumed at the end. SicCmbOther is attached only to the three group combos,
		/// the category combo and the challan group combo. For cmbFRF_Grp it is attached through
		/// SelectedValueChanged, and for the others through SelectedIndexChanged.
		/// </summary>
		private void InitializeComponent() {
			this.tbRFR_CustCd = new TextBox();
			this.cbxEnvelope = new CheckBox();
			this.tpBdayList = new TabPage();
			this.tbBL_ToDt_Str = new TextBox();
			this.lblRBL_ToDt = new Label();
			this.tbBL_FromDt_Str = new TextBox();
			this.lblRBL_FromDt = new Label();
			this.gbxBL_For = new GroupBox();
			this.rbBL_ForDate = new RadioButton();
			this.rbBL_ForMonth = new RadioButton();
			this.rbBL_ForAll = new RadioButton();
			this.lblMailingDate = new Label();
			this.tbIO_FileNo = new TextBox();
			this.gbxIRL_ClyGrp = new GroupBox();
			this.cmbIRL_Stat = new ComboBox();
			this.cmbIRL_Ward = new ComboBox();
			this.cmbIRL_AoCd = new ComboBox();
			this.cmbIRL_Grp = new ComboBox();
			this.tbIRL_CustCd = new TextBox();
			this.rbIRL_ClyGrpPartic = new RadioButton();
			this.rbIRL_ClyGrpAll = new RadioButton();
			this.rbIO_2Cly = new RadioButton();
			this.gbxRFR_Field = new GroupBox();
			this.rbRFR_FieldGir = new RadioButton();
			this.rbRFR_FieldPan = new RadioButton();
			this.rbIRL_OrderFileNo = new RadioButton();
			this.gbxRFR_ClyGrp = new GroupBox();
			this.cmbRFR_Stat = new ComboBox();
			this.cmbRFR_AoCd = new ComboBox();
			this.cmbRFR_Ward = new ComboBox();
			this.cmbRFR_Grp = new ComboBox();
			this.rbRFR_ClyGrpPartic = new RadioButton();
			this.rbRFR_ClyGrpAll = new RadioButton();
			this.lblTSR_FromDt = new Label();
			this.rbTDL_NdxOrderFileNo = new RadioButton();
			this.rbFI_NdxOrderFileNo = new RadioButton();
			this.nudLetterPad = new NumericUpDown();
			this.tpChallan = new TabPage();
			this.nudChlnLines = new NumericUpDown();
			this.rbFI_NdxOrderFileNm = new RadioButton();
			this.rbRFR_OrderStatus = new RadioButton();
			this.rbTDL_NdxOrderFileNm = new RadioButton();
			this.tbTSR_FromDt = new TextBox();
			this.gbx_IO = new GroupBox();
			this.rbIO_1Both = new RadioButton();
			this.rbIO_1Out = new RadioButton();
			this.rbIO_1In = new RadioButton();
			this.tpFileIndx = new TabPage();
			this.gbxFI_NdxOrder = new GroupBox();
			this.rbFI_NdxOrderGroup = new RadioButton();
			this.tpRetFylgRep = new TabPage();
			this.gbxRFR_Entry = new GroupBox();
			this.rbRFR_EntryAll = new RadioButton();
			this.rbRFR_EntryFiled = new RadioButton();
			this.rbRFR_EntryPending = new RadioButton();
			this.gbxRFR_RDate = new GroupBox();
			this.rbRFR_RDateAll = new RadioButton();
			this.rbRFR_RDateD30_09 = new RadioButton();
			this.rbRFR_RDateD31_7 = new RadioButton();
			this.gbxRFR_Order = new GroupBox();
			this.rbRFR_OrderDateRF = new RadioButton();
			this.rbRFR_OrderAoCode = new RadioButton();
			this.rbRFR_OrderWard = new RadioButton();
			this.rbRFR_OrderGroup = new RadioButton();
			this.rbRFR_OrderFileNo = new RadioButton();
			this.gbxLabelling = new GroupBox();
			this.rbCorr = new RadioButton();
			this.lblTSR_ToDt = new Label();
			this.rbBill = new RadioButton();
			this.cmbIO_Grp = new ComboBox();
			this.tpMLB = new TabPage();
			this.gbxMailing = new GroupBox();
			this.lblLetterPad = new Label();
			this.tbMLG_MailDate_Str = new TextBox();
			this.gbxMailLblAddr = new GroupBox();
			this.rbOff = new RadioButton();
			this.rbResi = new RadioButton();
			this.rbIO_3AllE = new RadioButton();
			this.rbTSR_OrderStaff = new RadioButton();
			this.rbIRL_OrderAoCode = new RadioButton();
			this.rbIRL_EntryPending = new RadioButton();
			this.rbIO_2Grp = new RadioButton();
			this.rbIRL_EntryAll = new RadioButton();
			this.btnOk = new Button();
			this.gbxIO_PndgAll = new GroupBox();
			this.rbIO_3PndgE = new RadioButton();
			this.tbTSR_FileNo = new TextBox();
			this.rbTDL_NdxOrderGroup = new RadioButton();
			this.tabControl = new TabControl();
			this.tpDefault = new TabPage();
			this.lblNoOptions = new Label();
			this.tpTeleDir = new TabPage();
			this.gbxTDL_NdxOrder = new GroupBox();
			this.tpTimeSheet = new TabPage();
			this.tbTSR_ToDt = new TextBox();
			this.gbxTSR_ClyUsr = new GroupBox();
			this.cmbTSR_Usr = new ComboBox();
			this.rbTSR_2Partic = new RadioButton();
			this.rbTSR_2All = new RadioButton();
			this.gbxTSR_Order = new GroupBox();
			this.rbTSR_OrderFileNo = new RadioButton();
			this.tpRefndLst = new TabPage();
			this.gbxIRL_Entry = new GroupBox();
			this.gbxIRL_Order = new GroupBox();
			this.rbIRL_OrderStatus = new RadioButton();
			this.rbIRL_OrderWard = new RadioButton();
			this.rbIRL_OrderGroup = new RadioButton();
			this.tpCatgory = new TabPage();
			this.gbxRCL_Catgry = new GroupBox();
			this.cmbRCL_Catgry = new ComboBox();
			this.tpFbtRetFylg = new TabPage();
			this.gbxFRF_Entry = new GroupBox();
			this.rbFRF_EntryAll = new RadioButton();
			this.rbFRF_EntryFiled = new RadioButton();
			this.rbFRF_EntryPending = new RadioButton();
			this.gbxFRF_Field = new GroupBox();
			this.rbFRF_FieldGir = new RadioButton();
			this.rbFRF_FieldPan = new RadioButton();
			this.gbxFRF_ClyGrp = new GroupBox();
			this.cmbFRF_Stat = new ComboBox();
			this.cmbFRF_AoCd = new ComboBox();
			this.cmbFRF_Ward = new ComboBox();
			this.cmbFRF_Grp = new ComboBox();
			this.tbFRF_CustCd = new TextBox();
			this.rbFRF_ClyGrpPartic = new RadioButton();
			this.rbFRF_ClyGrpAll = new RadioButton();
			this.gbxFRF_Order = new GroupBox();
			this.rbFRF_OrderStatus = new RadioButton();
			this.rbFRF_OrderAoCode = new RadioButton();
			this.rbFRF_OrderWard = new RadioButton();
			this.rbFRF_OrderGroup = new RadioButton();
			this.rbFRF_OrderFileNo = new RadioButton();
			this.tpRepInOut = new TabPage();
			this.lblTo = new Label();
			this.lblFrom = new Label();
			this.tbIO_ToDt = new TextBox();
			this.tbIO_FromDt = new TextBox();
			this.gbxIO_ClyGrp = new GroupBox();
			this.tpChllnReg = new TabPage();
			this.gbxRChR_ChllnGrp = new GroupBox();
			this.cmbRChR_ChllnGrp = new ComboBox();
			this.gbxRChR_ChllnInstlmt = new GroupBox();
			this.cmbRChR_ChllnInstlmt = new ComboBox();
			this.gbxRChR_Chlln = new GroupBox();
			this.cmbRChR_Chlln = new ComboBox();
			this.btnCancel = new Button();
			this.gbxOutputFormat = new GroupBox();
			this.rbOutputFormatExcel_Csv = new RadioButton();
			this.rbOutputFormatText = new RadioButton();
			this.rbOutputFormatTX = new RadioButton();
			this.cbxPrintSpecialCharacters = new CheckBox();
			this.tpBdayList.SuspendLayout();
			this.gbxBL_For.SuspendLayout();
			this.gbxIRL_ClyGrp.SuspendLayout();
			this.gbxRFR_Field.SuspendLayout();
			this.gbxRFR_ClyGrp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLetterPad)).BeginInit();
			this.tpChallan.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudChlnLines)).BeginInit();
			this.gbx_IO.SuspendLayout();
			this.tpFileIndx.SuspendLayout();
			this.gbxFI_NdxOrder.SuspendLayout();
			this.tpRetFylgRep.SuspendLayout();
			this.gbxRFR_Entry.SuspendLayout();
			this.gbxRFR_RDate.SuspendLayout();
			this.gbxRFR_Order.SuspendLayout();
			this.gbxLabelling.SuspendLayout();
			this.tpMLB.SuspendLayout();
			this.gbxMailing.SuspendLayout();
			this.gbxMailLblAddr.SuspendLayout();
			this.gbxIO_PndgAll.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tpDefault.SuspendLayout();
			this.tpTeleDir.SuspendLayout();
			this.gbxTDL_NdxOrder.SuspendLayout();
			this.tpTimeSheet.SuspendLayout();
			this.gbxTSR_ClyUsr.SuspendLayout();
			this.gbxTSR_Order.SuspendLayout();
			this.tpRefndLst.SuspendLayout();
			this.gbxIRL_Entry.SuspendLayout();
			this.gbxIRL_Order.SuspendLayout();
			this.tpCatgory.SuspendLayout();
			this.gbxRCL_Catgry.SuspendLayout();
			this.tpFbtRetFylg.SuspendLayout();
			this.gbxFRF_Entry.SuspendLayout();
			this.gbxFRF_Field.SuspendLayout();
			this.gbxFRF_ClyGrp.SuspendLayout();
			this.gbxFRF_Order.SuspendLayout();
			this.tpRepInOut.SuspendLayout();
			this.gbxIO_ClyGrp.SuspendLayout();
			this.tpChllnReg.SuspendLayout();
			this.gbxRChR_ChllnGrp.SuspendLayout();
			this.gbxRChR_ChllnInstlmt.SuspendLayout();
			this.gbxRChR_Chlln.SuspendLayout();
			this.gbxOutputFormat.SuspendLayout();
			this.SuspendLayout();
			// tbRFR_CustCd
			this.tbRFR_CustCd.CharacterCasing = CharacterCasing.Upper;
			this.tbRFR_CustCd.Enabled = false;
			this.tbRFR_CustCd.Font = new Font("Verdana", 8.5F);
			this.tbRFR_CustCd.Location = new Point(5, 73);
			this.tbRFR_CustCd.MaxLength = 100;
			this.tbRFR_CustCd.Name = "tbRFR_CustCd";
			this.tbRFR_CustCd.Size = new Size(100, 21);
			this.tbRFR_CustCd.TabIndex = 2;
			this.tbRFR_CustCd.Validating += new CancelEventHandler(this.VldtgCustCd);
			// cbxEnvelope
			this.cbxEnvelope.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.cbxEnvelope.ForeColor = SystemColors.ControlText;
			this.cbxEnvelope.Location = new Point(16, 50);
			this.cbxEnvelope.Name = "cbxEnvelope";
			this.cbxEnvelope.Size = new Size(88, 17);
			this.cbxEnvelope.TabIndex = 0;
			this.cbxEnvelope.Text = "Envelope";
			// tpBdayList
			this.tpBdayList.Controls.Add(this.tbBL_ToDt_Str);
			this.tpBdayList.Controls.Add(this.lblRBL_ToDt);
			this.tpBdayList.Controls.Add(this.tbBL_FromDt_Str);
			this.tpBdayList.Controls.Add(this.lblRBL_FromDt);
			this.tpBdayList.Controls.Add(this.gbxBL_For);
			this.tpBdayList.Location = new Point(4, 22);
			this.tpBdayList.Name = "tpBdayList";
			this.tpBdayList.Size = new Size(390, 282);
			this.tpBdayList.TabIndex = 22;
			this.tpBdayList.Text = "Birthday Listing";
			this.tpBdayList.UseVisualStyleBackColor = true;
			// tbBL_ToDt_Str
			this.tbBL_ToDt_Str.Enabled = false;
			this.tbBL_ToDt_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tbBL_ToDt_Str.Location = new Point(176, 216);
			this.tbBL_ToDt_Str.Name = "tbBL_ToDt_Str";
			this.tbBL_ToDt_Str.Size = new Size(88, 21);
			this.tbBL_ToDt_Str.TabIndex = 34;
			this.tbBL_ToDt_Str.Text = "dd/mm/yyyy";
			this.tbBL_ToDt_Str.Enter += new EventHandler(this.EnterDate);
			this.tbBL_ToDt_Str.Leave += new EventHandler(this.LeaveDate);
			this.tbBL_ToDt_Str.Validating += new CancelEventHandler(this.VldtngDate);
			// lblRBL_ToDt
			this.lblRBL_ToDt.Location = new Point(96, 219);
			this.lblRBL_ToDt.Name = "lblRBL_ToDt";
			this.lblRBL_ToDt.Size = new Size(63, 14);
			this.lblRBL_ToDt.TabIndex = 33;
			this.lblRBL_ToDt.Text = "Date  To";
			this.lblRBL_ToDt.TextAlign = ContentAlignment.MiddleCenter;
			// tbBL_FromDt_Str
			this.tbBL_FromDt_Str.Enabled = false;
			this.tbBL_FromDt_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tbBL_FromDt_Str.Location = new Point(176, 184);
			this.tbBL_FromDt_Str.Name = "tbBL_FromDt_Str";
			this.tbBL_FromDt_Str.Size = new Size(88, 21);
			this.tbBL_FromDt_Str.TabIndex = 32;
			this.tbBL_FromDt_Str.Text = "dd/mm/yyyy";
			this.tbBL_FromDt_Str.Enter += new EventHandler(this.EnterDate);
			this.tbBL_FromDt_Str.Leave += new EventHandler(this.LeaveDate);
			this.tbBL_FromDt_Str.Validating += new CancelEventHandler(this.VldtngDate);
			// lblRBL_FromDt
			this.lblRBL_FromDt.Location = new Point(96, 187);
			this.lblRBL_FromDt.Name = "lblRBL_FromDt";
			this.lblRBL_FromDt.Size = new Size(75, 16);
			this.lblRBL_FromDt.TabIndex = 31;
			this.lblRBL_FromDt.Text = "Date From";
			this.lblRBL_FromDt.TextAlign = ContentAlignment.MiddleCenter;
			// gbxBL_For
			this.gbxBL_For.BackColor = SystemColors.Info;
			this.gbxBL_For.Controls.Add(this.rbBL_ForDate);
			this.gbxBL_For.Controls.Add(this.rbBL_ForMonth);
			this.gbxBL_For.Controls.Add(this.rbBL_ForAll);
			this.gbxBL_For.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
			this.gbxBL_For.ForeColor = SystemColors.HotTrack;
			this.gbxBL_For.Location = new Point(112, 24);
			this.gbxBL_For.Name = "gbxBL_For";
			this.gbxBL_For.Size = new Size(144, 128);
			this.gbxBL_For.TabIndex = 1;
			this.gbxBL_For.TabStop = false;
			this.gbxBL_For.Text = "For  ?";
			// rbBL_ForDate
			this.rbBL_ForDate.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbBL_ForDate.ForeColor = SystemColors.InfoText;
			this.rbBL_ForDate.Location = new Point(11, 99);
			this.rbBL_ForDate.Name = "rbBL_ForDate";
			this.rbBL_ForDate.Size = new Size(117, 17);
			this.rbBL_ForDate.TabIndex = 2;
			this.rbBL_ForDate.Text = "Between Date";
			this.rbBL_ForDate.TextAlign = ContentAlignment.MiddleCenter;
			this.rbBL_ForDate.CheckedChanged += new EventHandler(this.ccBL_For);
			// rbBL_ForMonth
			this.rbBL_ForMonth.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbBL_ForMonth.ForeColor = SystemColors.InfoText;
			this.rbBL_ForMonth.Location = new Point(11, 72);
			this.rbBL_ForMonth.Name = "rbBL_ForMonth";
			this.rbBL_ForMonth.Size = new Size(112, 16);
			this.rbBL_ForMonth.TabIndex = 1;
			this.rbBL_ForMonth.Text = "For  a  Month";
			this.rbBL_ForMonth.TextAlign = ContentAlignment.MiddleCenter;
			this.rbBL_ForMonth.CheckedChanged += new EventHandler(this.ccBL_For);
			// rbBL_ForAll
			this.rbBL_ForAll.Checked = true;
			this.rbBL_ForAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbBL_ForAll.ForeColor = SystemColors.InfoText;
			this.rbBL_ForAll.Location = new Point(11, 40);
			this.rbBL_ForAll.Name = "rbBL_ForAll";
			this.rbBL_ForAll.Size = new Size(52, 15);
			this.rbBL_ForAll.TabIndex = 0;
			this.rbBL_ForAll.TabStop = true;
			this.rbBL_ForAll.Text = "A l l";
			this.rbBL_ForAll.TextAlign = ContentAlignment.MiddleCenter;
			this.rbBL_ForAll.CheckedChanged += new EventHandler(this.ccBL_For);
			// lblMailingDate
			this.lblMailingDate.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblMailingDate.ForeColor = SystemColors.ControlText;
			this.lblMailingDate.Location = new Point(16, 65);
			this.lblMailingDate.Name = "lblMailingDate";
			this.lblMailingDate.Size = new Size(87, 15);
			this.lblMailingDate.TabIndex = 20;
			this.lblMailingDate.Text = "Mailing Date";
			// tbIO_FileNo
			this.tbIO_FileNo.BackColor = SystemColors.Info;
			this.tbIO_FileNo.Location = new Point(8, 81);
			this.tbIO_FileNo.Name = "tbIO_FileNo";
			this.tbIO_FileNo.Size = new Size(129, 22);
			this.tbIO_FileNo.TabIndex = 2;
			// gbxIRL_ClyGrp
			this.gbxIRL_ClyGrp.BackColor = SystemColors.Info;
			this.gbxIRL_ClyGrp.Controls.Add(this.cmbIRL_Stat);
			this.gbxIRL_ClyGrp.Controls.Add(this.cmbIRL_Ward);
			this.gbxIRL_ClyGrp.Controls.Add(this.cmbIRL_AoCd);
			this.gbxIRL_ClyGrp.Controls.Add(this.cmbIRL_Grp);
			this.gbxIRL_ClyGrp.Controls.Add(this.tbIRL_CustCd);
			this.gbxIRL_ClyGrp.Controls.Add(this.rbIRL_ClyGrpPartic);
			this.gbxIRL_ClyGrp.Controls.Add(this.rbIRL_ClyGrpAll);
			this.gbxIRL_ClyGrp.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxIRL_ClyGrp.ForeColor = SystemColors.HotTrack;
			this.gbxIRL_ClyGrp.Location = new Point(16, 172);
			this.gbxIRL_ClyGrp.Name = "gbxIRL_ClyGrp";
			this.gbxIRL_ClyGrp.Size = new Size(151, 100);
			this.gbxIRL_ClyGrp.TabIndex = 3;
			this.gbxIRL_ClyGrp.TabStop = false;
			this.gbxIRL_ClyGrp.Text = "Which Order ?";
			// cmbIRL_Stat
			this.cmbIRL_Stat.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbIRL_Stat.DropDownWidth = 250;
			this.cmbIRL_Stat.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbIRL_Stat.Location = new Point(116, 46);
			this.cmbIRL_Stat.Name = "cmbIRL_Stat";
			this.cmbIRL_Stat.Size = new Size(22, 23);
			this.cmbIRL_Stat.TabIndex = 6;
			this.cmbIRL_Stat.Visible = false;
			// cmbIRL_Ward
			this.cmbIRL_Ward.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbIRL_Ward.DropDownWidth = 250;
			this.cmbIRL_Ward.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbIRL_Ward.Location = new Point(116, 19);
			this.cmbIRL_Ward.Name = "cmbIRL_Ward";
			this.cmbIRL_Ward.Size = new Size(22, 23);
			this.cmbIRL_Ward.TabIndex = 5;
			this.cmbIRL_Ward.Visible = false;
			// cmbIRL_AoCd
			this.cmbIRL_AoCd.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbIRL_AoCd.DropDownWidth = 250;
			this.cmbIRL_AoCd.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbIRL_AoCd.Location = new Point(88, 19);
			this.cmbIRL_AoCd.Name = "cmbIRL_AoCd";
			this.cmbIRL_AoCd.Size = new Size(22, 23);
			this.cmbIRL_AoCd.TabIndex = 4;
			this.cmbIRL_AoCd.Visible = false;
			// cmbIRL_Grp
			this.cmbIRL_Grp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbIRL_Grp.DropDownWidth = 250;
			this.cmbIRL_Grp.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbIRL_Grp.Location = new Point(62, 19);
			this.cmbIRL_Grp.Name = "cmbIRL_Grp";
			this.cmbIRL_Grp.Size = new Size(22, 23);
			this.cmbIRL_Grp.TabIndex = 3;
			this.cmbIRL_Grp.Visible = false;
			this.cmbIRL_Grp.SelectedIndexChanged += new EventHandler(this.SicCmbOther);
			// tbIRL_CustCd
			this.tbIRL_CustCd.CharacterCasing = CharacterCasing.Upper;
			this.tbIRL_CustCd.Enabled = false;
			this.tbIRL_CustCd.Font = new Font("Verdana", 9F);
			this.tbIRL_CustCd.Location = new Point(5, 73);
			this.tbIRL_CustCd.Name = "tbIRL_CustCd";
			this.tbIRL_CustCd.Size = new Size(139, 22);
			this.tbIRL_CustCd.TabIndex = 2;
			this.tbIRL_CustCd.Validating += new CancelEventHandler(this.VldtgCustCd);
			// rbIRL_ClyGrpPartic
			this.rbIRL_ClyGrpPartic.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIRL_ClyGrpPartic.ForeColor = SystemColors.ControlText;
			this.rbIRL_ClyGrpPartic.Location = new Point(9, 48);
			this.rbIRL_ClyGrpPartic.Name = "rbIRL_ClyGrpPartic";
			this.rbIRL_ClyGrpPartic.Size = new Size(78, 17);
			this.rbIRL_ClyGrpPartic.TabIndex = 1;
			this.rbIRL_ClyGrpPartic.Text = "Specific";
			this.rbIRL_ClyGrpPartic.TextAlign = ContentAlignment.MiddleCenter;
			this.rbIRL_ClyGrpPartic.CheckedChanged += new EventHandler(this.ccIRL_Combo);
			// rbIRL_ClyGrpAll
			this.rbIRL_ClyGrpAll.Checked = true;
			this.rbIRL_ClyGrpAll.FlatStyle = FlatStyle.System;
			this.rbIRL_ClyGrpAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIRL_ClyGrpAll.ForeColor = SystemColors.ControlText;
			this.rbIRL_ClyGrpAll.Location = new Point(9, 25);
			this.rbIRL_ClyGrpAll.Name = "rbIRL_ClyGrpAll";
			this.rbIRL_ClyGrpAll.Size = new Size(47, 13);
			this.rbIRL_ClyGrpAll.TabIndex = 0;
			this.rbIRL_ClyGrpAll.TabStop = true;
			this.rbIRL_ClyGrpAll.Text = "A l l";
			this.rbIRL_ClyGrpAll.TextAlign = ContentAlignment.MiddleCenter;
			this.rbIRL_ClyGrpAll.CheckedChanged += new EventHandler(this.ccIRL_Combo);
			// rbIO_2Cly
			this.rbIO_2Cly.Checked = true;
			this.rbIO_2Cly.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIO_2Cly.Location = new Point(8, 32);
			this.rbIO_2Cly.Name = "rbIO_2Cly";
			this.rbIO_2Cly.Size = new Size(64, 16);
			this.rbIO_2Cly.TabIndex = 0;
			this.rbIO_2Cly.TabStop = true;
			this.rbIO_2Cly.Text = "Client";
			// gbxRFR_Field
			this.gbxRFR_Field.BackColor = SystemColors.Info;
			this.gbxRFR_Field.Controls.Add(this.rbRFR_FieldGir);
			this.gbxRFR_Field.Controls.Add(this.rbRFR_FieldPan);
			this.gbxRFR_Field.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxRFR_Field.ForeColor = SystemColors.HotTrack;
			this.gbxRFR_Field.Location = new Point(272, 9);
			this.gbxRFR_Field.Name = "gbxRFR_Field";
			this.gbxRFR_Field.Size = new Size(105, 120);
			this.gbxRFR_Field.TabIndex = 5;
			this.gbxRFR_Field.TabStop = false;
			this.gbxRFR_Field.Text = "Info ?";
			// rbRFR_FieldGir
			this.rbRFR_FieldGir.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_FieldGir.ForeColor = SystemColors.ControlText;
			this.rbRFR_FieldGir.Location = new Point(9, 73);
			this.rbRFR_FieldGir.Name = "rbRFR_FieldGir";
			this.rbRFR_FieldGir.Size = new Size(63, 18);
			this.rbRFR_FieldGir.TabIndex = 1;
			this.rbRFR_FieldGir.Text = "GIR #";
			this.rbRFR_FieldGir.TextAlign = ContentAlignment.MiddleCenter;
			// rbRFR_FieldPan
			this.rbRFR_FieldPan.Checked = true;
			this.rbRFR_FieldPan.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_FieldPan.ForeColor = SystemColors.ControlText;
			this.rbRFR_FieldPan.Location = new Point(9, 46);
			this.rbRFR_FieldPan.Name = "rbRFR_FieldPan";
			this.rbRFR_FieldPan.Size = new Size(66, 16);
			this.rbRFR_FieldPan.TabIndex = 0;
			this.rbRFR_FieldPan.TabStop = true;
			this.rbRFR_FieldPan.Text = "PAN #";
			this.rbRFR_FieldPan.TextAlign = ContentAlignment.MiddleCenter;
			// rbIRL_OrderFileNo
			this.rbIRL_OrderFileNo.Checked = true;
			this.rbIRL_OrderFileNo.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIRL_OrderFileNo.ForeColor = SystemColors.ControlText;
			this.rbIRL_OrderFileNo.Location = new Point(9, 27);
			this.rbIRL_OrderFileNo.Name = "rbIRL_OrderFileNo";
			this.rbIRL_OrderFileNo.Size = new Size(64, 16);
			this.rbIRL_OrderFileNo.TabIndex = 0;
			this.rbIRL_OrderFileNo.TabStop = true;
			this.rbIRL_OrderFileNo.Text = "Client";
			this.rbIRL_OrderFileNo.TextAlign = ContentAlignment.MiddleCenter;
			this.rbIRL_OrderFileNo.CheckedChanged += new EventHandler(this.ccIRL_Order);
			// gbxRFR_ClyGrp
			this.gbxRFR_ClyGrp.BackColor = SystemColors.Info;
			this.gbxRFR_ClyGrp.Controls.Add(this.cmbRFR_Stat);
			this.gbxRFR_ClyGrp.Controls.Add(this.cmbRFR_AoCd);
			this.gbxRFR_ClyGrp.Controls.Add(this.cmbRFR_Ward);
			this.gbxRFR_ClyGrp.Controls.Add(this.cmbRFR_Grp);
			this.gbxRFR_ClyGrp.Controls.Add(this.tbRFR_CustCd);
			this.gbxRFR_ClyGrp.Controls.Add(this.rbRFR_ClyGrpPartic);
			this.gbxRFR_ClyGrp.Controls.Add(this.rbRFR_ClyGrpAll);
			this.gbxRFR_ClyGrp.Font = new Font("Verdana", 8.5F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxRFR_ClyGrp.ForeColor = SystemColors.HotTrack;
			this.gbxRFR_ClyGrp.Location = new Point(9, 173);
			this.gbxRFR_ClyGrp.Name = "gbxRFR_ClyGrp";
			this.gbxRFR_ClyGrp.Size = new Size(127, 100);
			this.gbxRFR_ClyGrp.TabIndex = 2;
			this.gbxRFR_ClyGrp.TabStop = false;
			this.gbxRFR_ClyGrp.Text = "Which Order ?";
			// cmbRFR_Stat
			this.cmbRFR_Stat.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbRFR_Stat.DropDownWidth = 250;
			this.cmbRFR_Stat.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbRFR_Stat.Location = new Point(104, 45);
			this.cmbRFR_Stat.Name = "cmbRFR_Stat";
			this.cmbRFR_Stat.Size = new Size(18, 23);
			this.cmbRFR_Stat.TabIndex = 6;
			this.cmbRFR_Stat.Visible = false;
			// cmbRFR_AoCd
			this.cmbRFR_AoCd.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbRFR_AoCd.DropDownWidth = 250;
			this.cmbRFR_AoCd.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbRFR_AoCd.Location = new Point(61, 17);
			this.cmbRFR_AoCd.Name = "cmbRFR_AoCd";
			this.cmbRFR_AoCd.Size = new Size(18, 23);
			this.cmbRFR_AoCd.TabIndex = 5;
			this.cmbRFR_AoCd.Visible = false;
			// cmbRFR_Ward
			this.cmbRFR_Ward.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbRFR_Ward.DropDownWidth = 250;
			this.cmbRFR_Ward.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbRFR_Ward.Location = new Point(104, 17);
			this.cmbRFR_Ward.Name = "cmbRFR_Ward";
			this.cmbRFR_Ward.Size = new Size(19, 23);
			this.cmbRFR_Ward.TabIndex = 4;
			this.cmbRFR_Ward.Visible = false;
			// cmbRFR_Grp
			this.cmbRFR_Grp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbRFR_Grp.DropDownWidth = 250;
			this.cmbRFR_Grp.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbRFR_Grp.Location = new Point(81, 17);
			this.cmbRFR_Grp.Name = "cmbRFR_Grp";
			this.cmbRFR_Grp.Size = new Size(20, 23);
			this.cmbRFR_Grp.TabIndex = 3;
			this.cmbRFR_Grp.Visible = false;
			this.cmbRFR_Grp.SelectedIndexChanged += new EventHandler(this.SicCmbOther);
			// rbRFR_ClyGrpPartic
			this.rbRFR_ClyGrpPartic.AutoSize = true;
			this.rbRFR_ClyGrpPartic.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_ClyGrpPartic.ForeColor = SystemColors.ControlText;
			this.rbRFR_ClyGrpPartic.Location = new Point(9, 48);
			this.rbRFR_ClyGrpPartic.Name = "rbRFR_ClyGrpPartic";
			this.rbRFR_ClyGrpPartic.Size = new Size(76, 17);
			this.rbRFR_ClyGrpPartic.TabIndex = 1;
			this.rbRFR_ClyGrpPartic.Text = "Specific";
			this.rbRFR_ClyGrpPartic.TextAlign = ContentAlignment.MiddleCenter;
			this.rbRFR_ClyGrpPartic.CheckedChanged += new EventHandler(this.ccRFR_Combo);
			// rbRFR_ClyGrpAll
			this.rbRFR_ClyGrpAll.Checked = true;
			this.rbRFR_ClyGrpAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_ClyGrpAll.ForeColor = SystemColors.ControlText;
			this.rbRFR_ClyGrpAll.Location = new Point(9, 25);
			this.rbRFR_ClyGrpAll.Name = "rbRFR_ClyGrpAll";
			this.rbRFR_ClyGrpAll.Size = new Size(51, 15);
			this.rbRFR_ClyGrpAll.TabIndex = 0;
			this.rbRFR_ClyGrpAll.TabStop = true;
			this.rbRFR_ClyGrpAll.Text = "A l l";
			this.rbRFR_ClyGrpAll.TextAlign = ContentAlignment.MiddleCenter;
			this.rbRFR_ClyGrpAll.CheckedChanged += new EventHandler(this.ccRFR_Combo);
			// lblTSR_FromDt
			this.lblTSR_FromDt.Location = new Point(154, 149);
			this.lblTSR_FromDt.Name = "lblTSR_FromDt";
			this.lblTSR_FromDt.Size = new Size(71, 13);
			this.lblTSR_FromDt.TabIndex = 6;
			this.lblTSR_FromDt.Text = "Date From";
			this.lblTSR_FromDt.TextAlign = ContentAlignment.MiddleRight;
			this.lblTSR_FromDt.Visible = false;
			// rbTDL_NdxOrderFileNo
			this.rbTDL_NdxOrderFileNo.Checked = true;
			this.rbTDL_NdxOrderFileNo.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbTDL_NdxOrderFileNo.ForeColor = SystemColors.InfoText;
			this.rbTDL_NdxOrderFileNo.Location = new Point(11, 40);
			this.rbTDL_NdxOrderFileNo.Name = "rbTDL_NdxOrderFileNo";
			this.rbTDL_NdxOrderFileNo.Size = new Size(106, 18);
			this.rbTDL_NdxOrderFileNo.TabIndex = 0;
			this.rbTDL_NdxOrderFileNo.TabStop = true;
			this.rbTDL_NdxOrderFileNo.Text = "File Number";
			this.rbTDL_NdxOrderFileNo.TextAlign = ContentAlignment.MiddleCenter;
			// rbFI_NdxOrderFileNo
			this.rbFI_NdxOrderFileNo.Checked = true;
			this.rbFI_NdxOrderFileNo.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFI_NdxOrderFileNo.ForeColor = SystemColors.InfoText;
			this.rbFI_NdxOrderFileNo.Location = new Point(11, 40);
			this.rbFI_NdxOrderFileNo.Name = "rbFI_NdxOrderFileNo";
			this.rbFI_NdxOrderFileNo.Size = new Size(105, 17);
			this.rbFI_NdxOrderFileNo.TabIndex = 0;
			this.rbFI_NdxOrderFileNo.TabStop = true;
			this.rbFI_NdxOrderFileNo.Text = "File Number";
			this.rbFI_NdxOrderFileNo.TextAlign = ContentAlignment.MiddleCenter;
			// nudLetterPad
			this.nudLetterPad.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.nudLetterPad.Location = new Point(16, 27);
			this.nudLetterPad.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.nudLetterPad.Name = "nudLetterPad";
			this.nudLetterPad.Size = new Size(40, 21);
			this.nudLetterPad.TabIndex = 1;
			this.nudLetterPad.TextAlign = HorizontalAlignment.Right;
			// tpChallan
			this.tpChallan.Controls.Add(this.nudChlnLines);
			this.tpChallan.Location = new Point(4, 22);
			this.tpChallan.Name = "tpChallan";
			this.tpChallan.Size = new Size(390, 282);
			this.tpChallan.TabIndex = 30;
			this.tpChallan.Text = "Challans";
			this.tpChallan.UseVisualStyleBackColor = true;
			// nudChlnLines
			this.nudChlnLines.Location = new Point(176, 88);
			this.nudChlnLines.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			this.nudChlnLines.Name = "nudChlnLines";
			this.nudChlnLines.Size = new Size(40, 21);
			this.nudChlnLines.TabIndex = 0;
			// rbFI_NdxOrderFileNm
			this.rbFI_NdxOrderFileNm.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFI_NdxOrderFileNm.ForeColor = SystemColors.InfoText;
			this.rbFI_NdxOrderFileNm.Location = new Point(11, 72);
			this.rbFI_NdxOrderFileNm.Name = "rbFI_NdxOrderFileNm";
			this.rbFI_NdxOrderFileNm.Size = new Size(91, 17);
			this.rbFI_NdxOrderFileNm.TabIndex = 1;
			this.rbFI_NdxOrderFileNm.Text = "File Name";
			this.rbFI_NdxOrderFileNm.TextAlign = ContentAlignment.MiddleCenter;
			// rbRFR_OrderStatus
			this.rbRFR_OrderStatus.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_OrderStatus.ForeColor = SystemColors.ControlText;
			this.rbRFR_OrderStatus.Location = new Point(9, 108);
			this.rbRFR_OrderStatus.Name = "rbRFR_OrderStatus";
			this.rbRFR_OrderStatus.Size = new Size(68, 17);
			this.rbRFR_OrderStatus.TabIndex = 4;
			this.rbRFR_OrderStatus.Text = "Status";
			this.rbRFR_OrderStatus.TextAlign = ContentAlignment.MiddleCenter;
			this.rbRFR_OrderStatus.CheckedChanged += new EventHandler(this.ccRFR_Order);
			// rbTDL_NdxOrderFileNm
			this.rbTDL_NdxOrderFileNm.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbTDL_NdxOrderFileNm.ForeColor = SystemColors.InfoText;
			this.rbTDL_NdxOrderFileNm.Location = new Point(11, 72);
			this.rbTDL_NdxOrderFileNm.Name = "rbTDL_NdxOrderFileNm";
			this.rbTDL_NdxOrderFileNm.Size = new Size(92, 17);
			this.rbTDL_NdxOrderFileNm.TabIndex = 1;
			this.rbTDL_NdxOrderFileNm.Text = "File Name";
			this.rbTDL_NdxOrderFileNm.TextAlign = ContentAlignment.MiddleCenter;
			// tbTSR_FromDt
			this.tbTSR_FromDt.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tbTSR_FromDt.Location = new Point(232, 144);
			this.tbTSR_FromDt.Name = "tbTSR_FromDt";
			this.tbTSR_FromDt.Size = new Size(100, 21);
			this.tbTSR_FromDt.TabIndex = 8;
			this.tbTSR_FromDt.Text = "dd/mm/yyyy";
			this.tbTSR_FromDt.Visible = false;
			// gbx_IO
			this.gbx_IO.BackColor = Color.Wheat;
			this.gbx_IO.Controls.Add(this.rbIO_1Both);
			this.gbx_IO.Controls.Add(this.rbIO_1Out);
			this.gbx_IO.Controls.Add(this.rbIO_1In);
			this.gbx_IO.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.gbx_IO.Location = new Point(16, 24);
			this.gbx_IO.Name = "gbx_IO";
			this.gbx_IO.Size = new Size(149, 109);
			this.gbx_IO.TabIndex = 0;
			this.gbx_IO.TabStop = false;
			this.gbx_IO.Text = "Which  One ?";
			// rbIO_1Both
			this.rbIO_1Both.Checked = true;
			this.rbIO_1Both.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIO_1Both.Location = new Point(8, 87);
			this.rbIO_1Both.Name = "rbIO_1Both";
			this.rbIO_1Both.Size = new Size(106, 16);
			this.rbIO_1Both.TabIndex = 2;
			this.rbIO_1Both.TabStop = true;
			this.rbIO_1Both.Text = "Both Entries";
			// rbIO_1Out
			this.rbIO_1Out.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIO_1Out.Location = new Point(8, 62);
			this.rbIO_1Out.Name = "rbIO_1Out";
			this.rbIO_1Out.Size = new Size(131, 17);
			this.rbIO_1Out.TabIndex = 1;
			this.rbIO_1Out.Text = "Outward Entries";
			// rbIO_1In
			this.rbIO_1In.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIO_1In.Location = new Point(8, 35);
			this.rbIO_1In.Name = "rbIO_1In";
			this.rbIO_1In.Size = new Size(123, 17);
			this.rbIO_1In.TabIndex = 0;
			this.rbIO_1In.Text = "Inward Entries";
			// tpFileIndx
			this.tpFileIndx.Controls.Add(this.gbxFI_NdxOrder);
			this.tpFileIndx.Location = new Point(4, 22);
			this.tpFileIndx.Name = "tpFileIndx";
			this.tpFileIndx.Size = new Size(390, 282);
			this.tpFileIndx.TabIndex = 25;
			this.tpFileIndx.Text = "File Index";
			this.tpFileIndx.UseVisualStyleBackColor = true;
			// gbxFI_NdxOrder
			this.gbxFI_NdxOrder.BackColor = SystemColors.Info;
			this.gbxFI_NdxOrder.Controls.Add(this.rbFI_NdxOrderGroup);
			this.gbxFI_NdxOrder.Controls.Add(this.rbFI_NdxOrderFileNm);
			this.gbxFI_NdxOrder.Controls.Add(this.rbFI_NdxOrderFileNo);
			this.gbxFI_NdxOrder.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
			this.gbxFI_NdxOrder.ForeColor = SystemColors.HotTrack;
			this.gbxFI_NdxOrder.Location = new Point(112, 64);
			this.gbxFI_NdxOrder.Name = "gbxFI_NdxOrder";
			this.gbxFI_NdxOrder.Size = new Size(128, 128);
			this.gbxFI_NdxOrder.TabIndex = 0;
			this.gbxFI_NdxOrder.TabStop = false;
			this.gbxFI_NdxOrder.Text = "Order-wise ?";
			// rbFI_NdxOrderGroup
			this.rbFI_NdxOrderGroup.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFI_NdxOrderGroup.ForeColor = SystemColors.InfoText;
			this.rbFI_NdxOrderGroup.Location = new Point(11, 99);
			this.rbFI_NdxOrderGroup.Name = "rbFI_NdxOrderGroup";
			this.rbFI_NdxOrderGroup.Size = new Size(66, 17);
			this.rbFI_NdxOrderGroup.TabIndex = 2;
			this.rbFI_NdxOrderGroup.Text = "Group";
			this.rbFI_NdxOrderGroup.TextAlign = ContentAlignment.MiddleCenter;
			// tpRetFylgRep
			this.tpRetFylgRep.Controls.Add(this.gbxRFR_Field);
			this.tpRetFylgRep.Controls.Add(this.gbxRFR_Entry);
			this.tpRetFylgRep.Controls.Add(this.gbxRFR_RDate);
			this.tpRetFylgRep.Controls.Add(this.gbxRFR_ClyGrp);
			this.tpRetFylgRep.Controls.Add(this.gbxRFR_Order);
			this.tpRetFylgRep.Location = new Point(4, 22);
			this.tpRetFylgRep.Name = "tpRetFylgRep";
			this.tpRetFylgRep.Size = new Size(390, 282);
			this.tpRetFylgRep.TabIndex = 26;
			this.tpRetFylgRep.Text = "Return Filing Report";
			this.tpRetFylgRep.UseVisualStyleBackColor = true;
			// gbxRFR_Entry
			this.gbxRFR_Entry.BackColor = SystemColors.Info;
			this.gbxRFR_Entry.Controls.Add(this.rbRFR_EntryAll);
			this.gbxRFR_Entry.Controls.Add(this.rbRFR_EntryFiled);
			this.gbxRFR_Entry.Controls.Add(this.rbRFR_EntryPending);
			this.gbxRFR_Entry.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxRFR_Entry.ForeColor = SystemColors.HotTrack;
			this.gbxRFR_Entry.Location = new Point(214, 171);
			this.gbxRFR_Entry.Name = "gbxRFR_Entry";
			this.gbxRFR_Entry.Size = new Size(105, 100);
			this.gbxRFR_Entry.TabIndex = 4;
			this.gbxRFR_Entry.TabStop = false;
			this.gbxRFR_Entry.Text = "Entries ?";
			// rbRFR_EntryAll
			this.rbRFR_EntryAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_EntryAll.ForeColor = SystemColors.ControlText;
			this.rbRFR_EntryAll.Location = new Point(9, 76);
			this.rbRFR_EntryAll.Name = "rbRFR_EntryAll";
			this.rbRFR_EntryAll.Size = new Size(44, 15);
			this.rbRFR_EntryAll.TabIndex = 2;
			this.rbRFR_EntryAll.Text = "All";
			this.rbRFR_EntryAll.TextAlign = ContentAlignment.MiddleCenter;
			// rbRFR_EntryFiled
			this.rbRFR_EntryFiled.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_EntryFiled.ForeColor = SystemColors.ControlText;
			this.rbRFR_EntryFiled.Location = new Point(9, 52);
			this.rbRFR_EntryFiled.Name = "rbRFR_EntryFiled";
			this.rbRFR_EntryFiled.Size = new Size(59, 17);
			this.rbRFR_EntryFiled.TabIndex = 1;
			this.rbRFR_EntryFiled.Text = "Filed";
			this.rbRFR_EntryFiled.TextAlign = ContentAlignment.MiddleCenter;
			// rbRFR_EntryPending
			this.rbRFR_EntryPending.Checked = true;
			this.rbRFR_EntryPending.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_EntryPending.ForeColor = SystemColors.ControlText;
			this.rbRFR_EntryPending.Location = new Point(9, 25);
			this.rbRFR_EntryPending.Name = "rbRFR_EntryPending";
			this.rbRFR_EntryPending.Size = new Size(79, 18);
			this.rbRFR_EntryPending.TabIndex = 0;
			this.rbRFR_EntryPending.TabStop = true;
			this.rbRFR_EntryPending.Text = "Pending";
			this.rbRFR_EntryPending.TextAlign = ContentAlignment.MiddleCenter;
			// gbxRFR_RDate
			this.gbxRFR_RDate.BackColor = SystemColors.Info;
			this.gbxRFR_RDate.Controls.Add(this.rbRFR_RDateAll);
			this.gbxRFR_RDate.Controls.Add(this.rbRFR_RDateD30_09);
			this.gbxRFR_RDate.Controls.Add(this.rbRFR_RDateD31_7);
			this.gbxRFR_RDate.Font = new Font("Verdana", 8.25F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxRFR_RDate.ForeColor = SystemColors.HotTrack;
			this.gbxRFR_RDate.Location = new Point(153, 10);
			this.gbxRFR_RDate.Name = "gbxRFR_RDate";
			this.gbxRFR_RDate.Size = new Size(105, 120);
			this.gbxRFR_RDate.TabIndex = 3;
			this.gbxRFR_RDate.TabStop = false;
			this.gbxRFR_RDate.Text = "Return Date";
			// rbRFR_RDateAll
			this.rbRFR_RDateAll.Checked = true;
			this.rbRFR_RDateAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_RDateAll.ForeColor = SystemColors.ControlText;
			this.rbRFR_RDateAll.Location = new Point(9, 90);
			this.rbRFR_RDateAll.Name = "rbRFR_RDateAll";
			this.rbRFR_RDateAll.Size = new Size(44, 15);
			this.rbRFR_RDateAll.TabIndex = 2;
			this.rbRFR_RDateAll.TabStop = true;
			this.rbRFR_RDateAll.Text = "All";
			this.rbRFR_RDateAll.TextAlign = ContentAlignment.MiddleCenter;
			// rbRFR_RDateD30_09
			this.rbRFR_RDateD30_09.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_RDateD30_09.ForeColor = SystemColors.ControlText;
			this.rbRFR_RDateD30_09.Location = new Point(9, 63);
			this.rbRFR_RDateD30_09.Name = "rbRFR_RDateD30_09";
			this.rbRFR_RDateD30_09.Size = new Size(67, 16);
			this.rbRFR_RDateD30_09.TabIndex = 1;
			this.rbRFR_RDateD30_09.Text = "30/09";
			this.rbRFR_RDateD30_09.TextAlign = ContentAlignment.MiddleCenter;
			// rbRFR_RDateD31_7
			this.rbRFR_RDateD31_7.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_RDateD31_7.ForeColor = SystemColors.ControlText;
			this.rbRFR_RDateD31_7.Location = new Point(9, 34);
			this.rbRFR_RDateD31_7.Name = "rbRFR_RDateD31_7";
			this.rbRFR_RDateD31_7.Size = new Size(67, 17);
			this.rbRFR_RDateD31_7.TabIndex = 0;
			this.rbRFR_RDateD31_7.Text = "31/07";
			this.rbRFR_RDateD31_7.TextAlign = ContentAlignment.MiddleCenter;
			// gbxRFR_Order
			this.gbxRFR_Order.BackColor = SystemColors.Info;
			this.gbxRFR_Order.Controls.Add(this.rbRFR_OrderDateRF);
			this.gbxRFR_Order.Controls.Add(this.rbRFR_OrderStatus);
			this.gbxRFR_Order.Controls.Add(this.rbRFR_OrderAoCode);
			this.gbxRFR_Order.Controls.Add(this.rbRFR_OrderWard);
			this.gbxRFR_Order.Controls.Add(this.rbRFR_OrderGroup);
			this.gbxRFR_Order.Controls.Add(this.rbRFR_OrderFileNo);
			this.gbxRFR_Order.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxRFR_Order.ForeColor = SystemColors.HotTrack;
			this.gbxRFR_Order.Location = new Point(9, 10);
			this.gbxRFR_Order.Name = "gbxRFR_Order";
			this.gbxRFR_Order.Size = new Size(130, 148);
			this.gbxRFR_Order.TabIndex = 1;
			this.gbxRFR_Order.TabStop = false;
			this.gbxRFR_Order.Text = "Order-wise ?";
			// rbRFR_OrderDateRF
			this.rbRFR_OrderDateRF.AutoSize = true;
			this.rbRFR_OrderDateRF.Font = new Font("Verdana", 9F, FontStyle.Bold);
			this.rbRFR_OrderDateRF.Location = new Point(9, 129);
			this.rbRFR_OrderDateRF.Name = "rbRFR_OrderDateRF";
			this.rbRFR_OrderDateRF.Size = new Size(118, 18);
			this.rbRFR_OrderDateRF.TabIndex = 5;
			this.rbRFR_OrderDateRF.TabStop = true;
			this.rbRFR_OrderDateRF.Text = "Ret Filed Date";
			this.rbRFR_OrderDateRF.UseVisualStyleBackColor = true;
			this.rbRFR_OrderDateRF.Visible = false;
			this.rbRFR_OrderDateRF.CheckedChanged += new EventHandler(this.ccRFR_Order);
			// rbRFR_OrderAoCode
			this.rbRFR_OrderAoCode.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_OrderAoCode.ForeColor = SystemColors.ControlText;
			this.rbRFR_OrderAoCode.Location = new Point(9, 87);
			this.rbRFR_OrderAoCode.Name = "rbRFR_OrderAoCode";
			this.rbRFR_OrderAoCode.Size = new Size(81, 16);
			this.rbRFR_OrderAoCode.TabIndex = 3;
			this.rbRFR_OrderAoCode.Text = "AO Code";
			this.rbRFR_OrderAoCode.TextAlign = ContentAlignment.MiddleCenter;
			this.rbRFR_OrderAoCode.CheckedChanged += new EventHandler(this.ccRFR_Order);
			// rbRFR_OrderWard
			this.rbRFR_OrderWard.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_OrderWard.ForeColor = SystemColors.ControlText;
			this.rbRFR_OrderWard.Location = new Point(9, 66);
			this.rbRFR_OrderWard.Name = "rbRFR_OrderWard";
			this.rbRFR_OrderWard.Size = new Size(61, 16);
			this.rbRFR_OrderWard.TabIndex = 2;
			this.rbRFR_OrderWard.Text = "Ward";
			this.rbRFR_OrderWard.TextAlign = ContentAlignment.MiddleCenter;
			this.rbRFR_OrderWard.CheckedChanged += new EventHandler(this.ccRFR_Order);
			// rbRFR_OrderGroup
			this.rbRFR_OrderGroup.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_OrderGroup.ForeColor = SystemColors.ControlText;
			this.rbRFR_OrderGroup.Location = new Point(9, 45);
			this.rbRFR_OrderGroup.Name = "rbRFR_OrderGroup";
			this.rbRFR_OrderGroup.Size = new Size(66, 17);
			this.rbRFR_OrderGroup.TabIndex = 1;
			this.rbRFR_OrderGroup.Text = "Group";
			this.rbRFR_OrderGroup.TextAlign = ContentAlignment.MiddleCenter;
			this.rbRFR_OrderGroup.CheckedChanged += new EventHandler(this.ccRFR_Order);
			// rbRFR_OrderFileNo
			this.rbRFR_OrderFileNo.Checked = true;
			this.rbRFR_OrderFileNo.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbRFR_OrderFileNo.ForeColor = SystemColors.ControlText;
			this.rbRFR_OrderFileNo.Location = new Point(9, 24);
			this.rbRFR_OrderFileNo.Name = "rbRFR_OrderFileNo";
			this.rbRFR_OrderFileNo.Size = new Size(64, 17);
			this.rbRFR_OrderFileNo.TabIndex = 0;
			this.rbRFR_OrderFileNo.TabStop = true;
			this.rbRFR_OrderFileNo.Text = "Client";
			this.rbRFR_OrderFileNo.TextAlign = ContentAlignment.MiddleCenter;
			this.rbRFR_OrderFileNo.CheckedChanged += new EventHandler(this.ccRFR_Order);
			// gbxLabelling
			this.gbxLabelling.BackColor = Color.BlanchedAlmond;
			this.gbxLabelling.Controls.Add(this.cbxEnvelope);
			this.gbxLabelling.Font = new Font("Verdana", 8.25F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
			this.gbxLabelling.ForeColor = SystemColors.HotTrack;
			this.gbxLabelling.Location = new Point(223, 89);
			this.gbxLabelling.Name = "gbxLabelling";
			this.gbxLabelling.Size = new Size(136, 112);
			this.gbxLabelling.TabIndex = 22;
			this.gbxLabelling.TabStop = false;
			this.gbxLabelling.Text = "Labelling";
			// rbCorr
			this.rbCorr.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.rbCorr.ForeColor = SystemColors.ControlText;
			this.rbCorr.Location = new Point(67, 15);
			this.rbCorr.Name = "rbCorr";
			this.rbCorr.Size = new Size(133, 18);
			this.rbCorr.TabIndex = 12;
			this.rbCorr.Text = "Correspondence";
			// lblTSR_ToDt
			this.lblTSR_ToDt.Location = new Point(171, 179);
			this.lblTSR_ToDt.Name = "lblTSR_ToDt";
			this.lblTSR_ToDt.Size = new Size(54, 14);
			this.lblTSR_ToDt.TabIndex = 7;
			this.lblTSR_ToDt.Text = "Date To";
			this.lblTSR_ToDt.TextAlign = ContentAlignment.MiddleRight;
			this.lblTSR_ToDt.Visible = false;
			// rbBill
			this.rbBill.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.rbBill.ForeColor = SystemColors.ControlText;
			this.rbBill.Location = new Point(8, 44);
			this.rbBill.Name = "rbBill";
			this.rbBill.Size = new Size(67, 18);
			this.rbBill.TabIndex = 11;
			this.rbBill.Text = "Billing";
			// cmbIO_Grp
			this.cmbIO_Grp.BackColor = SystemColors.Info;
			this.cmbIO_Grp.Font = new Font("Courier New", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbIO_Grp.Location = new Point(80, 32);
			this.cmbIO_Grp.Name = "cmbIO_Grp";
			this.cmbIO_Grp.Size = new Size(56, 23);
			this.cmbIO_Grp.TabIndex = 3;
			this.cmbIO_Grp.Visible = false;
			// tpMLB
			this.tpMLB.BackColor = SystemColors.Info;
			this.tpMLB.Controls.Add(this.gbxLabelling);
			this.tpMLB.Controls.Add(this.gbxMailing);
			this.tpMLB.Controls.Add(this.gbxMailLblAddr);
			this.tpMLB.Location = new Point(4, 22);
			this.tpMLB.Name = "tpMLB";
			this.tpMLB.Size = new Size(390, 282);
			this.tpMLB.TabIndex = 29;
			this.tpMLB.Text = "Mailing & Labelling";
			this.tpMLB.UseVisualStyleBackColor = true;
			// gbxMailing
			this.gbxMailing.BackColor = Color.BlanchedAlmond;
			this.gbxMailing.Controls.Add(this.lblLetterPad);
			this.gbxMailing.Controls.Add(this.tbMLG_MailDate_Str);
			this.gbxMailing.Controls.Add(this.lblMailingDate);
			this.gbxMailing.Controls.Add(this.nudLetterPad);
			this.gbxMailing.Font = new Font("Verdana", 8.25F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
			this.gbxMailing.ForeColor = SystemColors.HotTrack;
			this.gbxMailing.Location = new Point(29, 89);
			this.gbxMailing.Name = "gbxMailing";
			this.gbxMailing.Size = new Size(152, 112);
			this.gbxMailing.TabIndex = 21;
			this.gbxMailing.TabStop = false;
			this.gbxMailing.Text = "Mailing";
			// lblLetterPad
			this.lblLetterPad.BackColor = Color.BlanchedAlmond;
			this.lblLetterPad.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblLetterPad.ForeColor = SystemColors.ControlText;
			this.lblLetterPad.Location = new Point(64, 24);
			this.lblLetterPad.Name = "lblLetterPad";
			this.lblLetterPad.Size = new Size(77, 29);
			this.lblLetterPad.TabIndex = 22;
			this.lblLetterPad.Text = "Letter Pad Spacing";
			// tbMLG_MailDate_Str
			this.tbMLG_MailDate_Str.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tbMLG_MailDate_Str.Location = new Point(16, 80);
			this.tbMLG_MailDate_Str.MaxLength = 16;
			this.tbMLG_MailDate_Str.Name = "tbMLG_MailDate_Str";
			this.tbMLG_MailDate_Str.Size = new Size(100, 21);
			this.tbMLG_MailDate_Str.TabIndex = 21;
			// gbxMailLblAddr
			this.gbxMailLblAddr.BackColor = Color.NavajoWhite;
			this.gbxMailLblAddr.Controls.Add(this.rbOff);
			this.gbxMailLblAddr.Controls.Add(this.rbResi);
			this.gbxMailLblAddr.Controls.Add(this.rbBill);
			this.gbxMailLblAddr.Controls.Add(this.rbCorr);
			this.gbxMailLblAddr.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
			this.gbxMailLblAddr.ForeColor = SystemColors.HotTrack;
			this.gbxMailLblAddr.Location = new Point(24, 16);
			this.gbxMailLblAddr.Name = "gbxMailLblAddr";
			this.gbxMailLblAddr.Size = new Size(210, 59);
			this.gbxMailLblAddr.TabIndex = 18;
			this.gbxMailLblAddr.TabStop = false;
			this.gbxMailLblAddr.Text = "Mailing / Labelling Address";
			this.gbxMailLblAddr.Visible = false;
			// rbOff
			this.rbOff.Checked = true;
			this.rbOff.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.rbOff.ForeColor = SystemColors.ControlText;
			this.rbOff.Location = new Point(8, 21);
			this.rbOff.Name = "rbOff";
			this.rbOff.Size = new Size(64, 17);
			this.rbOff.TabIndex = 8;
			this.rbOff.TabStop = true;
			this.rbOff.Text = "Office";
			// rbResi
			this.rbResi.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.rbResi.ForeColor = SystemColors.ControlText;
			this.rbResi.Location = new Point(81, 41);
			this.rbResi.Name = "rbResi";
			this.rbResi.Size = new Size(93, 17);
			this.rbResi.TabIndex = 10;
			this.rbResi.Text = "Residence";
			// rbIO_3AllE
			this.rbIO_3AllE.Checked = true;
			this.rbIO_3AllE.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIO_3AllE.Location = new Point(8, 39);
			this.rbIO_3AllE.Name = "rbIO_3AllE";
			this.rbIO_3AllE.Size = new Size(89, 14);
			this.rbIO_3AllE.TabIndex = 0;
			this.rbIO_3AllE.TabStop = true;
			this.rbIO_3AllE.Text = "All Entries";
			// rbTSR_OrderStaff
			this.rbTSR_OrderStaff.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbTSR_OrderStaff.ForeColor = SystemColors.ControlText;
			this.rbTSR_OrderStaff.Location = new Point(9, 51);
			this.rbTSR_OrderStaff.Name = "rbTSR_OrderStaff";
			this.rbTSR_OrderStaff.Size = new Size(60, 16);
			this.rbTSR_OrderStaff.TabIndex = 1;
			this.rbTSR_OrderStaff.Text = "User";
			this.rbTSR_OrderStaff.TextAlign = ContentAlignment.MiddleCenter;
			// rbIRL_OrderAoCode
			this.rbIRL_OrderAoCode.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIRL_OrderAoCode.ForeColor = SystemColors.ControlText;
			this.rbIRL_OrderAoCode.Location = new Point(9, 97);
			this.rbIRL_OrderAoCode.Name = "rbIRL_OrderAoCode";
			this.rbIRL_OrderAoCode.Size = new Size(81, 16);
			this.rbIRL_OrderAoCode.TabIndex = 3;
			this.rbIRL_OrderAoCode.Text = "AO Code";
			this.rbIRL_OrderAoCode.TextAlign = ContentAlignment.MiddleCenter;
			this.rbIRL_OrderAoCode.CheckedChanged += new EventHandler(this.ccIRL_Order);
			// rbIRL_EntryPending
			this.rbIRL_EntryPending.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIRL_EntryPending.ForeColor = SystemColors.ControlText;
			this.rbIRL_EntryPending.Location = new Point(9, 60);
			this.rbIRL_EntryPending.Name = "rbIRL_EntryPending";
			this.rbIRL_EntryPending.Size = new Size(129, 18);
			this.rbIRL_EntryPending.TabIndex = 1;
			this.rbIRL_EntryPending.Text = "Pending Entries";
			this.rbIRL_EntryPending.TextAlign = ContentAlignment.MiddleCenter;
			// rbIO_2Grp
			this.rbIO_2Grp.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIO_2Grp.Location = new Point(8, 58);
			this.rbIO_2Grp.Name = "rbIO_2Grp";
			this.rbIO_2Grp.Size = new Size(66, 17);
			this.rbIO_2Grp.TabIndex = 1;
			this.rbIO_2Grp.Text = "Group";
			// rbIRL_EntryAll
			this.rbIRL_EntryAll.Checked = true;
			this.rbIRL_EntryAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIRL_EntryAll.ForeColor = SystemColors.ControlText;
			this.rbIRL_EntryAll.Location = new Point(9, 33);
			this.rbIRL_EntryAll.Name = "rbIRL_EntryAll";
			this.rbIRL_EntryAll.Size = new Size(94, 16);
			this.rbIRL_EntryAll.TabIndex = 2;
			this.rbIRL_EntryAll.TabStop = true;
			this.rbIRL_EntryAll.Text = "All Entries";
			this.rbIRL_EntryAll.TextAlign = ContentAlignment.MiddleCenter;
			// btnOk
			this.btnOk.Location = new Point(437, 208);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(78, 26);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "Ok";
			this.btnOk.Click += new EventHandler(this.ClickBtnOk);
			// gbxIO_PndgAll
			this.gbxIO_PndgAll.BackColor = SystemColors.Info;
			this.gbxIO_PndgAll.Controls.Add(this.rbIO_3PndgE);
			this.gbxIO_PndgAll.Controls.Add(this.rbIO_3AllE);
			this.gbxIO_PndgAll.Font = new Font("Verdana", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.gbxIO_PndgAll.Location = new Point(16, 158);
			this.gbxIO_PndgAll.Name = "gbxIO_PndgAll";
			this.gbxIO_PndgAll.Size = new Size(149, 96);
			this.gbxIO_PndgAll.TabIndex = 2;
			this.gbxIO_PndgAll.TabStop = false;
			this.gbxIO_PndgAll.Text = "Which  Entry ?";
			// rbIO_3PndgE
			this.rbIO_3PndgE.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIO_3PndgE.Location = new Point(8, 68);
			this.rbIO_3PndgE.Name = "rbIO_3PndgE";
			this.rbIO_3PndgE.Size = new Size(126, 16);
			this.rbIO_3PndgE.TabIndex = 1;
			this.rbIO_3PndgE.Text = "Pending Entries";
			// tbTSR_FileNo
			this.tbTSR_FileNo.CharacterCasing = CharacterCasing.Upper;
			this.tbTSR_FileNo.Enabled = false;
			this.tbTSR_FileNo.Font = new Font("Verdana", 9F);
			this.tbTSR_FileNo.Location = new Point(5, 73);
			this.tbTSR_FileNo.Name = "tbTSR_FileNo";
			this.tbTSR_FileNo.Size = new Size(100, 22);
			this.tbTSR_FileNo.TabIndex = 2;
			this.tbTSR_FileNo.Validating += new CancelEventHandler(this.VldtgCustCd);
			// rbTDL_NdxOrderGroup
			this.rbTDL_NdxOrderGroup.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbTDL_NdxOrderGroup.ForeColor = SystemColors.InfoText;
			this.rbTDL_NdxOrderGroup.Location = new Point(11, 99);
			this.rbTDL_NdxOrderGroup.Name = "rbTDL_NdxOrderGroup";
			this.rbTDL_NdxOrderGroup.Size = new Size(66, 17);
			this.rbTDL_NdxOrderGroup.TabIndex = 2;
			this.rbTDL_NdxOrderGroup.Text = "Group";
			this.rbTDL_NdxOrderGroup.TextAlign = ContentAlignment.MiddleCenter;
			// tabControl
			this.tabControl.Controls.Add(this.tpDefault);
			this.tabControl.Controls.Add(this.tpFileIndx);
			this.tabControl.Controls.Add(this.tpTeleDir);
			this.tabControl.Controls.Add(this.tpBdayList);
			this.tabControl.Controls.Add(this.tpTimeSheet);
			this.tabControl.Controls.Add(this.tpRefndLst);
			this.tabControl.Controls.Add(this.tpCatgory);
			this.tabControl.Controls.Add(this.tpRetFylgRep);
			this.tabControl.Controls.Add(this.tpFbtRetFylg);
			this.tabControl.Controls.Add(this.tpChallan);
			this.tabControl.Controls.Add(this.tpMLB);
			this.tabControl.Controls.Add(this.tpRepInOut);
			this.tabControl.Controls.Add(this.tpChllnReg);
			this.tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.HotTrack = true;
			this.tabControl.Location = new Point(7, 5);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.ShowToolTips = true;
			this.tabControl.Size = new Size(398, 308);
			this.tabControl.TabIndex = 2;
			// tpDefault
			this.tpDefault.AutoScroll = true;
			this.tpDefault.Controls.Add(this.lblNoOptions);
			this.tpDefault.Location = new Point(4, 22);
			this.tpDefault.Name = "tpDefault";
			this.tpDefault.Size = new Size(390, 282);
			this.tpDefault.TabIndex = 23;
			this.tpDefault.UseVisualStyleBackColor = true;
			// lblNoOptions
			this.lblNoOptions.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblNoOptions.Location = new Point(96, 216);
			this.lblNoOptions.Name = "lblNoOptions";
			this.lblNoOptions.Size = new Size(168, 29);
			this.lblNoOptions.TabIndex = 0;
			this.lblNoOptions.Text = "No more Options available for this Report";
			this.lblNoOptions.TextAlign = ContentAlignment.MiddleCenter;
			// tpTeleDir
			this.tpTeleDir.Controls.Add(this.gbxTDL_NdxOrder);
			this.tpTeleDir.Location = new Point(4, 22);
			this.tpTeleDir.Name = "tpTeleDir";
			this.tpTeleDir.Size = new Size(390, 282);
			this.tpTeleDir.TabIndex = 24;
			this.tpTeleDir.Text = "Telephone Directory";
			this.tpTeleDir.UseVisualStyleBackColor = true;
			// gbxTDL_NdxOrder
			this.gbxTDL_NdxOrder.BackColor = SystemColors.Info;
			this.gbxTDL_NdxOrder.Controls.Add(this.rbTDL_NdxOrderGroup);
			this.gbxTDL_NdxOrder.Controls.Add(this.rbTDL_NdxOrderFileNm);
			this.gbxTDL_NdxOrder.Controls.Add(this.rbTDL_NdxOrderFileNo);
			this.gbxTDL_NdxOrder.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
			this.gbxTDL_NdxOrder.ForeColor = SystemColors.HotTrack;
			this.gbxTDL_NdxOrder.Location = new Point(135, 76);
			this.gbxTDL_NdxOrder.Name = "gbxTDL_NdxOrder";
			this.gbxTDL_NdxOrder.Size = new Size(128, 128);
			this.gbxTDL_NdxOrder.TabIndex = 1;
			this.gbxTDL_NdxOrder.TabStop = false;
			this.gbxTDL_NdxOrder.Text = "Order-wise ?";
			// tpTimeSheet
			this.tpTimeSheet.BackColor = Color.LightCyan;
			this.tpTimeSheet.Controls.Add(this.tbTSR_ToDt);
			this.tpTimeSheet.Controls.Add(this.tbTSR_FromDt);
			this.tpTimeSheet.Controls.Add(this.lblTSR_ToDt);
			this.tpTimeSheet.Controls.Add(this.lblTSR_FromDt);
			this.tpTimeSheet.Controls.Add(this.gbxTSR_ClyUsr);
			this.tpTimeSheet.Controls.Add(this.gbxTSR_Order);
			this.tpTimeSheet.Location = new Point(4, 22);
			this.tpTimeSheet.Name = "tpTimeSheet";
			this.tpTimeSheet.Size = new Size(390, 282);
			this.tpTimeSheet.TabIndex = 31;
			this.tpTimeSheet.Text = "Time  Sheet";
			this.tpTimeSheet.UseVisualStyleBackColor = true;
			// tbTSR_ToDt
			this.tbTSR_ToDt.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tbTSR_ToDt.Location = new Point(232, 176);
			this.tbTSR_ToDt.Name = "tbTSR_ToDt";
			this.tbTSR_ToDt.Size = new Size(100, 21);
			this.tbTSR_ToDt.TabIndex = 9;
			this.tbTSR_ToDt.Text = "dd/mm/yyyy";
			this.tbTSR_ToDt.Visible = false;
			// gbxTSR_ClyUsr
			this.gbxTSR_ClyUsr.BackColor = SystemColors.Info;
			this.gbxTSR_ClyUsr.Controls.Add(this.cmbTSR_Usr);
			this.gbxTSR_ClyUsr.Controls.Add(this.tbTSR_FileNo);
			this.gbxTSR_ClyUsr.Controls.Add(this.rbTSR_2Partic);
			this.gbxTSR_ClyUsr.Controls.Add(this.rbTSR_2All);
			this.gbxTSR_ClyUsr.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxTSR_ClyUsr.ForeColor = SystemColors.HotTrack;
			this.gbxTSR_ClyUsr.Location = new Point(24, 128);
			this.gbxTSR_ClyUsr.Name = "gbxTSR_ClyUsr";
			this.gbxTSR_ClyUsr.Size = new Size(111, 100);
			this.gbxTSR_ClyUsr.TabIndex = 2;
			this.gbxTSR_ClyUsr.TabStop = false;
			this.gbxTSR_ClyUsr.Text = "Entries ?";
			this.gbxTSR_ClyUsr.Visible = false;
			// cmbTSR_Usr
			this.cmbTSR_Usr.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbTSR_Usr.DropDownWidth = 250;
			this.cmbTSR_Usr.Font = new Font("Verdana", 9F);
			this.cmbTSR_Usr.Location = new Point(64, 17);
			this.cmbTSR_Usr.Name = "cmbTSR_Usr";
			this.cmbTSR_Usr.Size = new Size(35, 22);
			this.cmbTSR_Usr.TabIndex = 3;
			this.cmbTSR_Usr.Visible = false;
			// rbTSR_2Partic
			this.rbTSR_2Partic.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbTSR_2Partic.ForeColor = SystemColors.ControlText;
			this.rbTSR_2Partic.Location = new Point(9, 48);
			this.rbTSR_2Partic.Name = "rbTSR_2Partic";
			this.rbTSR_2Partic.Size = new Size(92, 17);
			this.rbTSR_2Partic.TabIndex = 1;
			this.rbTSR_2Partic.Text = "Particular";
			this.rbTSR_2Partic.TextAlign = ContentAlignment.MiddleCenter;
			// rbTSR_2All
			this.rbTSR_2All.Checked = true;
			this.rbTSR_2All.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbTSR_2All.ForeColor = SystemColors.ControlText;
			this.rbTSR_2All.Location = new Point(9, 25);
			this.rbTSR_2All.Name = "rbTSR_2All";
			this.rbTSR_2All.Size = new Size(51, 15);
			this.rbTSR_2All.TabIndex = 0;
			this.rbTSR_2All.TabStop = true;
			this.rbTSR_2All.Text = "A l l";
			this.rbTSR_2All.TextAlign = ContentAlignment.MiddleCenter;
			// gbxTSR_Order
			this.gbxTSR_Order.BackColor = SystemColors.Info;
			this.gbxTSR_Order.Controls.Add(this.rbTSR_OrderStaff);
			this.gbxTSR_Order.Controls.Add(this.rbTSR_OrderFileNo);
			this.gbxTSR_Order.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxTSR_Order.ForeColor = SystemColors.HotTrack;
			this.gbxTSR_Order.Location = new Point(24, 24);
			this.gbxTSR_Order.Name = "gbxTSR_Order";
			this.gbxTSR_Order.Size = new Size(111, 80);
			this.gbxTSR_Order.TabIndex = 1;
			this.gbxTSR_Order.TabStop = false;
			this.gbxTSR_Order.Text = "Order-wise ?";
			// rbTSR_OrderFileNo
			this.rbTSR_OrderFileNo.Checked = true;
			this.rbTSR_OrderFileNo.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbTSR_OrderFileNo.ForeColor = SystemColors.ControlText;
			this.rbTSR_OrderFileNo.Location = new Point(9, 28);
			this.rbTSR_OrderFileNo.Name = "rbTSR_OrderFileNo";
			this.rbTSR_OrderFileNo.Size = new Size(66, 17);
			this.rbTSR_OrderFileNo.TabIndex = 0;
			this.rbTSR_OrderFileNo.TabStop = true;
			this.rbTSR_OrderFileNo.Text = "Client";
			this.rbTSR_OrderFileNo.TextAlign = ContentAlignment.MiddleCenter;
			// tpRefndLst
			this.tpRefndLst.Controls.Add(this.gbxIRL_Entry);
			this.tpRefndLst.Controls.Add(this.gbxIRL_ClyGrp);
			this.tpRefndLst.Controls.Add(this.gbxIRL_Order);
			this.tpRefndLst.Location = new Point(4, 22);
			this.tpRefndLst.Name = "tpRefndLst";
			this.tpRefndLst.Size = new Size(390, 282);
			this.tpRefndLst.TabIndex = 27;
			this.tpRefndLst.Text = "Refund List";
			this.tpRefndLst.UseVisualStyleBackColor = true;
			// gbxIRL_Entry
			this.gbxIRL_Entry.BackColor = SystemColors.Info;
			this.gbxIRL_Entry.Controls.Add(this.rbIRL_EntryAll);
			this.gbxIRL_Entry.Controls.Add(this.rbIRL_EntryPending);
			this.gbxIRL_Entry.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxIRL_Entry.ForeColor = SystemColors.HotTrack;
			this.gbxIRL_Entry.Location = new Point(208, 10);
			this.gbxIRL_Entry.Name = "gbxIRL_Entry";
			this.gbxIRL_Entry.Size = new Size(151, 86);
			this.gbxIRL_Entry.TabIndex = 4;
			this.gbxIRL_Entry.TabStop = false;
			this.gbxIRL_Entry.Text = "List  Of ?";
			// gbxIRL_Order
			this.gbxIRL_Order.BackColor = SystemColors.Info;
			this.gbxIRL_Order.Controls.Add(this.rbIRL_OrderStatus);
			this.gbxIRL_Order.Controls.Add(this.rbIRL_OrderAoCode);
			this.gbxIRL_Order.Controls.Add(this.rbIRL_OrderWard);
			this.gbxIRL_Order.Controls.Add(this.rbIRL_OrderGroup);
			this.gbxIRL_Order.Controls.Add(this.rbIRL_OrderFileNo);
			this.gbxIRL_Order.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxIRL_Order.ForeColor = SystemColors.HotTrack;
			this.gbxIRL_Order.Location = new Point(16, 10);
			this.gbxIRL_Order.Name = "gbxIRL_Order";
			this.gbxIRL_Order.Size = new Size(151, 142);
			this.gbxIRL_Order.TabIndex = 2;
			this.gbxIRL_Order.TabStop = false;
			this.gbxIRL_Order.Text = "Order-wise ?";
			// rbIRL_OrderStatus
			this.rbIRL_OrderStatus.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIRL_OrderStatus.ForeColor = SystemColors.ControlText;
			this.rbIRL_OrderStatus.Location = new Point(9, 119);
			this.rbIRL_OrderStatus.Name = "rbIRL_OrderStatus";
			this.rbIRL_OrderStatus.Size = new Size(68, 16);
			this.rbIRL_OrderStatus.TabIndex = 4;
			this.rbIRL_OrderStatus.Text = "Status";
			this.rbIRL_OrderStatus.TextAlign = ContentAlignment.MiddleCenter;
			this.rbIRL_OrderStatus.CheckedChanged += new EventHandler(this.ccIRL_Order);
			// rbIRL_OrderWard
			this.rbIRL_OrderWard.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIRL_OrderWard.ForeColor = SystemColors.ControlText;
			this.rbIRL_OrderWard.Location = new Point(9, 74);
			this.rbIRL_OrderWard.Name = "rbIRL_OrderWard";
			this.rbIRL_OrderWard.Size = new Size(61, 17);
			this.rbIRL_OrderWard.TabIndex = 2;
			this.rbIRL_OrderWard.Text = "Ward";
			this.rbIRL_OrderWard.TextAlign = ContentAlignment.MiddleCenter;
			this.rbIRL_OrderWard.CheckedChanged += new EventHandler(this.ccIRL_Order);
			// rbIRL_OrderGroup
			this.rbIRL_OrderGroup.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbIRL_OrderGroup.ForeColor = SystemColors.ControlText;
			this.rbIRL_OrderGroup.Location = new Point(9, 50);
			this.rbIRL_OrderGroup.Name = "rbIRL_OrderGroup";
			this.rbIRL_OrderGroup.Size = new Size(66, 17);
			this.rbIRL_OrderGroup.TabIndex = 1;
			this.rbIRL_OrderGroup.Text = "Group";
			this.rbIRL_OrderGroup.TextAlign = ContentAlignment.MiddleCenter;
			this.rbIRL_OrderGroup.CheckedChanged += new EventHandler(this.ccIRL_Order);
			// tpCatgory
			this.tpCatgory.Controls.Add(this.gbxRCL_Catgry);
			this.tpCatgory.Location = new Point(4, 22);
			this.tpCatgory.Name = "tpCatgory";
			this.tpCatgory.Size = new Size(390, 282);
			this.tpCatgory.TabIndex = 32;
			this.tpCatgory.Text = "Category Listing";
			this.tpCatgory.UseVisualStyleBackColor = true;
			// gbxRCL_Catgry
			this.gbxRCL_Catgry.BackColor = SystemColors.Info;
			this.gbxRCL_Catgry.Controls.Add(this.cmbRCL_Catgry);
			this.gbxRCL_Catgry.Font = new Font("Verdana", 8.5F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxRCL_Catgry.ForeColor = SystemColors.HotTrack;
			this.gbxRCL_Catgry.Location = new Point(98, 82);
			this.gbxRCL_Catgry.Name = "gbxRCL_Catgry";
			this.gbxRCL_Catgry.Size = new Size(202, 100);
			this.gbxRCL_Catgry.TabIndex = 3;
			this.gbxRCL_Catgry.TabStop = false;
			this.gbxRCL_Catgry.Text = "Select Category   ?";
			// cmbRCL_Catgry
			this.cmbRCL_Catgry.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbRCL_Catgry.DropDownWidth = 250;
			this.cmbRCL_Catgry.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbRCL_Catgry.Location = new Point(6, 42);
			this.cmbRCL_Catgry.Name = "cmbRCL_Catgry";
			this.cmbRCL_Catgry.Size = new Size(190, 23);
			this.cmbRCL_Catgry.TabIndex = 5;
			this.cmbRCL_Catgry.SelectedIndexChanged += new EventHandler(this.SicCmbOther);
			// tpFbtRetFylg
			this.tpFbtRetFylg.Controls.Add(this.gbxFRF_Entry);
			this.tpFbtRetFylg.Controls.Add(this.gbxFRF_Field);
			this.tpFbtRetFylg.Controls.Add(this.gbxFRF_ClyGrp);
			this.tpFbtRetFylg.Controls.Add(this.gbxFRF_Order);
			this.tpFbtRetFylg.Location = new Point(4, 22);
			this.tpFbtRetFylg.Name = "tpFbtRetFylg";
			this.tpFbtRetFylg.Size = new Size(390, 282);
			this.tpFbtRetFylg.TabIndex = 34;
			this.tpFbtRetFylg.Text = "FBT Return Filing Report";
			this.tpFbtRetFylg.UseVisualStyleBackColor = true;
			// gbxFRF_Entry
			this.gbxFRF_Entry.BackColor = SystemColors.Info;
			this.gbxFRF_Entry.Controls.Add(this.rbFRF_EntryAll);
			this.gbxFRF_Entry.Controls.Add(this.rbFRF_EntryFiled);
			this.gbxFRF_Entry.Controls.Add(this.rbFRF_EntryPending);
			this.gbxFRF_Entry.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxFRF_Entry.ForeColor = SystemColors.HotTrack;
			this.gbxFRF_Entry.Location = new Point(225, 174);
			this.gbxFRF_Entry.Name = "gbxFRF_Entry";
			this.gbxFRF_Entry.Size = new Size(105, 100);
			this.gbxFRF_Entry.TabIndex = 11;
			this.gbxFRF_Entry.TabStop = false;
			this.gbxFRF_Entry.Text = "Entries ?";
			// rbFRF_EntryAll
			this.rbFRF_EntryAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFRF_EntryAll.ForeColor = SystemColors.ControlText;
			this.rbFRF_EntryAll.Location = new Point(9, 76);
			this.rbFRF_EntryAll.Name = "rbFRF_EntryAll";
			this.rbFRF_EntryAll.Size = new Size(44, 15);
			this.rbFRF_EntryAll.TabIndex = 2;
			this.rbFRF_EntryAll.Text = "All";
			this.rbFRF_EntryAll.TextAlign = ContentAlignment.MiddleCenter;
			// rbFRF_EntryFiled
			this.rbFRF_EntryFiled.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFRF_EntryFiled.ForeColor = SystemColors.ControlText;
			this.rbFRF_EntryFiled.Location = new Point(9, 52);
			this.rbFRF_EntryFiled.Name = "rbFRF_EntryFiled";
			this.rbFRF_EntryFiled.Size = new Size(59, 17);
			this.rbFRF_EntryFiled.TabIndex = 1;
			this.rbFRF_EntryFiled.Text = "Filed";
			this.rbFRF_EntryFiled.TextAlign = ContentAlignment.MiddleCenter;
			// rbFRF_EntryPending
			this.rbFRF_EntryPending.Checked = true;
			this.rbFRF_EntryPending.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFRF_EntryPending.ForeColor = SystemColors.ControlText;
			this.rbFRF_EntryPending.Location = new Point(9, 25);
			this.rbFRF_EntryPending.Name = "rbFRF_EntryPending";
			this.rbFRF_EntryPending.Size = new Size(79, 18);
			this.rbFRF_EntryPending.TabIndex = 0;
			this.rbFRF_EntryPending.TabStop = true;
			this.rbFRF_EntryPending.Text = "Pending";
			this.rbFRF_EntryPending.TextAlign = ContentAlignment.MiddleCenter;
			// gbxFRF_Field
			this.gbxFRF_Field.BackColor = SystemColors.Info;
			this.gbxFRF_Field.Controls.Add(this.rbFRF_FieldGir);
			this.gbxFRF_Field.Controls.Add(this.rbFRF_FieldPan);
			this.gbxFRF_Field.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxFRF_Field.ForeColor = SystemColors.HotTrack;
			this.gbxFRF_Field.Location = new Point(225, 12);
			this.gbxFRF_Field.Name = "gbxFRF_Field";
			this.gbxFRF_Field.Size = new Size(105, 120);
			this.gbxFRF_Field.TabIndex = 10;
			this.gbxFRF_Field.TabStop = false;
			this.gbxFRF_Field.Text = "Info ?";
			// rbFRF_FieldGir
			this.rbFRF_FieldGir.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFRF_FieldGir.ForeColor = SystemColors.ControlText;
			this.rbFRF_FieldGir.Location = new Point(9, 73);
			this.rbFRF_FieldGir.Name = "rbFRF_FieldGir";
			this.rbFRF_FieldGir.Size = new Size(63, 18);
			this.rbFRF_FieldGir.TabIndex = 1;
			this.rbFRF_FieldGir.Text = "GIR #";
			this.rbFRF_FieldGir.TextAlign = ContentAlignment.MiddleCenter;
			// rbFRF_FieldPan
			this.rbFRF_FieldPan.Checked = true;
			this.rbFRF_FieldPan.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFRF_FieldPan.ForeColor = SystemColors.ControlText;
			this.rbFRF_FieldPan.Location = new Point(9, 46);
			this.rbFRF_FieldPan.Name = "rbFRF_FieldPan";
			this.rbFRF_FieldPan.Size = new Size(66, 16);
			this.rbFRF_FieldPan.TabIndex = 0;
			this.rbFRF_FieldPan.TabStop = true;
			this.rbFRF_FieldPan.Text = "PAN #";
			this.rbFRF_FieldPan.TextAlign = ContentAlignment.MiddleCenter;
			// gbxFRF_ClyGrp
			this.gbxFRF_ClyGrp.BackColor = SystemColors.Info;
			this.gbxFRF_ClyGrp.Controls.Add(this.cmbFRF_Stat);
			this.gbxFRF_ClyGrp.Controls.Add(this.cmbFRF_AoCd);
			this.gbxFRF_ClyGrp.Controls.Add(this.cmbFRF_Ward);
			this.gbxFRF_ClyGrp.Controls.Add(this.cmbFRF_Grp);
			this.gbxFRF_ClyGrp.Controls.Add(this.tbFRF_CustCd);
			this.gbxFRF_ClyGrp.Controls.Add(this.rbFRF_ClyGrpPartic);
			this.gbxFRF_ClyGrp.Controls.Add(this.rbFRF_ClyGrpAll);
			this.gbxFRF_ClyGrp.Font = new Font("Verdana", 8.5F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxFRF_ClyGrp.ForeColor = SystemColors.HotTrack;
			this.gbxFRF_ClyGrp.Location = new Point(30, 174);
			this.gbxFRF_ClyGrp.Name = "gbxFRF_ClyGrp";
			this.gbxFRF_ClyGrp.Size = new Size(127, 100);
			this.gbxFRF_ClyGrp.TabIndex = 9;
			this.gbxFRF_ClyGrp.TabStop = false;
			this.gbxFRF_ClyGrp.Text = "Which Order ?";
			// cmbFRF_Stat
			this.cmbFRF_Stat.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbFRF_Stat.DropDownWidth = 250;
			this.cmbFRF_Stat.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbFRF_Stat.Location = new Point(104, 45);
			this.cmbFRF_Stat.Name = "cmbFRF_Stat";
			this.cmbFRF_Stat.Size = new Size(18, 23);
			this.cmbFRF_Stat.TabIndex = 6;
			this.cmbFRF_Stat.Visible = false;
			// cmbFRF_AoCd
			this.cmbFRF_AoCd.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbFRF_AoCd.DropDownWidth = 250;
			this.cmbFRF_AoCd.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbFRF_AoCd.Location = new Point(61, 17);
			this.cmbFRF_AoCd.Name = "cmbFRF_AoCd";
			this.cmbFRF_AoCd.Size = new Size(18, 23);
			this.cmbFRF_AoCd.TabIndex = 5;
			this.cmbFRF_AoCd.Visible = false;
			// cmbFRF_Ward
			this.cmbFRF_Ward.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbFRF_Ward.DropDownWidth = 250;
			this.cmbFRF_Ward.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbFRF_Ward.Location = new Point(104, 17);
			this.cmbFRF_Ward.Name = "cmbFRF_Ward";
			this.cmbFRF_Ward.Size = new Size(19, 23);
			this.cmbFRF_Ward.TabIndex = 4;
			this.cmbFRF_Ward.Visible = false;
			// cmbFRF_Grp
			this.cmbFRF_Grp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbFRF_Grp.DropDownWidth = 250;
			this.cmbFRF_Grp.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbFRF_Grp.Location = new Point(81, 17);
			this.cmbFRF_Grp.Name = "cmbFRF_Grp";
			this.cmbFRF_Grp.Size = new Size(20, 23);
			this.cmbFRF_Grp.TabIndex = 3;
			this.cmbFRF_Grp.Visible = false;
			this.cmbFRF_Grp.SelectedValueChanged += new EventHandler(this.SicCmbOther);
			// tbFRF_CustCd
			this.tbFRF_CustCd.CharacterCasing = CharacterCasing.Upper;
			this.tbFRF_CustCd.Enabled = false;
			this.tbFRF_CustCd.Font = new Font("Verdana", 8.5F);
			this.tbFRF_CustCd.Location = new Point(5, 73);
			this.tbFRF_CustCd.MaxLength = 100;
			this.tbFRF_CustCd.Name = "tbFRF_CustCd";
			this.tbFRF_CustCd.Size = new Size(100, 21);
			this.tbFRF_CustCd.TabIndex = 2;
			this.tbFRF_CustCd.Validating += new CancelEventHandler(this.VldtgCustCd);
			// rbFRF_ClyGrpPartic
			this.rbFRF_ClyGrpPartic.AutoSize = true;
			this.rbFRF_ClyGrpPartic.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFRF_ClyGrpPartic.ForeColor = SystemColors.ControlText;
			this.rbFRF_ClyGrpPartic.Location = new Point(9, 48);
			this.rbFRF_ClyGrpPartic.Name = "rbFRF_ClyGrpPartic";
			this.rbFRF_ClyGrpPartic.Size = new Size(76, 17);
			this.rbFRF_ClyGrpPartic.TabIndex = 1;
			this.rbFRF_ClyGrpPartic.Text = "Specific";
			this.rbFRF_ClyGrpPartic.TextAlign = ContentAlignment.MiddleCenter;
			this.rbFRF_ClyGrpPartic.CheckedChanged += new EventHandler(this.ccFRF_Combo);
			// rbFRF_ClyGrpAll
			this.rbFRF_ClyGrpAll.Checked = true;
			this.rbFRF_ClyGrpAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFRF_ClyGrpAll.ForeColor = SystemColors.ControlText;
			this.rbFRF_ClyGrpAll.Location = new Point(9, 25);
			this.rbFRF_ClyGrpAll.Name = "rbFRF_ClyGrpAll";
			this.rbFRF_ClyGrpAll.Size = new Size(51, 15);
			this.rbFRF_ClyGrpAll.TabIndex = 0;
			this.rbFRF_ClyGrpAll.TabStop = true;
			this.rbFRF_ClyGrpAll.Text = "A l l";
			this.rbFRF_ClyGrpAll.TextAlign = ContentAlignment.MiddleCenter;
			this.rbFRF_ClyGrpAll.CheckedChanged += new EventHandler(this.ccFRF_Combo);
			// gbxFRF_Order
			this.gbxFRF_Order.BackColor = SystemColors.Info;
			this.gbxFRF_Order.Controls.Add(this.rbFRF_OrderStatus);
			this.gbxFRF_Order.Controls.Add(this.rbFRF_OrderAoCode);
			this.gbxFRF_Order.Controls.Add(this.rbFRF_OrderWard);
			this.gbxFRF_Order.Controls.Add(this.rbFRF_OrderGroup);
			this.gbxFRF_Order.Controls.Add(this.rbFRF_OrderFileNo);
			this.gbxFRF_Order.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxFRF_Order.ForeColor = SystemColors.HotTrack;
			this.gbxFRF_Order.Location = new Point(30, 12);
			this.gbxFRF_Order.Name = "gbxFRF_Order";
			this.gbxFRF_Order.Size = new Size(127, 142);
			this.gbxFRF_Order.TabIndex = 3;
			this.gbxFRF_Order.TabStop = false;
			this.gbxFRF_Order.Text = "Order-wise ?";
			// rbFRF_OrderStatus
			this.rbFRF_OrderStatus.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFRF_OrderStatus.ForeColor = SystemColors.ControlText;
			this.rbFRF_OrderStatus.Location = new Point(9, 119);
			this.rbFRF_OrderStatus.Name = "rbFRF_OrderStatus";
			this.rbFRF_OrderStatus.Size = new Size(68, 17);
			this.rbFRF_OrderStatus.TabIndex = 4;
			this.rbFRF_OrderStatus.Text = "Status";
			this.rbFRF_OrderStatus.TextAlign = ContentAlignment.MiddleCenter;
			this.rbFRF_OrderStatus.CheckedChanged += new EventHandler(this.ccFRF_Order);
			// rbFRF_OrderAoCode
			this.rbFRF_OrderAoCode.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFRF_OrderAoCode.ForeColor = SystemColors.ControlText;
			this.rbFRF_OrderAoCode.Location = new Point(9, 97);
			this.rbFRF_OrderAoCode.Name = "rbFRF_OrderAoCode";
			this.rbFRF_OrderAoCode.Size = new Size(81, 16);
			this.rbFRF_OrderAoCode.TabIndex = 3;
			this.rbFRF_OrderAoCode.Text = "AO Code";
			this.rbFRF_OrderAoCode.TextAlign = ContentAlignment.MiddleCenter;
			this.rbFRF_OrderAoCode.CheckedChanged += new EventHandler(this.ccFRF_Order);
			// rbFRF_OrderWard
			this.rbFRF_OrderWard.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFRF_OrderWard.ForeColor = SystemColors.ControlText;
			this.rbFRF_OrderWard.Location = new Point(9, 74);
			this.rbFRF_OrderWard.Name = "rbFRF_OrderWard";
			this.rbFRF_OrderWard.Size = new Size(61, 16);
			this.rbFRF_OrderWard.TabIndex = 2;
			this.rbFRF_OrderWard.Text = "Ward";
			this.rbFRF_OrderWard.TextAlign = ContentAlignment.MiddleCenter;
			this.rbFRF_OrderWard.CheckedChanged += new EventHandler(this.ccFRF_Order);
			// rbFRF_OrderGroup
			this.rbFRF_OrderGroup.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFRF_OrderGroup.ForeColor = SystemColors.ControlText;
			this.rbFRF_OrderGroup.Location = new Point(9, 50);
			this.rbFRF_OrderGroup.Name = "rbFRF_OrderGroup";
			this.rbFRF_OrderGroup.Size = new Size(66, 17);
			this.rbFRF_OrderGroup.TabIndex = 1;
			this.rbFRF_OrderGroup.Text = "Group";
			this.rbFRF_OrderGroup.TextAlign = ContentAlignment.MiddleCenter;
			this.rbFRF_OrderGroup.CheckedChanged += new EventHandler(this.ccFRF_Order);
			// rbFRF_OrderFileNo
			this.rbFRF_OrderFileNo.Checked = true;
			this.rbFRF_OrderFileNo.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.rbFRF_OrderFileNo.ForeColor = SystemColors.ControlText;
			this.rbFRF_OrderFileNo.Location = new Point(9, 27);
			this.rbFRF_OrderFileNo.Name = "rbFRF_OrderFileNo";
			this.rbFRF_OrderFileNo.Size = new Size(64, 17);
			this.rbFRF_OrderFileNo.TabIndex = 0;
			this.rbFRF_OrderFileNo.TabStop = true;
			this.rbFRF_OrderFileNo.Text = "Client";
			this.rbFRF_OrderFileNo.TextAlign = ContentAlignment.MiddleCenter;
			this.rbFRF_OrderFileNo.CheckedChanged += new EventHandler(this.ccFRF_Order);
			// tpRepInOut
			this.tpRepInOut.BackColor = Color.LightCyan;
			this.tpRepInOut.Controls.Add(this.lblTo);
			this.tpRepInOut.Controls.Add(this.lblFrom);
			this.tpRepInOut.Controls.Add(this.tbIO_ToDt);
			this.tpRepInOut.Controls.Add(this.tbIO_FromDt);
			this.tpRepInOut.Controls.Add(this.gbxIO_PndgAll);
			this.tpRepInOut.Controls.Add(this.gbxIO_ClyGrp);
			this.tpRepInOut.Controls.Add(this.gbx_IO);
			this.tpRepInOut.Location = new Point(4, 22);
			this.tpRepInOut.Name = "tpRepInOut";
			this.tpRepInOut.Size = new Size(390, 282);
			this.tpRepInOut.TabIndex = 28;
			this.tpRepInOut.Text = "Inward / Outward";
			this.tpRepInOut.UseVisualStyleBackColor = true;
			// lblTo
			this.lblTo.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.lblTo.Location = new Point(210, 218);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new Size(25, 14);
			this.lblTo.TabIndex = 6;
			this.lblTo.Text = "To";
			this.lblTo.TextAlign = ContentAlignment.MiddleRight;
			// lblFrom
			this.lblFrom.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
			this.lblFrom.Location = new Point(213, 181);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new Size(41, 13);
			this.lblFrom.TabIndex = 5;
			this.lblFrom.Text = "From";
			this.lblFrom.TextAlign = ContentAlignment.MiddleRight;
			// tbIO_ToDt
			this.tbIO_ToDt.BackColor = SystemColors.Info;
			this.tbIO_ToDt.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tbIO_ToDt.Location = new Point(261, 216);
			this.tbIO_ToDt.Name = "tbIO_ToDt";
			this.tbIO_ToDt.Size = new Size(96, 21);
			this.tbIO_ToDt.TabIndex = 4;
			this.tbIO_ToDt.Text = "dd/mm/yyyy";
			// tbIO_FromDt
			this.tbIO_FromDt.BackColor = SystemColors.Info;
			this.tbIO_FromDt.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tbIO_FromDt.Location = new Point(261, 176);
			this.tbIO_FromDt.Name = "tbIO_FromDt";
			this.tbIO_FromDt.Size = new Size(97, 21);
			this.tbIO_FromDt.TabIndex = 3;
			this.tbIO_FromDt.Text = "dd/mm/yyyy";
			// gbxIO_ClyGrp
			this.gbxIO_ClyGrp.BackColor = Color.Linen;
			this.gbxIO_ClyGrp.Controls.Add(this.cmbIO_Grp);
			this.gbxIO_ClyGrp.Controls.Add(this.tbIO_FileNo);
			this.gbxIO_ClyGrp.Controls.Add(this.rbIO_2Grp);
			this.gbxIO_ClyGrp.Controls.Add(this.rbIO_2Cly);
			this.gbxIO_ClyGrp.Font = new Font("Verdana", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.gbxIO_ClyGrp.Location = new Point(215, 24);
			this.gbxIO_ClyGrp.Name = "gbxIO_ClyGrp";
			this.gbxIO_ClyGrp.Size = new Size(144, 109);
			this.gbxIO_ClyGrp.TabIndex = 1;
			this.gbxIO_ClyGrp.TabStop = false;
			this.gbxIO_ClyGrp.Text = "For ?";
			// tpChllnReg
			this.tpChllnReg.Controls.Add(this.gbxRChR_ChllnGrp);
			this.tpChllnReg.Controls.Add(this.gbxRChR_ChllnInstlmt);
			this.tpChllnReg.Controls.Add(this.gbxRChR_Chlln);
			this.tpChllnReg.Location = new Point(4, 22);
			this.tpChllnReg.Name = "tpChllnReg";
			this.tpChllnReg.Size = new Size(390, 282);
			this.tpChllnReg.TabIndex = 33;
			this.tpChllnReg.Text = "Challan Register";
			this.tpChllnReg.UseVisualStyleBackColor = true;
			// gbxRChR_ChllnGrp
			this.gbxRChR_ChllnGrp.BackColor = SystemColors.Info;
			this.gbxRChR_ChllnGrp.Controls.Add(this.cmbRChR_ChllnGrp);
			this.gbxRChR_ChllnGrp.Font = new Font("Verdana", 9F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxRChR_ChllnGrp.ForeColor = SystemColors.HotTrack;
			this.gbxRChR_ChllnGrp.Location = new Point(16, 140);
			this.gbxRChR_ChllnGrp.Name = "gbxRChR_ChllnGrp";
			this.gbxRChR_ChllnGrp.Size = new Size(165, 76);
			this.gbxRChR_ChllnGrp.TabIndex = 7;
			this.gbxRChR_ChllnGrp.TabStop = false;
			this.gbxRChR_ChllnGrp.Text = "Select  Group ?";
			// cmbRChR_ChllnGrp
			this.cmbRChR_ChllnGrp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbRChR_ChllnGrp.DropDownWidth = 300;
			this.cmbRChR_ChllnGrp.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbRChR_ChllnGrp.Location = new Point(7, 40);
			this.cmbRChR_ChllnGrp.Name = "cmbRChR_ChllnGrp";
			this.cmbRChR_ChllnGrp.Size = new Size(152, 23);
			this.cmbRChR_ChllnGrp.TabIndex = 3;
			this.cmbRChR_ChllnGrp.SelectedIndexChanged += new EventHandler(this.SicCmbOther);
			// gbxRChR_ChllnInstlmt
			this.gbxRChR_ChllnInstlmt.BackColor = SystemColors.Info;
			this.gbxRChR_ChllnInstlmt.Controls.Add(this.cmbRChR_ChllnInstlmt);
			this.gbxRChR_ChllnInstlmt.Font = new Font("Verdana", 8.5F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxRChR_ChllnInstlmt.ForeColor = SystemColors.HotTrack;
			this.gbxRChR_ChllnInstlmt.Location = new Point(207, 140);
			this.gbxRChR_ChllnInstlmt.Name = "gbxRChR_ChllnInstlmt";
			this.gbxRChR_ChllnInstlmt.Size = new Size(165, 76);
			this.gbxRChR_ChllnInstlmt.TabIndex = 6;
			this.gbxRChR_ChllnInstlmt.TabStop = false;
			this.gbxRChR_ChllnInstlmt.Text = "Select  Instalment  ?";
			// cmbRChR_ChllnInstlmt
			this.cmbRChR_ChllnInstlmt.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbRChR_ChllnInstlmt.DropDownWidth = 150;
			this.cmbRChR_ChllnInstlmt.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbRChR_ChllnInstlmt.Location = new Point(6, 40);
			this.cmbRChR_ChllnInstlmt.Name = "cmbRChR_ChllnInstlmt";
			this.cmbRChR_ChllnInstlmt.Size = new Size(152, 23);
			this.cmbRChR_ChllnInstlmt.TabIndex = 5;
			// gbxRChR_Chlln
			this.gbxRChR_Chlln.BackColor = SystemColors.Info;
			this.gbxRChR_Chlln.Controls.Add(this.cmbRChR_Chlln);
			this.gbxRChR_Chlln.Font = new Font("Verdana", 8.5F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))));
			this.gbxRChR_Chlln.ForeColor = SystemColors.HotTrack;
			this.gbxRChR_Chlln.Location = new Point(84, 16);
			this.gbxRChR_Chlln.Name = "gbxRChR_Chlln";
			this.gbxRChR_Chlln.Size = new Size(233, 100);
			this.gbxRChR_Chlln.TabIndex = 4;
			this.gbxRChR_Chlln.TabStop = false;
			this.gbxRChR_Chlln.Text = "Select  Challan  ?";
			// cmbRChR_Chlln
			this.cmbRChR_Chlln.DropDownHeight = 136;
			this.cmbRChR_Chlln.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbRChR_Chlln.DropDownWidth = 175;
			this.cmbRChR_Chlln.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbRChR_Chlln.IntegralHeight = false;
			this.cmbRChR_Chlln.Location = new Point(6, 42);
			this.cmbRChR_Chlln.Name = "cmbRChR_Chlln";
			this.cmbRChR_Chlln.Size = new Size(221, 23);
			this.cmbRChR_Chlln.TabIndex = 5;
			this.cmbRChR_Chlln.SelectedIndexChanged += new EventHandler(this.SicCmbChlln);
			// btnCancel
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(437, 248);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(78, 26);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			// gbxOutputFormat
			this.gbxOutputFormat.BackColor = Color.Aqua;
			this.gbxOutputFormat.Controls.Add(this.rbOutputFormatExcel_Csv);
			this.gbxOutputFormat.Controls.Add(this.rbOutputFormatText);
			this.gbxOutputFormat.Controls.Add(this.rbOutputFormatTX);
			this.gbxOutputFormat.Controls.Add(this.cbxPrintSpecialCharacters);
			this.gbxOutputFormat.Font = new Font("Verdana", 9.25F, ((FontStyle)(((FontStyle.Bold | FontStyle.Italic) | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
			this.gbxOutputFormat.ForeColor = SystemColors.HotTrack;
			this.gbxOutputFormat.Location = new Point(411, 26);
			this.gbxOutputFormat.Name = "gbxOutputFormat";
			this.gbxOutputFormat.Size = new Size(126, 153);
			this.gbxOutputFormat.TabIndex = 15;
			this.gbxOutputFormat.TabStop = false;
			this.gbxOutputFormat.Text = "Report Type";
			// rbOutputFormatExcel_Csv
			this.rbOutputFormatExcel_Csv.Font = new Font("Verdana", 9F, FontStyle.Bold);
			this.rbOutputFormatExcel_Csv.ForeColor = SystemColors.ControlText;
			this.rbOutputFormatExcel_Csv.Location = new Point(8, 58);
			this.rbOutputFormatExcel_Csv.Name = "rbOutputFormatExcel_Csv";
			this.rbOutputFormatExcel_Csv.Size = new Size(116, 18);
			this.rbOutputFormatExcel_Csv.TabIndex = 8;
			this.rbOutputFormatExcel_Csv.Text = "Excel  (Csv)";
			// rbOutputFormatText
			this.rbOutputFormatText.Checked = true;
			this.rbOutputFormatText.Font = new Font("Verdana", 9F, FontStyle.Bold);
			this.rbOutputFormatText.ForeColor = SystemColors.ControlText;
			this.rbOutputFormatText.Location = new Point(8, 84);
			this.rbOutputFormatText.Name = "rbOutputFormatText";
			this.rbOutputFormatText.Size = new Size(57, 17);
			this.rbOutputFormatText.TabIndex = 1;
			this.rbOutputFormatText.TabStop = true;
			this.rbOutputFormatText.Text = "Text";
			// rbOutputFormatTX
			this.rbOutputFormatTX.Font = new Font("Verdana", 9F, FontStyle.Bold);
			this.rbOutputFormatTX.ForeColor = SystemColors.ControlText;
			this.rbOutputFormatTX.Location = new Point(8, 33);
			this.rbOutputFormatTX.Name = "rbOutputFormatTX";
			this.rbOutputFormatTX.Size = new Size(94, 17);
			this.rbOutputFormatTX.TabIndex = 0;
			this.rbOutputFormatTX.Text = "Document";
			// cbxPrintSpecialCharacters
			this.cbxPrintSpecialCharacters.BackColor = Color.LightBlue;
			this.cbxPrintSpecialCharacters.Checked = true;
			this.cbxPrintSpecialCharacters.CheckState = CheckState.Checked;
			this.cbxPrintSpecialCharacters.Cursor = Cursors.Hand;
			this.cbxPrintSpecialCharacters.Font = new Font("Verdana", 7.5F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
			this.cbxPrintSpecialCharacters.Location = new Point(5, 106);
			this.cbxPrintSpecialCharacters.Name = "cbxPrintSpecialCharacters";
			this.cbxPrintSpecialCharacters.Size = new Size(115, 42);
			this.cbxPrintSpecialCharacters.TabIndex = 7;
			this.cbxPrintSpecialCharacters.Text = "Print  Text Formatting Characters";
			this.cbxPrintSpecialCharacters.TextAlign = ContentAlignment.MiddleCenter;
			this.cbxPrintSpecialCharacters.UseVisualStyleBackColor = false;
			// FrmRepOptsMis
			this.AutoScaleDimensions = new SizeF(7F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.LightGoldenrodYellow;
			this.ClientSize = new Size(545, 318);
			this.Controls.Add(this.gbxOutputFormat);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.HelpButton = true;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmRepOptsMis";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.tpBdayList.ResumeLayout(false);
			this.tpBdayList.PerformLayout();
			this.gbxBL_For.ResumeLayout(false);
			this.gbxIRL_ClyGrp.ResumeLayout(false);
			this.gbxIRL_ClyGrp.PerformLayout();
			this.gbxRFR_Field.ResumeLayout(false);
			this.gbxRFR_ClyGrp.ResumeLayout(false);
			this.gbxRFR_ClyGrp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLetterPad)).EndInit();
			this.tpChallan.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudChlnLines)).EndInit();
			this.gbx_IO.ResumeLayout(false);
			this.tpFileIndx.ResumeLayout(false);
			this.gbxFI_NdxOrder.ResumeLayout(false);
			this.tpRetFylgRep.ResumeLayout(false);
			this.gbxRFR_Entry.ResumeLayout(false);
			this.gbxRFR_RDate.ResumeLayout(false);
			this.gbxRFR_Order.ResumeLayout(false);
			this.gbxRFR_Order.PerformLayout();
			this.gbxLabelling.ResumeLayout(false);
			this.tpMLB.ResumeLayout(false);
			this.gbxMailing.ResumeLayout(false);
			this.gbxMailing.PerformLayout();
			this.gbxMailLblAddr.ResumeLayout(false);
			this.gbxIO_PndgAll.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tpDefault.ResumeLayout(false);
			this.tpTeleDir.ResumeLayout(false);
			this.gbxTDL_NdxOrder.ResumeLayout(false);
			this.tpTimeSheet.ResumeLayout(false);
			this.tpTimeSheet.PerformLayout();
			this.gbxTSR_ClyUsr.ResumeLayout(false);
			this.gbxTSR_ClyUsr.PerformLayout();
			this.gbxTSR_Order.ResumeLayout(false);
			this.tpRefndLst.ResumeLayout(false);
			this.gbxIRL_Entry.ResumeLayout(false);
			this.gbxIRL_Order.ResumeLayout(false);
			this.tpCatgory.ResumeLayout(false);
			this.gbxRCL_Catgry.ResumeLayout(false);
			this.tpFbtRetFylg.ResumeLayout(false);
			this.gbxFRF_Entry.ResumeLayout(false);
			this.gbxFRF_Field.ResumeLayout(false);
			this.gbxFRF_ClyGrp.ResumeLayout(false);
			this.gbxFRF_ClyGrp.PerformLayout();
			this.gbxFRF_Order.ResumeLayout(false);
			this.tpRepInOut.ResumeLayout(false);
			this.tpRepInOut.PerformLayout();
			this.gbxIO_ClyGrp.ResumeLayout(false);
			this.gbxIO_ClyGrp.PerformLayout();
			this.tpChllnReg.ResumeLayout(false);
			this.gbxRChR_ChllnGrp.ResumeLayout(false);
			this.gbxRChR_ChllnInstlmt.ResumeLayout(false);
			this.gbxRChR_Chlln.ResumeLayout(false);
			this.gbxOutputFormat.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private TextBox tbIO_ToDt;
		private Label lblRBL_ToDt;
		/// <summary>
		/// Sits on tpDefault, the page shown for modules that have no case in CustomInitialize.
		/// </summary>
		private Label lblNoOptions;
		private GroupBox gbxIRL_Order;
		private GroupBox gbxMailLblAddr;
		private RadioButton rbRFR_RDateD31_7;
		private RadioButton rbIRL_OrderStatus;
		private RadioButton rbIO_3PndgE;
		private RadioButton rbRFR_OrderAoCode;
		private GroupBox gbxRFR_RDate;
		private TabPage tpTimeSheet;
		/// <summary>
		/// The designer gives it no starting text and a MaxLength of 16. DataEntryValid compares it
		/// only against the dd/mm/yyyy placeholder.
		/// </summary>
		private TextBox tbMLG_MailDate_Str;
		/// <summary>
		/// No module selects this page in CustomInitialize, so Clear removes it each time and it is
		/// never shown.
		/// </summary>
		private TabPage tpRepInOut;
		private RadioButton rbResi;
		private GroupBox gbxTSR_Order;
		private RadioButton rbRFR_OrderWard;
		private RadioButton rbTSR_OrderFileNo;
		private RadioButton rbTSR_2All;
		private TabPage tpRefndLst;
		private RadioButton rbRFR_OrderFileNo;
		private Label lblLetterPad;
		private RadioButton rbIRL_ClyGrpAll;
		private RadioButton rbIRL_OrderWard;
		private GroupBox gbxIO_ClyGrp;
		private TextBox tbIO_FromDt;
		private RadioButton rbRFR_ClyGrpAll;
		private ComboBox cmbTSR_Usr;
		private GroupBox gbxTSR_ClyUsr;
		/// <summary>
		/// Checked by default, so both birthday date boxes start disabled until another radio is
		/// chosen.
		/// </summary>
		private RadioButton rbBL_ForAll;
		private Label lblTo;
		private GroupBox gbxIRL_Entry;
		/// <summary>
		/// The designer sets its DialogResult to Cancel, so a click closes the dialog without
		/// running ClickBtnOk.
		/// </summary>
		private Button btnCancel;
		private RadioButton rbIRL_ClyGrpPartic;
		private TabPage tpDefault;
		private TabPage tpTeleDir;
		private RadioButton rbTSR_2Partic;
		private GroupBox gbxFI_NdxOrder;
		private RadioButton rbIO_1In;
		private RadioButton rbRFR_FieldGir;
		private TextBox tbIRL_CustCd;
		private RadioButton rbRFR_EntryAll;
		private Label lblFrom;
		private TextBox tbBL_ToDt_Str;
		private GroupBox gbxTDL_NdxOrder;
		private RadioButton rbIRL_OrderGroup;
		private TextBox tbTSR_ToDt;
		/// <summary>
		/// Holds the thirteen designer pages until CustomInitialize clears it and adds back one.
		/// </summary>
		private TabControl tabControl;
		private RadioButton rbTDL_NdxOrderGroup;
		/// <summary>
		/// Its Validating event runs VldtgCustCd, as the three return and refund client-code boxes
		/// do.
		/// </summary>
		private TextBox tbTSR_FileNo;
		private RadioButton rbRFR_RDateAll;
		private RadioButton rbFI_NdxOrderGroup;
		private RadioButton rbRFR_EntryFiled;
		private GroupBox gbxIO_PndgAll;
		private Label lblRBL_FromDt;
		private GroupBox gbxMailing;
		/// <summary>
		/// Its SelectedIndexChanged event runs SicCmbOther, and it starts hidden until ccRFR_Order
		/// shows it.
		/// </summary>
		private ComboBox cmbRFR_Grp;
		/// <summary>
		/// Its Click event runs ClickBtnOk. It has no DialogResult of its own, so it closes the
		/// dialog only through the Close call there.
		/// </summary>
		private Button btnOk;
		private RadioButton rbOff;
		private RadioButton rbIRL_EntryAll;
		private RadioButton rbIO_2Grp;
		private RadioButton rbIO_1Both;
		private RadioButton rbRFR_FieldPan;
		private GroupBox gbxRFR_Entry;
		private RadioButton rbIRL_EntryPending;
		private RadioButton rbRFR_EntryPending;
		private RadioButton rbIRL_OrderAoCode;
		private GroupBox gbxBL_For;
		private GroupBox gbxRFR_Order;
		private RadioButton rbRFR_RDateD30_09;
		private RadioButton rbTSR_OrderStaff;
		private RadioButton rbRFR_OrderGroup;
		private RadioButton rbIO_3AllE;
		private NumericUpDown nudChlnLines;
		private TabPage tpMLB;
		private ComboBox cmbIO_Grp;
		private RadioButton rbBill;
		private Label lblTSR_ToDt;
		private ComboBox cmbIRL_Grp;
		private RadioButton rbBL_ForDate;
		private RadioButton rbCorr;
		private GroupBox gbxLabelling;
		private TabPage tpRetFylgRep;
		private RadioButton rbIO_1Out;
		private RadioButton rbBL_ForMonth;
		private TabPage tpFileIndx;
		private GroupBox gbx_IO;
		private TextBox tbTSR_FromDt;
		private RadioButton rbTDL_NdxOrderFileNm;
		private RadioButton rbRFR_OrderStatus;
		private RadioButton rbFI_NdxOrderFileNm;
		/// <summary>
		/// Like tpRepInOut, this page has no case in CustomInitialize and is always removed.
		/// </summary>
		private TabPage tpChallan;
		private NumericUpDown nudLetterPad;
		private RadioButton rbFI_NdxOrderFileNo;
		private RadioButton rbRFR_ClyGrpPartic;
		private RadioButton rbTDL_NdxOrderFileNo;
		private Label lblTSR_FromDt;
		private GroupBox gbxRFR_ClyGrp;
		private RadioButton rbIRL_OrderFileNo;
		private TextBox tbBL_FromDt_Str;
		private GroupBox gbxRFR_Field;
		private RadioButton rbIO_2Cly;
		private GroupBox gbxIRL_ClyGrp;
		private TextBox tbIO_FileNo;
		private Label lblMailingDate;
		private TabPage tpBdayList;
		private CheckBox cbxEnvelope;
		/// <summary>
		/// Starts disabled at point (5, 73), the spot that ccRFR_Order moves each order combo to.
		/// </summary>
		private TextBox tbRFR_CustCd;
		private ComboBox cmbRFR_Stat;
		private ComboBox cmbRFR_AoCd;
		private ComboBox cmbRFR_Ward;
		private ComboBox cmbIRL_Stat;
		private ComboBox cmbIRL_Ward;
		private ComboBox cmbIRL_AoCd;
		private GroupBox gbxOutputFormat;
		private RadioButton rbOutputFormatExcel_Csv;
		private RadioButton rbOutputFormatText;
		/// <summary>
		/// Labelled Document. EnableDocument sets its Checked and Enabled flags together.
		/// </summary>
		private RadioButton rbOutputFormatTX;
		/// <summary>
		/// Starts checked. EnableDocument sets its Enabled flag opposite to the Document radio.
		/// </summary>
		private CheckBox cbxPrintSpecialCharacters;
		private TabPage tpCatgory;
		private GroupBox gbxRCL_Catgry;
		/// <summary>
		/// Filled by AssignGroupsToCmb with the All Groups entry. SicCmbOther reads this control
		/// directly for Category.
		/// </summary>
		private ComboBox cmbRCL_Catgry;
		private TabPage tpChllnReg;
		private GroupBox gbxRChR_Chlln;
		private ComboBox cmbRChR_Chlln;
		private TabPage tpFbtRetFylg;
		private GroupBox gbxFRF_Order;
		private RadioButton rbFRF_OrderStatus;
		private RadioButton rbFRF_OrderAoCode;
		private RadioButton rbFRF_OrderWard;
		private RadioButton rbFRF_OrderGroup;
		private RadioButton rbFRF_OrderFileNo;
		private GroupBox gbxFRF_ClyGrp;
		private ComboBox cmbFRF_Stat;
		private ComboBox cmbFRF_AoCd;
		private ComboBox cmbFRF_Ward;
		private ComboBox cmbFRF_Grp;
		private TextBox tbFRF_CustCd;
		private RadioButton rbFRF_ClyGrpPartic;
		private RadioButton rbFRF_ClyGrpAll;
		private GroupBox gbxFRF_Field;
		private RadioButton rbFRF_FieldGir;
		private RadioButton rbFRF_FieldPan;
		private GroupBox gbxFRF_Entry;
		private RadioButton rbFRF_EntryAll;
		private RadioButton rbFRF_EntryFiled;
		private RadioButton rbFRF_EntryPending;
		private GroupBox gbxRChR_ChllnInstlmt;
		private ComboBox cmbRChR_ChllnInstlmt;
		private GroupBox gbxRChR_ChllnGrp;
		private ComboBox cmbRChR_ChllnGrp;
		/// <summary>
		/// Hidden by the designer. When it is checked, ccRFR_Order forces All and disables
		/// Specific.
		/// </summary>
		private RadioButton rbRFR_OrderDateRF;

		#endregion Designer
	}
}
