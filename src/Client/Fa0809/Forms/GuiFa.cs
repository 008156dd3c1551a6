/*
 * Client-side gateway for the Fa forms. Each method stamps the session key from the access
 * management info onto a request, hands it to the remote iSrvcFa object and returns the service's
 * reply as is. The remote object is taken from the shared connection only when its Connected event
 * fires, so every call needs a connection to have been made first. Retrieve methods build a fresh
 * request, and the year-based ones also fill in the current client's id. Save and delete methods
 * take the caller's request and change only its session key.
 */
using System;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Fa0809.Data;

namespace BrileNex.Fa0809.Forms
{
  internal class GuiFa : iGuiFa
  {
    private iClientInterface mServices = null; // hold common variables.
    /// <summary>
    /// Null until Connected fires. Each later Connected event replaces it with the connection's
    /// current remote object, so a reconnect is picked up without rebuilding this class.
    /// </summary>
    private iSrvcFa mFa = null; // hold form service objects.

    // .............
    public GuiFa(iClientInterface pServices)
    {
      mServices = pServices;
      // Only this event sets mFa, so a connection made before this object was built is not seen
      // until the next Connected event.
      mServices.Connection.Connected += new EventHandler(Connection_Connected);
    }

    //.............
    void Connection_Connected(object sender, EventArgs e)
    {
      // The cast throws InvalidCastException if the remote object does not implement iSrvcFa.
      mFa = (iSrvcFa)mServices.Connection.RemoteObject;
    }
    // ...........
    iCustDetails CurrentClient { get { return mServices.ITax.CurrentClient; } } // current client

    /// <summary>
    /// Returns the same remote object, so it is null before the first connection.
    /// </summary>
    public iSrvcFa SrvFa { get { return mFa; } }

    // ................
    #region "I_Forms_Fa_Notes_Dprctn_narration"

    public FaMstNrrtnInfo FaMstNrrtnRetrieve()
    {
      // The request carries only the session key. The narration list is not tied to a client or
      // year here, unlike the retrieves that take pYearCN.
      FaMstNrrtnInfo lInfo = new FaMstNrrtnInfo();
      lInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;

      return mFa.FaMstNrrtnRetrieve(lInfo);
    }

    public FaMstNrrtnInfo FaMstNrrtnSave(FaMstNrrtnInfo pInfo)
    {
      // The caller's object is changed in place: its SessionKey is overwritten before sending,
      // here and in every other method that takes pInfo.
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaMstNrrtnSave(pInfo);
    }

    #endregion // Notes_narration

    #region "I_Forms_Fa_MST_Group"

    public FaMstGrpInfo FaMstGrpRetrieve()
    {
      FaMstGrpInfo lInfo = new FaMstGrpInfo();
      lInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;

      return mFa.FaMstGrpRetrieve(lInfo);
    }

    public FaMstGrpInfo FaMstGrpSave(FaMstGrpInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaMstGrpSave(pInfo);
    }
    
    public FaMstGrpInfo FaMstGrpDelete(FaMstGrpInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaMstGrpDelete(pInfo);
    }

    #endregion // MST_Group

    #region "I_Forms_Fa_MST_Account"

    public FaMstAccInfo FaMstAccRetrieve()
    {
      FaMstAccInfo lInfo = new FaMstAccInfo();
      lInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;

      return mFa.FaMstAccRetrieve(lInfo);
    }

    public FaMstAccInfo FaMstAccSave(FaMstAccInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaMstAccSave(pInfo);
    }

    public FaMstAccInfo FaMstAccDelete(FaMstAccInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaMstAccDelete(pInfo);
    }

    #endregion // MST_Account

    #region "I_Forms_Fa_Misc"

    public FaMiscInfo FaMiscRetrieve(int pYearCN)
    {
      // pYearCN goes into the request's constructor, and CustId is read from the current client at
      // call time, so switching clients between calls changes which records come back.
      FaMiscInfo lInfo = new FaMiscInfo(pYearCN);
      lInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      lInfo.CustId = CurrentClient.Cust_Id;

      return mFa.FaMiscRetrieve(lInfo);
    }

    public FaMiscInfo FaMiscSave(FaMiscInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaMiscSave(pInfo);
    }

    public FaMiscInfo FaMiscDelete(FaMiscInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaMiscDelete(pInfo);
    }

    #endregion // Fa_Misc

    #region "I_Forms_Fa_Classification_Group"
    public FaClyGrpInfo FaClyGrpRetrieve(int pYearCN)
    {
      FaClyGrpInfo lInfo = new FaClyGrpInfo(pYearCN);
      lInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      lInfo.CustId = CurrentClient.Cust_Id;

      return mFa.FaClyGrpRetrieve(lInfo);
    }

    public FaClyGrpInfo FaClyGrpSave(FaClyGrpInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaClyGrpSave(pInfo);
    }

    public FaClyGrpInfo FaClyGrpDelete(FaClyGrpInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaClyGrpDelete(pInfo);
    }

    /// <summary>
    /// Template calls take an options object instead of an info object, but it gets the session key
    /// the same way.
    /// </summary>
    public FaClyGrpInfo FaClyGroupTemplate(FaClyAccOptions pOptions)
    {
      pOptions.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaClyGroupTemplate(pOptions);
    }


    #endregion // Fa_Cly_Group

    #region "I_Forms_Fa_Classification_Account"
    public FaClyAccInfo FaClyAccRetrieve(int pYearCN)
    {
      FaClyAccInfo lInfo = new FaClyAccInfo(pYearCN);
      lInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      lInfo.CustId = CurrentClient.Cust_Id;

      return mFa.FaClyAccRetrieve(lInfo);
    }

    public FaClyAccInfo FaClyAccSave(FaClyAccInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaClyAccSave(pInfo);
    }

    public FaClyAccInfo FaClyAccDelete(FaClyAccInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaClyAccDelete(pInfo);
    }

    /// <summary>
    /// Returns a bare Int64 from the service instead of an info object.
    /// </summary>
    public Int64 FaClyAccQuickSave(FaClyQckAccInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaClyAccQuickSave(pInfo);
    }

    public FaClyAccInfo FaClyAccTemplate(FaClyAccOptions pOptions)
    {
      pOptions.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaClyAccTemplate(pOptions);
    }


    #endregion // Fa_Cly_Account

    #region "I_Forms_Fa_Tran"

    public TranInfo FaTranRetrieve(int pYearCN)
    {
      TranInfo lInfo = new TranInfo(pYearCN);
      lInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      lInfo.CustId = CurrentClient.Cust_Id;

      return mFa.FaTranRetrieve(lInfo);
    }

    public TranInfo FaTranSave(TranInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaTranSave(pInfo);
    }

    public TranInfo FaTranDelete(TranInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaTranDelete(pInfo);
    }

    public TranInfo FaTranRenumber(TranInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      // the form sends only the year: the vouchers renumbered are the current client's
      pInfo.CustId = CurrentClient.Cust_Id;
      return mFa.FaTranRenumber(pInfo);
    }
    #endregion // Fa_Tran

    #region "Fa_Dprn"

    /// <summary>
    /// Follows the other year-based retrieves: year in the constructor, then the session key and
    /// the current client's id before the call.
    /// </summary>
    public DprctnInfo FaDprnRetrieve(int pYearCN)
    {
      DprctnInfo lInfo = new DprctnInfo(pYearCN);
      lInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      lInfo.CustId = CurrentClient.Cust_Id;

      return mFa.FaDprnRetrieve(lInfo);
    }

    public DprctnInfo FaDprnSave(DprctnInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaDprnSave(pInfo);
    }

    public DprctnInfo FaDprnDelete(DprctnInfo pInfo)
    {
      pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
      return mFa.FaDprnDelete(pInfo);
    }


    #endregion // Fa_Dprn

  } // class
} // namespace
