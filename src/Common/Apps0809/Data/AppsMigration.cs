/*
 * Declares the contracts for carrying last year's data into this year's types: a per-type
 * converter that calls back with each old and new pair, a job that migrates all clients, many
 * clients or one client, and the states a migration request can report.
 */
using System;
using cs_Fa.Library0708;

namespace BrileNex.Apps0809.Data
{
    public delegate void MigrateCallback<O, N>(O pOld, N pNew);

    public interface IMigrateType<O, N> where N : new()
    {
        N Migrate(O pOld, MigrateCallback<O, N> pCallback);
    }

    public interface IMigrationJob
    {
        void MigrateAll();
        void MigrateMany(MigrationItInfo[] pReq);
        MigrationItCmmnInfo GetLastYearCommonDetails();
        void MigrateSingle(cyraVel.Library0708.Mst_Cly_Off pPrevYrClient, BrileNex.ITax0809.Data.Mst_Cly_Group[] lNewGroups);
    }

    [Serializable]
    public enum MigrationRequestState
    {
        Init,
        DontOverwrite,
        OpenClientSessions,
        OldServerDown
    }
}
