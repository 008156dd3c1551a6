//------------------------------------------------------------------------------
// Strongly-typed accessor of FaMessages.resx (written in the style of the ResGen /str output).
// The client build names the resource after this class: BrileNex.Fa0809.Forms.FaMessages.resources.
//------------------------------------------------------------------------------

namespace BrileNex.Fa0809.Forms {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FaMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FaMessages() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BrileNex.Fa0809.Forms.FaMessages", typeof(FaMessages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this account ?.
        /// </summary>
        internal static string FrmClyAcc_MsgDelete {
            get {
                return ResourceManager.GetString("FrmClyAcc_MsgDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear the opening balances.
        /// </summary>
        internal static string FrmClyAcc_TipClearOpngBal {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipClearOpngBal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete the selected account.
        /// </summary>
        internal static string FrmClyAcc_TipDelete {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import the accounts from a CSV file.
        /// </summary>
        internal static string FrmClyAcc_TipImportCsv {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipImportCsv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New account.
        /// </summary>
        internal static string FrmClyAcc_TipNew {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous year's amount of the account.
        /// </summary>
        internal static string FrmClyAcc_TipPrvsYrAmt {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipPrvsYrAmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the account.
        /// </summary>
        internal static string FrmClyAcc_TipSaveAcc {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipSaveAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the imported accounts.
        /// </summary>
        internal static string FrmClyAcc_TipSaveImport {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipSaveImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the opening balances.
        /// </summary>
        internal static string FrmClyAcc_TipSaveOpngBal {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipSaveOpngBal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the profit sharing ratios of the partners.
        /// </summary>
        internal static string FrmClyAcc_TipSaveRatio {
            get {
                return ResourceManager.GetString("FrmClyAcc_TipSaveRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the dates on which the entries were cleared by the bank.
        /// </summary>
        internal static string FrmClyMisc_TipEnterRecoDates {
            get {
                return ResourceManager.GetString("FrmClyMisc_TipEnterRecoDates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bank reconciliation report.
        /// </summary>
        internal static string FrmClyMisc_TipReport {
            get {
                return ResourceManager.GetString("FrmClyMisc_TipReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the bank account to reconcile.
        /// </summary>
        internal static string FrmClyMisc_TipSelectBank {
            get {
                return ResourceManager.GetString("FrmClyMisc_TipSelectBank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this voucher ?.
        /// </summary>
        internal static string FrmClyTran_MsgDelete {
            get {
                return ResourceManager.GetString("FrmClyTran_MsgDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete the selected voucher.
        /// </summary>
        internal static string FrmClyTran_TipDelete {
            get {
                return ResourceManager.GetString("FrmClyTran_TipDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete all the vouchers.
        /// </summary>
        internal static string FrmClyTran_TipDeleteAll {
            get {
                return ResourceManager.GetString("FrmClyTran_TipDeleteAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New voucher.
        /// </summary>
        internal static string FrmClyTran_TipNew {
            get {
                return ResourceManager.GetString("FrmClyTran_TipNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Renumber the vouchers in date order.
        /// </summary>
        internal static string FrmClyTran_TipRenumber {
            get {
                return ResourceManager.GetString("FrmClyTran_TipRenumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher register.
        /// </summary>
        internal static string FrmClyTran_TipReport {
            get {
                return ResourceManager.GetString("FrmClyTran_TipReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string FrmClyTran_TipSave {
            get {
                return ResourceManager.GetString("FrmClyTran_TipSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a voucher to edit it.
        /// </summary>
        internal static string FrmClyTran_TipSelect {
            get {
                return ResourceManager.GetString("FrmClyTran_TipSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this master account ?.
        /// </summary>
        internal static string FrmMstAcc_MsgDelete {
            get {
                return ResourceManager.GetString("FrmMstAcc_MsgDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete the selected master account.
        /// </summary>
        internal static string FrmMstAcc_TipDelete {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New master account.
        /// </summary>
        internal static string FrmMstAcc_TipNew {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the account.
        /// </summary>
        internal static string FrmMstAcc_TipSave {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an account to edit it.
        /// </summary>
        internal static string FrmMstAcc_TipSelectAccount {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipSelectAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the type of the account.
        /// </summary>
        internal static string FrmMstAcc_TipSelectAccType {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipSelectAccType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the group the account belongs to.
        /// </summary>
        internal static string FrmMstAcc_TipSelectGroup {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipSelectGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the income tax item the account is carried to.
        /// </summary>
        internal static string FrmMstAcc_TipSelectItLink {
            get {
                return ResourceManager.GetString("FrmMstAcc_TipSelectItLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this group ?.
        /// </summary>
        internal static string FrmMstGrp_MsgDelete {
            get {
                return ResourceManager.GetString("FrmMstGrp_MsgDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete the selected group.
        /// </summary>
        internal static string FrmMstGrp_TipDelete {
            get {
                return ResourceManager.GetString("FrmMstGrp_TipDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New group.
        /// </summary>
        internal static string FrmMstGrp_TipNew {
            get {
                return ResourceManager.GetString("FrmMstGrp_TipNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the category of the group.
        /// </summary>
        internal static string FrmMstGrp_TipSelectCateg {
            get {
                return ResourceManager.GetString("FrmMstGrp_TipSelectCateg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a group to edit it.
        /// </summary>
        internal static string FrmMstGrp_TipSelectGroup {
            get {
                return ResourceManager.GetString("FrmMstGrp_TipSelectGroup", resourceCulture);
            }
        }
    }
}
