using System;

namespace BrileNex.Apps0809.Forms
{
	/// <summary>
	/// Buttons of a <see cref="MessageForm"/>. The dialog always closes through OK, so Cancel is
	/// the same button; ShowDetails and SendEmail are the Details and EMail buttons, so OR-ed
	/// together they give the combined values.
	/// </summary>
	[Flags]
	public enum MessageFormButtons
	{
		Ok = 1,
		Cancel = Ok,
		EMail = 2,
		Details = 4,
		OkEMail = Ok | EMail,
		OkDetails = Ok | Details,
		OkEMailDetails = Ok | EMail | Details,
		SendEmail = EMail,
		ShowDetails = Details
	}
}
