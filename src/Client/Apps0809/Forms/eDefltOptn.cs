namespace BrileNex.Apps0809.Forms
{
	/// <summary>
	/// Default option the client menus pass to the TDS forms: Indv (1) opens them for the 26Q
	/// data of deductees (TdsDdctee_Of.Tds, TdsDeMode.Data26Q, TdsChllnMode.Adv26Q), Corp (2) for
	/// salaried employees (TdsDdctee_Of.Sal).
	/// </summary>
	internal enum eDefltOptn
	{
		Indv = 1,
		Corp = 2
	}
}
