/*
 * Holds error codes as string constants: one general server-side code, and under the nested
 * MstGroup class the codes for a group code that is empty, not unique, or has invalid characters.
 */
#region A D D   N A M E S P A C E S
using tattva2.sql;

using BrileNex.Apps0809.Data;
using BrileNex.Fa0809.Library;
#endregion

namespace BrileNex.ITax0809.Library
{
    #region I N T E R F A C E ( S ) 
    internal static class ErrorCodes
    {
        #region G E N E R A L
        public const string SrvFileExists = "Srv.File.Exists";
        #endregion

        #region G R O U P
        public static class MstGroup
        {
            public const string GrpCodeIsEmpty = "Err.Group.GrpCodeIsEmpty"
                    , GrpCodeIsNotUnique = "Err.Group.GrpCodeIsNotUnique"
                    , GrpCodeHasInvalidChars = "Err.Group.GrpCodeHasInvalidChars";
        }
        #endregion
    }
    #endregion

    #region E N U M    T Y P E s
    #endregion
}
