namespace BrileNex.ITax0809.Data
{
	/// <summary>
	/// A row that the parameter grids treat like a Parameter: its fix code ties it to the master
	/// parameter, and amount, counter, items and sections map onto the row's own fields.
	/// </summary>
	public interface iParameterObject
	{
		string P_Fix_Cd { get; set; }
		double P_Amount { get; set; }
		int P_Ctr { get; set; }
		string P_Items { get; set; }
		string P_Sections { get; set; }
	}
}
