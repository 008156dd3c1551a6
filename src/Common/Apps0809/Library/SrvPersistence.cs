using tattva2.sql;

namespace BrileNex.Apps0809.Library
{
	/// <summary>
	/// The server's database: Setup creates it if needed, GetExe opens an executor on it.
	/// SrvSqlServerCe implements it.
	/// </summary>
	internal interface SrvPersistence : iGetExe
	{
		void Setup();
	}
}
