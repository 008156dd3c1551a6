/*
 * Lists the accounting-system codes None, Cash and Mercantile, with labels that match the codes
 * index by index.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace BrileNex.Billg0809.Library
{
	internal static class AccgSystem
	{
		public const int None = 0;
		public const int Cash = 1;
		public const int Merc = 2;

		public static int[] iAccgSystem = { None, Cash, Merc };
		public static string[] sAccgSystem = { "None", "Cash", "Mercantile" };
	}
}
