using System.Runtime.CompilerServices;

// The three programs use the library's internal helpers and services.
[assembly: InternalsVisibleTo("BrileNex.Apps0809.EnterpriseService")]
[assembly: InternalsVisibleTo("BrileNex.Apps0809.Client")]
[assembly: InternalsVisibleTo("BrileNex.Apps0809.EnterpriseServiceMgr")]
[assembly: InternalsVisibleTo("BrileNex.Tests")]
