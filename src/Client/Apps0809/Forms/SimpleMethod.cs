namespace BrileNex.Apps0809.Forms
{
	/// <summary>A method with no arguments and no result, handed to the shell as a callback.</summary>
	internal delegate void SimpleMethod();
}
