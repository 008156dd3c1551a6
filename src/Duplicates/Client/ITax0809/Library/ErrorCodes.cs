/*
 * Dotted string error keys, with the group-code checks nested under MstGroup so that callers write
 * ErrorCodes.MstGroup.GrpCodeIsEmpty.
 */
namespace BrileNex.ITax0809.Library {
    internal static class ErrorCodes {
        public const string SrvFileExists = "Srv.File.Exists";

        public static class MstGroup {
            public const string GrpCodeIsEmpty = "Err.Group.GrpCodeIsEmpty";
            public const string GrpCodeIsNotUnique = "Err.Group.GrpCodeIsNotUnique";
            public const string GrpCodeHasInvalidChars = "Err.Group.GrpCodeHasInvalidChars";
        }
    }
}
