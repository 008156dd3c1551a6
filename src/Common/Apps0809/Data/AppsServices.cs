/*
 * Declares the server-side contracts: the server's run states, two schema interfaces naming the
 * license, staff and session tables, and three service interfaces. iService stores and returns
 * files, runs queries, backs up and restores data, and saves migrated data. iSrvAccessMgmt handles
 * login, sessions, staff records and module locks. iSrvConnectivity holds an IpAddress, connect
 * and disconnect calls, a Connected event, and the iService as RemoteObject.
 */
using System;
using System.Collections.Generic;
using System.Data;
using tattva2.sql;

namespace BrileNex.Apps0809.Data
{
    public enum ServerState
    {
        Stopped = 0,
        Init = 10,
        Started = 50
    }

    /// <summary>
    /// Both schema interfaces carry the same schema name, cs0809.
    /// </summary>
    [Schema(Name = "cs0809")]
    public interface LicenseSchema
    {
        DbLicense License { get; }
    }

    [Schema(Name = "cs0809")]
    public interface UserMgmt
    {
        Mst_Staff Staff { get; }
        Session Ssn { get; }
    }

    public interface iService
    {
        void RegisterEnterpriseClient(string pVersion);
        void SaveFileWithServer(string pFilename, byte[] lFileData, bool pOverwrite);
        void SaveXmlFileWithServer(string pFilename, byte[] lFileData, bool pOverwrite);
        /// <summary>
        /// There are two overloads: one names the TDS file's module as an eModules value, and the
        /// other names it as an int form number. GetTdsFileFromServer and TdsFilesSavedWithServer
        /// take only int values.
        /// </summary>
        void SaveTdsTxtFileWithServer(string pFilename, eModules pModu, byte[] lFileData, bool pOverwrite);
        void SaveTdsTxtFileWithServer(int pFormNo, string pFilename, byte[] lFileData, bool pOverwrite);
        byte[] GetFileFromServer(string pServerFilename);
        byte[] GetTdsFileFromServer(int pForm, string pFilename);
        void DeleteFileFromServer(ReqSsnObj<string> pInfo);
        ServerFileInfo[] FilesSavedWithServer();
        ServerFileInfo[] TdsFilesSavedWithServer(int pTdsModule);
        DataTable Query(ReqSsnObj<string> pReqSsnObj);
        byte[] Backup(BackupOptions pOptions);
        void Restore(RestoreOptions pOptions, byte[] pFileBytes);
        byte[] FileBackup(long pSessionKey, long pCustId);
        void FileRestore(long pSessionKey, FileRestoreOptions pOptions);
        bool FileRevise(long pSessionKey, FileRestoreOptions pOptions);
        BrileNex.ITax0809.Data.MigrationItCmmnInfo MigrateCommonSave(cs_Fa.Library0708.MigrationItCmmnInfo pInfo);
        void MigrateBylDataSave(ReqSsnObjs<cs_Fa.Library0708.MigrationBylClyInfo, Dictionary<long, long>> pInfo);
    }

    public interface iSrvAccessMgmt
    {
        ResUserMgmt Login(ReqUserMgmt pRequest);
        void Logout(ReqSsnKey pSessionKey);
        ResUserMgmt UpdatePassword(ReqUserMgmt pReq);
        void ResetAdminPwd();
        SessionInfo SessionRetrieve(SessionInfo pInfo);
        SessionInfo SessionDelete(SsnDelOptions lOptions);
        void KillMySessions(long pSsnKey);
        bool CustSessions(long pCustId);
        bool IsSessionValid(long pSsnKey);
        void KillAllSessionsExceptAdmin();
        ResUserMgmt StaffRetrieve(ReqUserMgmt pKey);
        void StaffSave(ReqUserMgmt pReq);
        void StaffDelete(ReqUserMgmt pReq);
        /// <summary>
        /// A lock is taken for one session, one customer and a set of modules, whereas
        /// UnlockModules takes only the session key.
        /// </summary>
        void LockModule(long pSessionKey, long pCustId, eModules[] pModules);
        void UnlockModules(long pSessionKey);
    }

    public interface iSrvConnectivity
    {
        iService RemoteObject { get; }
        void ConnectToServer();
        void DisconnectFromServer();
        bool ServerIsConnected { get; }
        string IpAddress { get; set; }
        event EventHandler Connected;
    }
}
