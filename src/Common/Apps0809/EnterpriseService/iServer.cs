using BrileNex.Apps0809.Data;

namespace BrileNex.Apps0809.EnterpriseService
{
    /// <summary>
    /// What the service and the manager ask of the server.
    /// </summary>
    internal interface iServer
    {
        void Start();
        void Stop();
        ServerState State { get; }
        string Backup(BackupOptions pOptions);
        void Restore(byte[] pData, RestoreOptions pOptions);
    }
}
