//------------------------------------------------------------------------------
// Strongly-typed accessor of BylMessages.resx (written in the style of the ResGen /str output).
// The client build names the resource after this class: BrileNex.Billg0809.Forms.BylMessages.resources.
//------------------------------------------------------------------------------

namespace BrileNex.Billg0809.Forms {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class BylMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BylMessages() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BrileNex.Billg0809.Forms.BylMessages", typeof(BylMessages).Assembly);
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
        ///   Looks up a localized string similar to File Number of the client is empty..
        /// </summary>
        internal static string Byl_EmptyFileNo {
            get {
                return ResourceManager.GetString("Byl_EmptyFileNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Financial Year of the bill should be a year from 2000 onwards..
        /// </summary>
        internal static string Byl_FYr_2000 {
            get {
                return ResourceManager.GetString("Byl_FYr_2000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bill Date is not entered..
        /// </summary>
        internal static string Byl_InvalidBylDate {
            get {
                return ResourceManager.GetString("Byl_InvalidBylDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bill Number should be a number greater than zero..
        /// </summary>
        internal static string Byl_InvalidBylNo {
            get {
                return ResourceManager.GetString("Byl_InvalidBylNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this bill ?.
        /// </summary>
        internal static string Byl_MsgDelete {
            get {
                return ResourceManager.GetString("Byl_MsgDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bill total is zero. Enter the particulars and amounts of the bill..
        /// </summary>
        internal static string Byl_ZeroBylg {
            get {
                return ResourceManager.GetString("Byl_ZeroBylg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Billing Company.
        /// </summary>
        internal static string FrmMstBylCo_HdgCoDelete {
            get {
                return ResourceManager.GetString("FrmMstBylCo_HdgCoDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address of the company is empty..
        /// </summary>
        internal static string FrmMstBylCo_HdgEmptyAddrs {
            get {
                return ResourceManager.GetString("FrmMstBylCo_HdgEmptyAddrs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profession and bill heading of the company must not be empty..
        /// </summary>
        internal static string FrmMstBylCo_HdgEmptyProf {
            get {
                return ResourceManager.GetString("FrmMstBylCo_HdgEmptyProf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject of the reminder letter is empty..
        /// </summary>
        internal static string FrmMstBylCo_HdgEmptyRemSub {
            get {
                return ResourceManager.GetString("FrmMstBylCo_HdgEmptyRemSub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telephone number of the company is empty..
        /// </summary>
        internal static string FrmMstBylCo_HdgEmptyTel {
            get {
                return ResourceManager.GetString("FrmMstBylCo_HdgEmptyTel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this billing company ?.
        /// </summary>
        internal static string FrmMstBylCo_MsgCoDelete {
            get {
                return ResourceManager.GetString("FrmMstBylCo_MsgCoDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Selection.
        /// </summary>
        internal static string Gui_HdgInValidSelection {
            get {
                return ResourceManager.GetString("Gui_HdgInValidSelection", resourceCulture);
            }
        }
    }
}
