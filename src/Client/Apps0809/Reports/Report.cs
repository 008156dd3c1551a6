using System;

namespace BrileNex.Apps0809.Reports
{
	/// <summary>
	/// Report-wide settings.
	/// </summary>
	internal static class Report
	{
		/// <summary>Width (in characters) of a report's tables by default: the width of the portrait page.</summary>
		internal static int TblDefaultWidth = 76;
	}
}
