using System.Runtime.CompilerServices;

// The tests drive the client's own forms and managers.
[assembly: InternalsVisibleTo("BrileNex.Tests")]
