/*
 * Client-side gateway that forwards income-tax screen requests to a remote server object. The
 * remote object comes from the connection when its Connected event fires, so it is null until
 * then. Most retrieve methods stamp the request with the signed-in session key and the current
 * client's Cust_Id before calling the server. Save methods set only the session key and send the
 * client id already carried in the request. The class also holds the current client, raises
 * NewClient whenever that client is assigned, keeps a local list of new particulars items, and can
 * pull last-year data from a separate older server whose IP address comes from user parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using tattva2.sql;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using log4net;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Forms
{
    /// <summary>
    /// Implements iGuiITax. Every member that reaches the server goes through mITax, and session
    /// keys are always read fresh from mServices.AccessMgmt.Info at call time rather than cached
    /// here.
    /// </summary>
    class GuiITax : iGuiITax
    {
        /// <summary>
        /// Shared logger for the class. GetLastYearDetails is the only member here that writes to
        /// it, to record a failed last-year lookup.
        /// </summary>
        private static ILog sLogger = LogManager.GetLogger(typeof(GuiITax));

        /// <summary>
        /// Supplies both the connection (for the remote object) and AccessMgmt, which is the source
        /// of the SessionKey placed on outgoing requests.
        /// </summary>
        private iClientInterface mServices = null;
        /// <summary>
        /// Remote income-tax service. It stays null until Connection_Connected runs, so any server
        /// call made before the connection is established dereferences null and throws.
        /// </summary>
        private iSrvITax mITax = null;
        /// <summary>
        /// Backing field for CurrentClient. Many retrieve methods read Cust_Id from it directly
        /// with no null check, so those methods need a client to be selected first.
        /// </summary>
        private Mst_Cly_Off mCurrentClient = null;

        /// <summary>
        /// Keeps the services object and subscribes to Connected, so that mITax is set whenever the
        /// connection reports it is connected. A reconnect fires the handler again and replaces
        /// mITax with the new remote object.
        /// </summary>
        public GuiITax(iClientInterface pServices)
        {
            mServices = pServices;
            mServices.Connection.Connected += new EventHandler(Connection_Connected);
        }

        #region Connection

        private void Connection_Connected(object sender, EventArgs e)
        {
            // Casts the connection's remote object to iSrvITax; if the remote object is of another
            // type the cast throws InvalidCastException inside the event handler.
            mITax = (iSrvITax)mServices.Connection.RemoteObject;
        }
        #endregion Connection

        #region Establishment

        public MigrationItCmmnInfo MigrationItCmmnRetrieve(MigrationItCmmnInfo pInfo)
        {
            // Both the session key and the current client's id are written into the caller's own
            // object before it is sent, so the caller's pInfo is modified as a side effect.
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.MigrationItCmmnRetrieve(pInfo);
        }

        public MigrationItInfo[] MigrationItRetrieve(MigrationItInfo[] pInfo)
        {
            // Forwarded as is: no session key or client id is added, so the array must already
            // hold whatever the server needs.
            return mITax.MigrationItRetrieve(pInfo);
        }

        public MigrationBylClyInfo MigrationAllByldataRetrieve(MigrationBylClyInfo pInfo)
        {
            return mITax.MigrationAllByldataRetrieve(pInfo);
        }

        public LastYrInfo LastYrRetrieve(LastYrInfo pInfo)
        {
            return mITax.LastYrRetrieve(pInfo);
        }

        public Array RetrieveAllData(Type pType)
        {
            return mITax.RetrieveAllData(pType);
        }

        #endregion Establishment

        #region CheckReturnFinalised
        /// <summary>
        /// Convenience overload that throws when the return is finalised, for use as a guard before
        /// edits.
        /// </summary>
        public bool CheckReturnFinalised()
        {
            return CheckReturnFinalised(true);
        }
        /// <summary>
        /// To check whether the client return in this screen is final or not
        /// </summary>
        public bool CheckReturnFinalised(bool pThrow)
        {
            // Defaults to not finalised, so with no client selected the method returns false and
            // never throws.
            bool aRes = false;
            if (CurrentClient != null)
            {
                aRes = CurrentClient.ReturnIsFinalised;
            }
            // Throws only when both the return is finalised and the caller asked for a throw. For
            // example, finalised with pThrow false simply returns true.
            if ((aRes) && (pThrow))
            {
                throw new BrileNexBaseException("Return is Finalised  !!   No More Modifications will be Allowed . . .");
            }
            return aRes;
        }
        #endregion CheckReturnFinalised

        #region General Info

        /// <summary>
        /// Get Client Details
        /// </summary>
        public Mst_Cly_Off CurrentClient
        {
            get { return mCurrentClient; }
            // Each assignment raises NewClient, even when the same client or null is assigned
            // again, so subscribers should expect repeat notifications.
            set
            {
                mCurrentClient = value;
                // Guards against raising the event with no subscribers, which would otherwise be a
                // null delegate call.
                if (NewClient != null)
                {
                    NewClient(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Invoke If New Client Retrieved
        /// </summary>
        public event EventHandler NewClient;


        public GiClyInfo GenInfoRetrieve(GiClyInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Requires a current client; the retrieved general info is always for mCurrentClient,
            // regardless of any CustId already on pInfo.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.GenInfoRetrieve(pInfo);
        }
        public GiClyInfo GenInfoSave(GiClyInfo pInfo)
        {
            // Only the session key is set; the CustId sent is whatever pInfo already carries,
            // typically from the object a GenInfoRetrieve call returned.
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.GenInfoSave(pInfo);
        }
        #endregion General Info

        #region Client

        /// <summary>
        /// Get All Clients from the server
        /// </summary>
        public Mst_Cly_Off[] ClientsRetrieve()
        {
            return mITax.ClientsRetrieve();
        }

        /// <summary>
        /// Lookup by numeric id is sent without a session key, unlike the overload that takes a
        /// client code.
        /// </summary>
        public Mst_Cly_Off ClientRetrieve(long pCustId)
        {
            return mITax.ClientRetrieve(pCustId);
        }
        /// <summary>
        /// Get Single Client
        /// </summary>
        public Mst_Cly_Off ClientRetrieve(String pCustCd)
        {
            // The code is wrapped with the session key in a ReqSsnObj so the server receives both
            // in one request.
            return mITax.ClientRetrieve(
                    new ReqSsnObj<String>(mServices.AccessMgmt.Info.SessionKey, pCustCd));
        }

        /// <summary>
        /// Save a Client
        /// </summary>
        public long ClientSave(Mst_Cly_Off pClyOff)
        {
            // Returns the long value the server gives back for the saved client.
            return mITax.ClientSave(
                new ReqSsnObj<Mst_Cly_Off>(mServices.AccessMgmt.Info.SessionKey, pClyOff));
        }

        /// <summary>
        /// Update a Client
        /// </summary>
        public void ClientUpdate(Mst_Cly_Off pClyOff)
        {
            mITax.ClientUpdate(
                new ReqSsnObj<Mst_Cly_Off>(mServices.AccessMgmt.Info.SessionKey, pClyOff));
        }

        /// <summary>
        /// Delete a Client
        /// </summary>
        public void ClientDelete(Mst_Cly_Off pClyOff)
        {
            mITax.ClientDelete(
                new ReqSsnObj<Mst_Cly_Off>(mServices.AccessMgmt.Info.SessionKey, pClyOff));
        }

        /// <summary>
        /// Change the file number of a client
        /// </summary>
        public bool ChangeFileNo(long pCustId, string pNewCustCd)
        {
            // Sends the client id and the new code together with the session key; the result is
            // the server's boolean answer.
            var aReq =
                new ReqSsnObjs<long, string>(mServices.AccessMgmt.Info.SessionKey,
                    pCustId, pNewCustCd);
            return mITax.ChangeFileNo(aReq);
        }

        public void LockFileNo(Mst_Cly_Off pClient)
        {
            // Asks the server to lock the file number for pClient, then refreshes the local copy
            // if it is the client on screen.
            ReqSsnObj<Mst_Cly_Off> aReq =
                new ReqSsnObj<Mst_Cly_Off>(
                mServices.AccessMgmt.Info.SessionKey,
                pClient);

            mITax.LockFileNo(aReq);

            // Matches by Cust_Id rather than by reference, because pClient may be a different
            // instance describing the same client.
            if ((CurrentClient != null) && 
                (pClient.Cust_Id == CurrentClient.Cust_Id))
            {
                // Re-fetches the client after the lock so CurrentClient reflects the server's
                // updated state; assigning through the property also raises NewClient.
                CurrentClient = mITax.ClientRetrieve(pClient.Cust_Id);
            }
        }
        #endregion Client

        #region MIS

        public DataTable MisRep(iColumn[] iColumn, iCondition[] iWhereCondition, iColumn[] pOrders)
        {
            // Packs the selected columns, where conditions and sort columns into one request; the
            // result comes back as a DataTable built by the server.
            MisRepInfo aReq = new MisRepInfo(iColumn, iWhereCondition, pOrders);
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.MisRep(aReq);
        }
        #endregion MIS

        #region Group

        /// <summary>
        /// Retrieve Groups
        /// </summary>
        public ResGroup GroupsRetrieve()
        {
            // Builds an empty group request carrying just the session key, so the server returns
            // groups without any filter from the client.
            ReqGroup aReq = new ReqGroup();
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;

            return mITax.GroupsRetrieve(aReq);
        }

        public ResGroup GroupSave(ReqGroup pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.GroupSave(pInfo);
        }

        public ResGroup GroupDelete(ReqGroup pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.GroupDelete(pInfo);
        }

        public Mst_Cly_Category[] ClyCategoryRetrieveByGroup(long pGrpId)
        {
            // Sent with only the group id and no session key.
            return mITax.ClyCategoryRetrieveByGroup(pGrpId);
        }

        public ResGroup ClyCategorySave(ReqGroup pReq)
        {
            pReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.ClyCategorySave(pReq);
        }
        #endregion Group

        #region Particulars Data

        /// <summary>
        /// This method is used for Get Annexure Columns from server
        /// </summary>
        public MstAnxNoteInfo MstAnxNotesRetrieve()
        {
            // Fresh request with only the session key, so all annexure notes come back rather than
            // those of one client.
            MstAnxNoteInfo aReq = new MstAnxNoteInfo();
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // call remote function
            MstAnxNoteInfo aRes = mITax.MstAnxNotesRetrieve(aReq);
            return aRes;
        }
        /// <summary>
        /// This method is used for Save Annexure Columns to the server
        /// </summary>
        public MstAnxNoteInfo MstAnxNotesSave(MstAnxNoteInfo pInfo)
        {
            // Stamps the session on the caller's object before saving; no client id is added here.
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // call remote function
            MstAnxNoteInfo aRes = mITax.MstAnxNotesSave(pInfo);
            return aRes;
        }

        /// <summary>
        /// This method is used for Get Particular Data from Server
        /// </summary>
        public MstParticInfo MstParticRetrieve(MstParticInfo pInfo)
        {
            MstParticInfo aReq = new MstParticInfo();
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // call remote function
            MstParticInfo aRes = mITax.MstParticRetrieve(aReq);
            return aRes;
        }

        /// <summary>
        /// This method saves Particular Data to the Server
        /// </summary>
        public MstParticInfo MstParticSave(MstParticInfo pInfo)
        {
            // Only the session key is added; particulars data is sent without a client id.
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // call remote function
            MstParticInfo aRes = mITax.MstParticSave(pInfo);
            return aRes;
        }
        #endregion Particulars Data

        #region Particulars Items

        /// <summary>
        /// Accumulates particulars items added during the lifetime of this object; nothing in this
        /// class clears it.
        /// </summary>
        MstParticList mNewParticItems = new MstParticList();

        /// <summary>
        /// Property to Access the New Item List
        /// </summary>
        public MstParticList NewParticItemsList
        {
            // Returns the same list instance, so callers see, and can change, the live collection.
            get { return mNewParticItems; }
        }

        /// <summary>
        /// Method to Add A New Item to Particulars Category
        /// </summary>
        public bool AddNewParticItem(String pItem, Int32 pCategory, String[] pList)
        {
            // Starts as accepted; flips to false only if the item already appears in the caller's
            // list.
            bool aRet = true;
            //// Check Whether Given Item is present in the list
            for (int aI = 0; aI < pList.Length; aI++)
            {
                // String.Equals here is ordinal and case-sensitive, so "Rent" and "rent" count as
                // different items. A null entry in pList would throw.
                if (pList[aI].Equals(pItem))
                {
                    aRet = false; break;
                }
            }
            //// Only If the Item is not present in the list
            if (aRet)
            {
                //// Check whether the item to be Added already exists
                if (!Mst_Partic.ParticListHasItem(mNewParticItems, pItem))
                {
                    // The item is queued only locally; it reaches the server only when the caller
                    // saves it elsewhere.
                    mNewParticItems.Add(new Mst_Partic(pCategory, pItem));
                }
            }

            // True means the item was not in pList. For example, adding "Bonus" twice returns true
            // both times, but only the first call queues it.
            return aRet;
        }
        #endregion Particulars Items

        #region Salary Details

        public SalaryInfo SalaryRetrieve(SalaryInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Needs a current client; its id replaces any CustId on the request.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.SalaryRetrieve(pInfo);
        }

        public SalaryInfo SalarySave(SalaryInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Sent with its existing CustId, normally the one set by SalaryRetrieve.
            return mITax.SalarySave(pInfo);
        }
        #endregion Salary Details

        #region House Property Details

        public HpInfo HpSop_Retrieve(HpInfo pInfo)
        {
            pInfo = new HpInfo(1);//ReqHousePrprty.SELF_OCCP_HOUSE
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Client id comes from the current client, so a client must be selected before this
            // call.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.HpSop_Retrieve(pInfo);
        }
        public HpInfo HpSop_Save(HpInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Save keeps the request's own CustId, so the object should come from a prior
            // retrieve.
            return mITax.HpSop_Save(pInfo);
        }

        public HpInfo HpOhp_Retrieve(HpInfo pInfo)
        {
            pInfo = new HpInfo(2);//ReqHousePrprty.OTHER_THAN_SELF_OCCP_HOUSE;
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // As with the self-occupied retrieve, the current client's id is stamped on the
            // request before the call.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.HpOhp_Retrieve(pInfo);
        }
        public HpInfo HpOhp_Save(HpInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.HpOhp_Save(pInfo);
        }
        #endregion House Property Details

        #region Business Profession

        public BpInfo BpRetrieve(BpInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Requires a current client; stamps its id and the session key.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.BpRetrieve(pInfo);
        }
        public BpInfo BpSave(BpInfo pInfo)
        {

            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Only the session key is added before the business data is saved.
            return mITax.BpSave(pInfo);
        }
        #endregion Business Profession

        #region Speculative Profession

        public SpfInfo SpfRetrieve(SpfInfo pInfo)
        {
            // The request is always built for the BpSPF module. Its session key and client are set
            // below.
            pInfo = new SpfInfo(eModules.BpSPF.ToString());
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // The current client must be set, or reading Cust_Id throws.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.SpfRetrieve(pInfo);
        }
        public SpfInfo SpfSave(SpfInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.SpfSave(pInfo);
        }
        #endregion Speculative Profession

        #region Partnership Income

        public PiInfo PiRetrieve(PiInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Fills session and client on the caller's object before the remote call.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.PiRetrieve(pInfo);
        }
        public PiInfo PiSave(PiInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.PiSave(pInfo);
        }
        #endregion Partnership Income

        #region Special Incomes

        /// <summary>
        /// Builds a new request from the year argument, so callers pass only the year and the
        /// session and client are added here.
        /// </summary>
        public SpecInfo SpecIncmRetrieve(int pYearCN)
        {
            // call remote function
            SpecInfo aReq = new SpecInfo(pYearCN);
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Requires a current client for its id.
            aReq.CustId = mCurrentClient.Cust_Id;
            SpecInfo aRes = mITax.SpecIncmRetrieve(aReq);
            return aRes;
        }
        public SpecInfo SpecIncmSave(SpecInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Saves with the CustId already inside pInfo.
            return mITax.SpecIncmSave(pInfo);
        }
        #endregion Special Incomes

        #region Indirect Contribution

        public PtnrBInfo PtnrBRetrieve(PtnrBInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Stamps session and current client before retrieving.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.PtnrBRetrieve(pInfo);
        }
        public PtnrBInfo PtnrBSave(PtnrBInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.PtnrBSave(pInfo);
        }

        public PtnrBInfo PbPartnerData(long pPartnerCustId)
        {
            // Looks up data by the partner's own customer id, so this call does not depend on the
            // current client.
            PtnrBInfo aReq = new PtnrBInfo();
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            aReq.PartnerCustId = pPartnerCustId;

            return mITax.PbPartnerData(aReq);
        }
        #endregion Indirect Contribution

        #region Capital Gain

        public CgInfo CgRetrieve(int pYearCN)
        {
            // Request is built from the year argument; the server returns capital gain data for
            // that year and the current client.
            CgInfo aReq = new CgInfo(pYearCN);
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            aReq.CustId = mCurrentClient.Cust_Id;
            CgInfo aRes = mITax.CgRetrieve(aReq);
            return aRes;
        }
        public CgInfo CgSave(CgInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.CgSave(pInfo);
        }

        public CgDiInfo CgDiRetrieve()
        {
            // New request with no parameters beyond session and current client id.
            CgDiInfo aReq = new CgDiInfo();
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            aReq.CustId = mCurrentClient.Cust_Id;
            return mITax.CgDiRetrieve(aReq);
        }
        public CgDiInfo CgDiSave(CgDiInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.CgDiSave(pInfo);
        }
        #endregion Capital Gain

        #region Income from Other Sources

        public IfosInfo IfosRetrieve()
        {
            // Same pattern: a new request stamped with session and current client id.
            IfosInfo aReq = new IfosInfo();
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            aReq.CustId = mCurrentClient.Cust_Id;
            return mITax.IfosRetrieve(aReq);
        }
        public IfosInfo IfosSave(IfosInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.IfosSave(pInfo);
        }
        #endregion Income from Other Sources

        #region Deduction Under Section 80 D, E, G, GG

        public D6aInfo D6aRetrieve(D6aInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Requires a current client; its id overrides any CustId on pInfo.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.D6aRetrieve(pInfo);
        }
        public D6aInfo D6aSave(D6aInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.D6aSave(pInfo);
        }
        #endregion Deduction Under Section 80 D, E, G, GG

        #region Agricultural and Other Income

        public AgrAopInfo AgrAopRetrieve(AgrAopInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Fills session key and current client id on the caller's request.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.AgrAopRetrieve(pInfo);
        }
        public AgrAopInfo AgrAopSave(AgrAopInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.AgrAopSave(pInfo);
        }
        #endregion Agricultural and Other Income

        #region Loss Details

        public UalInfo UnaLossRetrieve(UalInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Needs the current client for its id.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.UnaLossRetrieve(pInfo);
        }
        public UalInfo UnaLossSave(UalInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.UnaLossSave(pInfo);
        }
        #endregion Loss Details

        #region Asset

        public AstPdInfo AstPdRetrieve()
        {
            // Fresh request stamped with session and current client id before the remote call.
            AstPdInfo aReq = new AstPdInfo();
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            aReq.CustId = mCurrentClient.Cust_Id;
            AstPdInfo aRes = mITax.AstPdRetrieve(aReq);
            return aRes;
        }
        public AstPdInfo AstPdSave(AstPdInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.AstPdSave(pInfo);
        }
        #endregion Asset

        #region Challan

        public ChllnInfo ChllnRetrieve(ChllnInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Needs the current client; its id overrides what pInfo held.
            pInfo.CustId = mCurrentClient.Cust_Id;
            //// call remote function
            return mITax.ChllnRetrieve(pInfo);
        }
        public ChllnInfo ChllnSave(ChllnInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.ChllnSave(pInfo);
        }
        public ChllnAllInfo ChllnAllRetrieve()
        {
            // Carries only the session key, so it is not tied to the current client and works with
            // none selected.
            ChllnAllInfo aReq = new ChllnAllInfo();
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.ChllnAllRetrieve(aReq);
        }
        #endregion Challan

        #region Advance Tax

        public AdvTxCalInfo AdvTxCalRetrieve(AdvTxCalInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Stamps session and current client id before the remote call.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.AdvTxCalRetrieve(pInfo);
        }
        public AdvTxCalInfo AdvTxCalSave(AdvTxCalInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.AdvTxCalSave(pInfo);
        }
        #endregion Advance Tax

        #region Difference

        public XmptIncmInfo XmptIncmRetrieve(XmptIncmInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Requires a current client for its id.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.XmptIncmRetrieve(pInfo);
        }
        public XmptIncmInfo XmptIncmSave(XmptIncmInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.XmptIncmSave(pInfo);
        }
        #endregion Difference

        #region T.Allocation

        public Xmpt11Info Xmpt11Retrieve(Xmpt11Info pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Current client id is written onto the caller's object.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.Xmpt11Retrieve(pInfo);
        }
        public Xmpt11Info Xmpt11Save(Xmpt11Info pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.Xmpt11Save(pInfo);
        }
        #endregion T.Allocation

        #region Supporting Documents

        public DocsInfo DocsRetrieve(DocsInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Stamps session and current client id on the request.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.DocsRetrieve(pInfo);
        }

        public DocsInfo DocsSave(DocsInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.DocsSave(pInfo);
        }
        #endregion Supporting Documents

        #region Annexure Financial Values

        public Anx_Fnl_Vals[] FnlValsRetrieve(long pCustId)
        {
            // Takes the client id explicitly and sends no session key, so it can be used for any
            // client, not just the current one.
            return mITax.FnlValsRetrieve(pCustId);
        }

        public FnlValsInfo FnlValsSave(FnlValsInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Unlike most methods, a missing current client does not throw; CustId is sent as -1
            // and the server decides what that means.
            long aId = (mCurrentClient == null) ? -1 : mCurrentClient.Cust_Id;
            pInfo.CustId = aId;
            return mITax.FnlValsSave(pInfo);
        }
        public TotalIncomeInfo TotalIncomeRetrieve(TotalIncomeInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Same null-tolerant rule: with no current client the request goes out with CustId -1.
            long aId = (mCurrentClient == null) ? -1 : mCurrentClient.Cust_Id;
            pInfo.CustId = aId;
            return mITax.TotalIncomeRetrieve(pInfo);
        }
        #endregion Annexure Financial Values

        #region Exemption the Income of a Minor

        /// <summary>
        /// Retrieve Income  of Minors
        /// </summary>
        public MinorInfo MinorRetrieve()
        {
            MinorInfo aReq = new MinorInfo();
            // Requires a current client; the request is otherwise empty.
            aReq.CustId = mCurrentClient.Cust_Id;
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.MinorRetrieve(aReq);
        }

        /// <summary>
        /// Save Income of Minors
        /// </summary>
        public MinorInfo MinorSave(MinorInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.MinorSave(pInfo);
        }
        #endregion Exemption the Income of a Minor

        #region Exemption under 10 (10 CC)

        public TdsSalInfo TdsSal_Retrieve(TdsSalInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.TdsSal_Retrieve(pInfo);
        }
        public TdsSalInfo TdsSal_Save(TdsSalInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.TdsSal_Save(pInfo);
        }
        #endregion Exemption under 10 (10 CC)

        #region Industrial Park (Fa)

        public ItFaInfo ItFaRetrieve(int pYearCN)
        {
            // call remote function
            ItFaInfo aReq = new ItFaInfo(pYearCN);
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Year comes from the argument, client from the current client, which must be set.
            aReq.CustId = mCurrentClient.Cust_Id;
            ItFaInfo aRes = mITax.ItFaRetrieve(aReq);
            return aRes;
        }
        public ItFaInfo ItFaSave(ItFaInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.ItFaSave(pInfo);
        }
        #endregion Industrial Park (Fa)

        #region Co - Operative Society

        /// <summary>
        /// Retrieve Members of Co- Operative Society
        /// </summary>
        public DstrbtProfInfo CoDstrbtdProfRetrieve(DstrbtProfInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Needs a current client for its id.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.CoDstrbtdProfRetrieve(pInfo);
        }

        /// <summary>
        /// Save Members of Co- Operative Society
        /// </summary>
        public DstrbtProfInfo CoDstrbtdProfSave(DstrbtProfInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.CoDstrbtdProfSave(pInfo);
        }


        #endregion Co - Operative Society


        #region User Parameters (Last Year Params)

        public UserParamInfo UserParamRetrieve(UserParamInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Tolerates no current client by sending -1, which lets GetLastYearDetails read
            // parameters even when no client is selected.
            pInfo.CustId = (mCurrentClient != null) ? mCurrentClient.Cust_Id : -1;
            return mITax.UserParamRetrieve(pInfo);
        }

        public UserParamInfo UserParamSave(UserParamInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.UserParamSave(pInfo);
        }

        #endregion User Parameters (Last Year Params)

        #region Last Year Clients Retrieval

        /// <summary>
        /// Returns null when the older server cannot be reached, reports no connection, or the call
        /// fails; only a successful call yields data.
        /// </summary>
        public cs_Fa.Library0708.LastYrInfo GetLastYearDetails()
        {
            cs_Fa.Library0708.LastYrInfo aRes = null;

            // The request carries just the session key here; UserParamRetrieve adds the client id
            // or -1.
            UserParamInfo aPReq = new UserParamInfo();
            aPReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            UserParams aUp = new UserParams();
            // Copies the returned parameters into a UserParams collection so the last-year server
            // address can be looked up by name.
            aUp.AddRange(UserParamRetrieve(aPReq).UserPrm);

            // Retrieve the Server IP Address
            String aServerIp = aUp["UpMc_LastYrIpAddr"].U_Value;

            // The whole connection and remote call sit inside the try, so any failure, including a
            // missing current client at the Cust_Cd read, ends in the catch.
            try
            {
                ServerConnectivity0708 aConn =
                    new ServerConnectivity0708(aServerIp);
                // A connect that does not succeed without throwing leaves ServerIsConnected false,
                // and aRes stays null.
                aConn.ConnectToServer();
                if (aConn.ServerIsConnected)
                {
                    cs_Fa.Library0708.LastYrInfo aReq = new cs_Fa.Library0708.LastYrInfo();
                    // Looks the client up on the older server by its code (Cust_Cd), not by the
                    // numeric id used on the current server.
                    aReq.CustCd_Old = mCurrentClient.Cust_Cd;
                    aRes = ((cs_Fa.Library0708.iEnterpriseRemoteFaServer)aConn.RemoteServer).LastYrRetrieve(aReq);
                }
            }
            catch (Exception aEx)
            {
                // Logs the address used so a failed lookup can be traced to the configured server,
                // then returns null instead of rethrowing.
                sLogger.Error("Error Retrieving Last Year Data: IP[" + aServerIp + "]", aEx);
                aRes = null;
            }
            return aRes;
        }

        /// <summary>
        /// Retrieves All Client Codes from Last year
        /// </summary>
        public cs_Fa.Library0708.MigrationItCmmnInfo LastYearClients()
        {
            return null;
        }

        /// <summary>
        /// Retrieves Last Year Client Data
        /// </summary>
        public cs_Fa.Library0708.MigrationItInfo LastYearClientData(String pCustCd)
        {
            return null;
        }

        #endregion Last Year Clients Retrieval

        #region Appointment

        public AppntmtInfo AppntmtRetrieve(Int64 pStaffId)
        {
            // Request is built from the staff id, so appointments are fetched for that staff
            // member and not for the current client.
            AppntmtInfo aReq = new AppntmtInfo(pStaffId);
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            AppntmtInfo aRes = mITax.AppntmtRetrieve(aReq);
            return aRes;
        }

        public AppntmtInfo AppntmtSave(AppntmtInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.AppntmtSave(pInfo);
        }
        #endregion Appointment

        #region Library

        public LibrryInfo LibrryRetrieve()
        {
            // Carries only the session key; the library is not tied to a client.
            LibrryInfo aReq = new LibrryInfo();
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            LibrryInfo aRes = mITax.LibrryRetrieve(aReq);
            return aRes;
        }

        public LibrryInfo LibrrySave(LibrryInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.LibrrySave(pInfo);
        }

        #endregion Library

        #region InOut

        public InOutInfo InOutRetrieve(InOutInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Requires a current client; its id is written to the request.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.InOutRetrieve(pInfo);
        }

        public InOutInfo InOutSave(InOutInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.InOutSave(pInfo);
        }

        #endregion InOut

        #region FBT

        public FbtInfo FbtRetrieve(int pYearCN)
        {
            // Year comes from the argument, client from the current client.
            FbtInfo aReq = new FbtInfo(pYearCN);
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            aReq.CustId = mCurrentClient.Cust_Id;
            return mITax.FbtRetrieve(aReq);
        }

        public FbtInfo FbtSave(FbtInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.FbtSave(pInfo);
        }

        public FbtRetDtlsInfo FbtRetrieveRetFylg(int pYearCN)
        {
            // Sent with year and session key only, no client id, so no client needs to be
            // selected.
            FbtRetDtlsInfo aReq = new FbtRetDtlsInfo(pYearCN);
            aReq.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.FbtRetrieveRetFylg(aReq);
        }

        #endregion FBT

        #region Service Tax

        public STaxMstInfo STaxMstRetrieve(STaxMstInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Needs the current client for its id.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.STaxMstRetrieve(pInfo);
        }

        public STaxMstInfo STaxMstSave(STaxMstInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.STaxMstSave(pInfo);
        }

        public STaxChllnInfo STaxChllnRetrieve(STaxChllnInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Stamps session and current client id before the remote call.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.STaxChllnRetrieve(pInfo);
        }

        public STaxChllnInfo STaxChllnSave(STaxChllnInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.STaxChllnSave(pInfo);
        }

        public SrvcTaxRetInfo STaxRetRetrieve(SrvcTaxRetInfo pInfo)
        {
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            // Requires a current client; its id overrides any CustId on pInfo.
            pInfo.CustId = mCurrentClient.Cust_Id;
            return mITax.STaxRetRetrieve(pInfo);
        }

        public SrvcTaxRetInfo STaxRetSave(SrvcTaxRetInfo pInfo)
        {
            // Saves with whatever CustId pInfo already holds.
            pInfo.SessionKey = mServices.AccessMgmt.Info.SessionKey;
            return mITax.STaxRetSave(pInfo);
        }

        #endregion Service Tax
    }
}
