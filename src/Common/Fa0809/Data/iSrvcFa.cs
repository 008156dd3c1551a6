/*
 * Declares the accounts operations behind one interface, covering masters, client records,
 * transactions and depreciation. Nearly every method takes one info object and returns the same
 * type, so that type serves as both request and reply. The exceptions are noted where they occur:
 * the two template calls take FaClyAccOptions, the quick save returns only an Int64, and
 * FaDeleteAll returns nothing.
 */
#region A D D   N A M E S P A C E S
using System;

using BrileNex.Apps0809.Data;
#endregion

namespace BrileNex.Fa0809.Data
{
    #region I N T E R F A C E ( S ) 
    /// <summary>
    /// Remoting contract of the accounts (FA) services: the server's RemoteServer and SrvcFaDb
    /// implement it and the client's GuiFa casts the remote object to it.
    /// </summary>
    public interface iSrvcFa
    {
        #region M A S T E R S
            FaMstNrrtnInfo FaMstNrrtnRetrieve(FaMstNrrtnInfo pInfo);
            FaMstNrrtnInfo FaMstNrrtnSave(FaMstNrrtnInfo pInfo);
            FaMstGrpInfo FaMstGrpRetrieve(FaMstGrpInfo pInfo);
            FaMstGrpInfo FaMstGrpSave(FaMstGrpInfo pInfo);
            FaMstGrpInfo FaMstGrpDelete(FaMstGrpInfo pInfo);
            FaMstAccInfo FaMstAccRetrieve(FaMstAccInfo pInfo);
            FaMstAccInfo FaMstAccSave(FaMstAccInfo pInfo);
            FaMstAccInfo FaMstAccDelete(FaMstAccInfo pInfo);
        #endregion

        #region C L I E N T   M I S C
            FaMiscInfo FaMiscRetrieve(FaMiscInfo pInfo);
            FaMiscInfo FaMiscSave(FaMiscInfo pInfo);
            FaMiscInfo FaMiscDelete(FaMiscInfo pInfo);
            /// <summary>
            /// Takes only a ReqSsnKey and returns void, so a caller gets no data back from it.
            /// </summary>
            void FaDeleteAll(ReqSsnKey pInfo);
        #endregion

        #region C L I E N T   G R O U P S   &   A C C O U N T S
            FaClyGrpInfo FaClyGrpRetrieve(FaClyGrpInfo pInfo);
            FaClyGrpInfo FaClyGrpSave(FaClyGrpInfo pInfo);
            FaClyGrpInfo FaClyGrpDelete(FaClyGrpInfo pInfo);
            /// <summary>
            /// Returns a FaClyGrpInfo built from FaClyAccOptions rather than from a FaClyGrpInfo;
            /// FaClyAccTemplate below takes the same options type for an account.
            /// </summary>
            FaClyGrpInfo FaClyGroupTemplate(FaClyAccOptions pOptions);
            FaClyAccInfo FaClyAccRetrieve(FaClyAccInfo pInfo);
            FaClyAccInfo FaClyAccSave(FaClyAccInfo pInfo);
            FaClyAccInfo FaClyAccDelete(FaClyAccInfo pInfo);
            /// <summary>
            /// Takes the smaller FaClyQckAccInfo and returns an Int64 rather than the saved object.
            /// </summary>
            Int64 FaClyAccQuickSave(FaClyQckAccInfo pInfo);
            FaClyAccInfo FaClyAccTemplate(FaClyAccOptions pOptions);
        #endregion

        #region T R A N S A C T I O N S
            TranInfo FaTranRetrieve(TranInfo pInfo);
            TranInfo FaTranSave(TranInfo pInfo);
            TranInfo FaTranDelete(TranInfo pInfo);
            TranInfo FaTranRenumber(TranInfo pInfo);
        #endregion

        #region D E P R E C I A T I O N
            DprctnInfo FaDprnRetrieve(DprctnInfo pInfo);
            DprctnInfo FaDprnSave(DprctnInfo pInfo);
            DprctnInfo FaDprnDelete(DprctnInfo pInfo);
        #endregion
    }
    #endregion
}
