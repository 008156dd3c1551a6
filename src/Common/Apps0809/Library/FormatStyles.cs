namespace BrileNex.Apps0809.Library
{
    /// <summary>
    /// How FormatHelper.Num2Pic prints a zero: Zero "0", Dash "--", Nil "- NIL -", Blank "".
    /// The other styles print the number as it is.
    /// </summary>
    public enum eZeroStyle
    {
        Zero, Blank, Nil, Dash, NA, Num, Unedit, Weightage
    }

    /// <summary>
    /// How FormatHelper.Num2Pic prints a negative number: Dash "-1,234", Bracket "(1,234)".
    /// </summary>
    public enum eNegativeStyle
    {
        Dash, Bracket
    }

    /// <summary>
    /// The paper a letter report is printed on.
    /// </summary>
    public enum eRepPage
    {
        PlainPaper, Letter
    }
}
