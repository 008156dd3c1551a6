namespace BrileNex.eTds0809.Forms
{
    /// <summary>
    /// Return form a menu opens a TDS form for; each value is the form's code in TdsFormNo.
    /// </summary>
    internal enum eTdsReturnType
    {
        Return26q = BrileNex.eTds0809.Library.TdsFormNo.F26Q,
    }
}
