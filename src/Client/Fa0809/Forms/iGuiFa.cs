using System;
using BrileNex.Fa0809.Data;

namespace BrileNex.Fa0809.Forms
{
  /// <summary>
  /// Form-side contract for the accounts module: masters, client groups and accounts,
  /// transactions, depreciation and miscellaneous data. Implemented by <see cref="GuiFa"/>.
  /// </summary>
  internal interface iGuiFa
  {
    //!the remote accounts service; calls made through it get no session key stamped.
    iSrvcFa SrvFa { get; }

    FaMstNrrtnInfo FaMstNrrtnRetrieve();
    FaMstNrrtnInfo FaMstNrrtnSave(FaMstNrrtnInfo pInfo);

    FaMstGrpInfo FaMstGrpRetrieve();
    FaMstGrpInfo FaMstGrpSave(FaMstGrpInfo pInfo);
    FaMstGrpInfo FaMstGrpDelete(FaMstGrpInfo pInfo);

    FaMstAccInfo FaMstAccRetrieve();
    FaMstAccInfo FaMstAccSave(FaMstAccInfo pInfo);
    FaMstAccInfo FaMstAccDelete(FaMstAccInfo pInfo);

    FaMiscInfo FaMiscRetrieve(int pYearCN);
    FaMiscInfo FaMiscSave(FaMiscInfo pInfo);
    FaMiscInfo FaMiscDelete(FaMiscInfo pInfo);

    FaClyGrpInfo FaClyGrpRetrieve(int pYearCN);
    FaClyGrpInfo FaClyGrpSave(FaClyGrpInfo pInfo);
    FaClyGrpInfo FaClyGrpDelete(FaClyGrpInfo pInfo);
    FaClyGrpInfo FaClyGroupTemplate(FaClyAccOptions pOptions);

    FaClyAccInfo FaClyAccRetrieve(int pYearCN);
    FaClyAccInfo FaClyAccSave(FaClyAccInfo pInfo);
    FaClyAccInfo FaClyAccDelete(FaClyAccInfo pInfo);
    Int64 FaClyAccQuickSave(FaClyQckAccInfo pInfo);
    FaClyAccInfo FaClyAccTemplate(FaClyAccOptions pOptions);

    TranInfo FaTranRetrieve(int pYearCN);
    TranInfo FaTranSave(TranInfo pInfo);
    TranInfo FaTranDelete(TranInfo pInfo);
    TranInfo FaTranRenumber(TranInfo pInfo);

    DprctnInfo FaDprnRetrieve(int pYearCN);
    DprctnInfo FaDprnSave(DprctnInfo pInfo);
    DprctnInfo FaDprnDelete(DprctnInfo pInfo);
  } // interface
} // namespace
