/*
 * Pairs button image resource names with button highlight colors. The names are string constants,
 * while the colors are static readonly fields assigned once in the static constructor, since a
 * Color struct can't be a const. Several entries share values: sImgOk and sImgLoadFa resolve to
 * the same image as sImgLoad, and some colors repeat across buttons.
 */
using BrileNex.Apps0809.Data;


namespace BrileNex.Apps0809.Library
{
    /// <summary>
    /// Constants file containing constant decalared for all the purposes of all Applications
    /// </summary>
    internal static class ConstBttn
    {
        #region Images File Names
        // Images
        public const string sImgClear = "btnClear";
        public const string sImgSave = "btnSave";
        public const string sImgSaveCtr = "btnSaveCtr";
        public const string sImgDelete = "btnDelete";
        public const string sImgReport = "btnReport";
        public const string sImgFind = "btnFind";
        public const string sImgPrint = "btnPrint";

        public const string sImgAnxNList = "btnAxNotes";

        public const string sImgLoad = "btnLoad";
        /// <summary>
        /// Same image name as sImgLoad, so the two buttons show one image.
        /// </summary>
        public const string sImgLoadFa = "btnLoad";
        public const string sImgEmail = "btnEmail";
        public const string sImgCancel = "btnCancel";
        /// <summary>
        /// Aliases sImgLoad, so Ok buttons use the "btnLoad" image, and changing sImgLoad changes
        /// both.
        /// </summary>
        public const string sImgOk = sImgLoad;

        /// <summary>
        /// The navigation and add images from here down have no matching highlight color field.
        /// </summary>
        public const string sImgUp = "btnUp";
        public const string sImgDown = "btnDown";
        public const string sImg1st = "btn1st";
        public const string sImgLast = "btnLast";
        public const string sImgAdd = "btnAdd";




        #endregion

        // Static Constructor -- Procedure to set values
        static ConstBttn()
        {
            // Each Klr field is readonly and can be set only here; a field left out would keep the
            // default Color value. KlrOk and KlrSave share LightSkyBlue.
            KlrOk = System.Drawing.Color.LightSkyBlue;
            KlrClear = System.Drawing.Color.LightPink;
            KlrCancel = System.Drawing.Color.Tomato;
            KlrSave = System.Drawing.Color.LightSkyBlue;
            KlrSaveCtr = System.Drawing.Color.LightSteelBlue;
            KlrDelete = System.Drawing.Color.Turquoise;
            // SystemColors.Info follows the user's Windows color scheme rather than a fixed value;
            // KlrAnxNList uses the same color.
            KlrReport = System.Drawing.SystemColors.Info;
            KlrPrint = System.Drawing.Color.Gold;

            KlrAnxNList = System.Drawing.SystemColors.Info;

            KlrLoad = System.Drawing.Color.MediumSpringGreen;
            KlrLoadFa = System.Drawing.Color.MediumSpringGreen;
            KlrFind = System.Drawing.Color.Pink;
            KlrEmail = System.Drawing.Color.LemonChiffon;

        }

        // Button Highlight Colors
        public static readonly System.Drawing.Color KlrOk;
        public static readonly System.Drawing.Color KlrClear;
        public static readonly System.Drawing.Color KlrCancel;
        public static readonly System.Drawing.Color KlrSave;
        public static readonly System.Drawing.Color KlrSaveCtr;
        public static readonly System.Drawing.Color KlrDelete;
        public static readonly System.Drawing.Color KlrReport;
        public static readonly System.Drawing.Color KlrPrint;
        public static readonly System.Drawing.Color KlrAnxNList;
        public static readonly System.Drawing.Color KlrLoad;
        public static readonly System.Drawing.Color KlrLoadFa;
        public static readonly System.Drawing.Color KlrFind;
        public static readonly System.Drawing.Color KlrEmail;
    }
}
