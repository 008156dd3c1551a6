/*
 * Income-head labels kept as string constants; any caller that groups or matches by these labels
 * depends on the exact text, spaces and punctuation included.
 */
#region A D D   N A M E S P A C E S
using tattva2.sql;

using BrileNex.Apps0809.Data;
using BrileNex.Fa0809.Library;
#endregion

namespace BrileNex.ITax0809.Library
{
    #region I N T E R F A C E ( S ) 
    internal static class ConstFvnlValGroup
    {
        public const string Sal = "Salary"
            , Hp = "Hp", Bp = "B & Prof", Cg = "C Gain"
            , Os = "Ifos", D6a = "Ded-6A", Misc = "Misc.";
    }
    #endregion

    #region E N U M    T Y P E s
    #endregion
}
