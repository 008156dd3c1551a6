// Stand-in for last year's (2007-08) common library: the constants, string helper and exception
// that this year's connection to last year's server (ServerConnectivity0708) uses.
using System;
using System.Runtime.Serialization;

namespace cyraVel.Common0708
{
	public static class Constants
	{
		/// <summary>Year of last year's release, used in its channel names.</summary>
		public const string YearShort = "0708";
		/// <summary>Port of last year's server (this year's is 30038).</summary>
		public const int PORTNO_REMOTING = 30037;
		/// <summary>Remoting URI of last year's server object.</summary>
		public const string SERVICE_URI = "CYRAVEL_ENTERPRISE_SERVICE";
	}

	public static class UtilsString
	{
		public static bool HasContent(string pStr)
		{
			return pStr != null && pStr.Trim().Length > 0;
		}
	}

	/// <summary>Thrown by last year's server when a client of another version registers.</summary>
	[Serializable]
	public class VersionMismatchException : Exception
	{
		public VersionMismatchException(string pMessage) : base(pMessage) { }
		protected VersionMismatchException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
