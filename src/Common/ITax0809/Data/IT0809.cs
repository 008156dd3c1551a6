using tattva2.sql;

namespace BrileNex.ITax0809.Data
{
    /// <summary>
    /// Schema marker of the year's tax, accounts, billing and TDS tables: each table class names it
    /// in its [Table(typeof(IT0809))] attribute, and the server checks them all with
    /// SchemaMgr.Integrity&lt;IT0809&gt;. Like UserMgmt and LicenseSchema it uses the name "cs0809".
    /// </summary>
    [Schema(Name = "cs0809")]
    public interface IT0809
    {
    }
}
