/*
 * Moves client data from the previous-year server to the current-year server. The constructors
 * open both connections, and the instance keeps the common info, the old-to-new customer id map
 * and the annexure-notes flag for the migration calls. MigrateAll saves the common info first,
 * then sends the clients through MigrateMany in bundles, and then saves the bill data. The bill
 * data comes last because it is sent with the old-to-new id map that the client saves fill in.
 * MigrateMany reads mNewCmnInfo, so MigrateAll or MigrateSingle must set it before MigrateMany is
 * called.
 */
using System.Collections.Generic;

using tattva2.sql;
using System.Xml.Serialization;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using log4net;
using cs_Fa.Library0708;

namespace BrileNex.Apps0809.Services
{
	/// <summary>
	/// Class to Process Client Data Migration
	/// </summary>
	internal class MigrationJob : BrileNex.Apps0809.Data.IMigrationJob
	{
        #region Property Members

        /// <summary>
        /// Connection Object
        /// </summary>
        private PrevYearConn PrevConn = null;
        /// <summary>
        /// Connection Object
        /// </summary>
        private BrileNex.Apps0809.Data.CurrYearConn CurrConn = null;
        /// <summary>
        /// Dictionary of Cust Id
        /// </summary>
        private Dictionary<long, long> dicOldNewCustId = new Dictionary<long, long>();
        /// <summary>
        /// Dictionary of Group Category
        /// </summary>
        private Dictionary<string, BrileNex.ITax0809.Data.Mst_Cly_Group> dicGroups = new Dictionary<string, BrileNex.ITax0809.Data.Mst_Cly_Group>();

        /// <summary>
        /// NEW Common Info
        /// </summary>
        private BrileNex.ITax0809.Data.MigrationItCmmnInfo mNewCmnInfo = null;
		/// <summary>
		/// Flag passed as MigrAnxNotes to each Client
		/// </summary>
		private bool mPickAnxMigr = false;
        #endregion Property Members

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pOldIp"></param>
        /// <param name="pNewIp"></param>
        /// <param name="pPickAnxMigr"></param>
        public MigrationJob(string pOldIp, string pNewIp, bool pPickAnxMigr)
        {
			mPickAnxMigr = pPickAnxMigr;
            sLogger.Info(@"Connecting to " + ConstantsYears.PYr);
            // PrevYearConn connects at once, and an empty address falls back to localhost.
            PrevConn = new PrevYearConn(pOldIp);
            sLogger.Info(@"Connecting to " + 2008);
            CurrConn = new BrileNex.Apps0809.Data.CurrYearConn(pNewIp);
        } //constructor

		/// <summary>
		/// This overload leaves mPickAnxMigr at false, so requests built later carry MigrAnxNotes
		/// as false.
		/// </summary>
		public MigrationJob(string pOldIp, string pNewIp)
		{
			sLogger.Info(@"Connecting to " + ConstantsYears.PYr);
			PrevConn = new PrevYearConn(pOldIp);
			sLogger.Info(@"Connecting to " + 2008);
			CurrConn = new BrileNex.Apps0809.Data.CurrYearConn(pNewIp);
		} //constructor

        #region IMigrationJob Members

        /// <summary>
        /// 800: 2009: Method for Migrating All Clients
        /// </summary>
        public void MigrateAll()
        {
            sLogger.Info(@"Starting Migration");
            // Retrieves the old common info, including the full client list that drives the
            // batching below.
            cs_Fa.Library0708.MigrationItCmmnInfo oldCmnInfo = PrevConn.FaServer.MigrationItCmmnRetrieve(new cs_Fa.Library0708.MigrationItCmmnInfo());

            //Process Old Common Info
            mNewCmnInfo = CurrConn.Conn.RemoteObject.MigrateCommonSave(oldCmnInfo);
            // The server's save result becomes the shared mNewCmnInfo that every client request in
            // MigrateMany carries.
            foreach (BrileNex.ITax0809.Data.Mst_Cly_Group grp in mNewCmnInfo.ClyM_Grp)
            {
                // Keyed by Grp_Code, so if two groups share a code, the later one replaces the
                // earlier.
                dicGroups[grp.Grp_Code] = grp;                
            } //loop
            sLogger.Info(@"Common Data Saved . . .");

            //Process Clients In Bundles
            int xCnt = 1;
            int xKeep = 500;
            // Steps through the clients 500 at a time; for 1203 clients, ii takes the values 0,
            // 500 and 1000, and the last bundle holds 203 clients.
            for (int ii = 0; ii < oldCmnInfo.Clients.Length; ii += xKeep)
            {
                List<cs_Fa.Library0708.MigrationItInfo> lstItMigr = new List<cs_Fa.Library0708.MigrationItInfo>();
                // The second bound stops the final bundle at the end of the array when fewer than
                // 500 clients remain.
                for (int jj = ii; jj < (ii + xKeep) && jj < oldCmnInfo.Clients.Length; jj++)
                {
                    cs_Fa.Library0708.MigrationItInfo itMigr = new cs_Fa.Library0708.MigrationItInfo();
                    cyraVel.Library0708.Mst_Cly_Off oldClient = oldCmnInfo.Clients[jj];
                    itMigr.CustId_Old = oldClient.Cust_Id;
                    itMigr.CustCd_Old = oldClient.Cust_Cd;
					// Each request carries the flag set at construction.
					itMigr.MigrAnxNotes=mPickAnxMigr;

					lstItMigr.Add(itMigr);
                } //loop
                // Each bundle goes to the old server and then to the new one before the next
                // bundle is built, so dicOldNewCustId grows bundle by bundle.
                MigrateMany(lstItMigr.ToArray());
                sLogger.Debug(@"  - - - Set Done - - - (#" + xCnt++ + @")");
            } //loop

            //import bill data
            sLogger.Debug(@"  ~~~ Retrieve BILL data ...");
            cs_Fa.Library0708.MigrationBylClyInfo oldBillsRet = PrevConn.FaServer.MigrationAllByldataRetrieve(new cs_Fa.Library0708.MigrationBylClyInfo());
            // Bundles every old bill record with the accumulated old-to-new id map, so the
            // current-year save can link the bills to the migrated clients.
            ReqSsnObjs<cs_Fa.Library0708.MigrationBylClyInfo, Dictionary<long, long>> reqBills = new ReqSsnObjs<cs_Fa.Library0708.MigrationBylClyInfo, Dictionary<long,long>>(-1L,
                oldBillsRet, dicOldNewCustId);
            CurrConn.Conn.RemoteObject.MigrateBylDataSave(reqBills);
            sLogger.Debug(@"Billing Data Saved . . .   Job Completed ...............");
        } //method        

        /// <summary>
        /// 800: 2009: Method for Migrating Many Clients
        /// </summary>
        /// <param name="pReq"></param>
        public void MigrateMany(cs_Fa.Library0708.MigrationItInfo[] pReq)
        {            
            // Sends the requests to the old server, which returns the detailed old data for each
            // client.
            cs_Fa.Library0708.MigrationItInfo[] oldInfos = PrevConn.FaServer.MigrationItRetrieve(pReq);


            //Build Data

            //~ Insert Clients using New Data
            List<ReqSsnObjs<BrileNex.ITax0809.Data.MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo>> lstInfo =
                new List<ReqSsnObjs<BrileNex.ITax0809.Data.MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo>>();
            foreach (cs_Fa.Library0708.MigrationItInfo oldInfo in oldInfos)
            {
                // Each request pairs the shared new common info with one old client's data.
                ReqSsnObjs<BrileNex.ITax0809.Data.MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo> lReqInfo =
                    new ReqSsnObjs<BrileNex.ITax0809.Data.MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo>(-1L, mNewCmnInfo, oldInfo);
                sLogger.Debug(@"  ...wrkg on Cly.old :: " + oldInfo.ClyM_Data.Cust_Id + @"/" + oldInfo.ClyM_Data.Cust_Cd);                
                lstInfo.Add(lReqInfo);
            } //loop           


            //Build Dictionary - mOldNewCust
            long[] newCustIds = CurrConn.ITax.MigrateClientSave(lstInfo.ToArray());
            sLogger.Debug(@"set old & new cust_ids .." + newCustIds.Length);
            // Pairs the ids by position: the n-th new id is recorded against the n-th retrieved
            // old info.
            for (int ii = 0; ii < newCustIds.Length; ii++)
            {
                // An old id that was already migrated is overwritten with the latest new id.
                dicOldNewCustId[oldInfos[ii].CustId_Old] = newCustIds[ii];
                sLogger.Debug(@"old:" + oldInfos[ii].CustId_Old + @", new:" + newCustIds[ii]);
            }
        } //method

        /// <summary>
        /// 800: 2010: Method to Get Last Financial Year Common Details
        /// </summary>
        /// <returns>MigrationItCmmnInfo</returns>
        public cs_Fa.Library0708.MigrationItCmmnInfo GetLastYearCommonDetails()
        {
            // Retrieves the old common info without saving anything, unlike MigrateAll.
            return PrevConn.FaServer.MigrationItCmmnRetrieve(new cs_Fa.Library0708.MigrationItCmmnInfo());
        }

        /// <summary>
        /// 800: 2009: Method for Migrating a Single Client
        /// </summary>
        /// <param name="pPrevYrClient"></param>
        /// <param name="lNewGroups"></param>
        public void MigrateSingle(cyraVel.Library0708.Mst_Cly_Off pPrevYrClient, BrileNex.ITax0809.Data.Mst_Cly_Group[] lNewGroups)
        {
            sLogger.Info(@"Starting Single Migration");
            cs_Fa.Library0708.MigrationItInfo lItMigr = new cs_Fa.Library0708.MigrationItInfo();
            lItMigr.CustCd_Old = pPrevYrClient.Cust_Cd;
            // MigrAnxNotes is set on this request from mPickAnxMigr, as in MigrateAll.
            lItMigr.MigrAnxNotes = mPickAnxMigr;
            lItMigr.CustId_Old = pPrevYrClient.Cust_Id;
            //Common
            mNewCmnInfo = new BrileNex.ITax0809.Data.MigrationItCmmnInfo();
            mNewCmnInfo.ClyM_Grp = lNewGroups;
            // A one-element array lets the single client reuse MigrateMany's batch path and id
            // mapping.
            cs_Fa.Library0708.MigrationItInfo[] zArray = { lItMigr };
            MigrateMany(zArray);
        } //method


        #endregion IMigrationJob Members

        /// <summary>
        /// Static fields are set before any instance constructor runs, so the constructors can log
        /// through sLogger.
        /// </summary>
        private static ILog sLogger = LogManager.GetLogger(typeof(MigrationJob));
	} //class
}
