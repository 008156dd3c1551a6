namespace BrileNex.ITax0809.Forms
{
	/// <summary>
	/// Raised by NewPrmCtrl to let the form check or correct the entered amounts.
	/// </summary>
	internal delegate void NewPrmCtrlEventHandler(NewPrmCtrlEventArgs pEvent);

	/// <summary>
	/// Raised by ParamControl before and after the current parameter row changes.
	/// </summary>
	internal delegate void ParamRowChangedEventHandler(object sender, ParamRowChangedEventArgs e);
}
