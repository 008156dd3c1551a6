/*
 * Holds the service tax challan inputs. The challan is fixed at construction, while master service
 * tax info and client data are set afterwards through properties. RepoSTxChln reads all three.
 */
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Reports;


using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Reports
{
    // options for the service tax challan
    internal class RoSTxChallan : ReportOptionsBasic
    {
        #region Variables
        SrvcTax_Chlln mChallan = null;
        STaxMstInfo mMstSrvcTaxInfo = null;
        Mst_Cly_Off mClientAllData = null;

        #endregion Variables

        #region Constructors
        public RoSTxChallan(Mst_Cly_Off pClientInfo, 
            SrvcTax_Chlln pChallan, bool pDisplayReport)
            : base(pClientInfo, eModules.ReportSTxChallan, pDisplayReport)
        {
            // The client passed in goes only to the base constructor. ClientAllData must be
            // assigned on its own.
            mChallan = pChallan;
        }
        #endregion

        #region Properties
        public SrvcTax_Chlln Challan
        {
            get { return mChallan; }
        }
        
         public STaxMstInfo MstSrvcTaxInfo
        {
            get{ return mMstSrvcTaxInfo;}
            set { mMstSrvcTaxInfo = value; }
        }
        public Mst_Cly_Off ClientAllData
        {
            get { return mClientAllData; }
            set { mClientAllData = value; }
        }
        #endregion Properties

    }//endclass
}//endnamespace
