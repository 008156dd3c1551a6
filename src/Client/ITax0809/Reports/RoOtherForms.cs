/*
 * Holds the inputs for printing a named form. The firm license and form name are fixed at
 * construction. Client data, final values and fringe benefit info are set through properties
 * before RepOtherForms reads them.
 */
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Reports;


using BrileNex.Apps0809.Data;

using BrileNex.License.Data;

namespace BrileNex.ITax0809.Reports
{
    // options for other forms
    internal class RoOtherForms : ReportOptionsBasic
    {
        #region Variables
        private LicensedClient mLicense;
        private string mFormName = null;
        Mst_Cly_Off mClientAllData = null;
        Anx_Fnl_Vals[] mFnlVals = null;
        FnlValsInfo mFnlValsInfo = null;

        FbtInfo mFbtInfo = null;

        #endregion Variables

        #region Constructors
        public RoOtherForms(Mst_Cly_Off pClientInfo, 
            LicensedClient pLicense, string pFormName, bool pDisplayReport)
            : base(pClientInfo, eModules.ReportOthrForm, pDisplayReport)
        { 
            mLicense = pLicense;
            mFormName = pFormName;
        }
        #endregion

        #region Properties
        /// <summary>
        /// to get license details of the firm
        /// </summary>
        public LicensedClient License
        {
            get { return mLicense; }
        }
        /// <summary>
        /// to get form name for which reports need to be drawn
        /// </summary>
        public string FormName
        {
            get
            {
                return mFormName;
            }
        }
        public Mst_Cly_Off ClientAllData
        {
            get { return mClientAllData; }
            set { mClientAllData = value; }
        }
         public Anx_Fnl_Vals[] FnlVals
        {
            get { return mFnlVals; }
            set 
            { 
                mFnlVals = value;
                // Setting FnlVals also rebuilds FnlValsInfo from the new array, so FnlValsInfo
                // stays null until FnlVals is first assigned.
                mFnlValsInfo = new FnlValsInfo(eModules.ClrActvtyCtrl, mFnlVals);
            }
        }
         /// <summary>
         /// This property is read-only, and it changes only through the FnlVals setter.
         /// </summary>
         public FnlValsInfo FnlValsInfo
         {
             get { return mFnlValsInfo; }
         }
       public FbtInfo Fbt_Info
        {
            get { return mFbtInfo; }
            set { mFbtInfo = value; }
        }
         #endregion Properties

    }//endclass
}//endnamespace
