//
namespace BrileNex.Apps0809.Forms {
	#region Class ConstantsGui  

	// *****************************************************
	// Class          :	ConstantsGui
	// Created on     : 23-04-2010, 09:43 (IN Standard Time)
	// Last Modified  : 23-04-2010, 09:43 (IN Standard Time)
	// *****************************************************
	// Class ConstantsGui
	internal static class ConstantsGui{  
		// color constants
		public  static readonly System.Drawing.Color KlrForm       = System.Drawing.Color.Beige ;

		/// <summary>
		/// KlrForm above is fixed and is applied to forms such as FrmRestore through
		/// SetFormProperties.
		/// </summary>
		public static readonly System.Drawing.Color KlrScrn_DE   = System.Drawing.Color.PaleTurquoise;

		/// <summary>
		/// These take their values from the user's Windows colour scheme, so they follow the system
		/// theme instead of a fixed colour.
		/// </summary>
		public static readonly System.Drawing.Color Klr_DeDgBackGrnd   = System.Drawing.SystemColors.AppWorkspace;  //system BackColor SystemColors.AppWorkspace
		public static readonly System.Drawing.Color Klr_DeDgCptnFore   = System.Drawing.SystemColors.ActiveCaptionText;  // system Color SystemColors.ActiveCaptionText
		public static readonly System.Drawing.Color Klr_DeDgCptnBack   = System.Drawing.SystemColors.ActiveCaption;  // system Color SystemColors.ActiveCaption

		// Column Header Colors
		public static readonly System.Drawing.Color Klr_DeDgHdrBack   = System.Drawing.SystemColors.Control;  // system Color SystemColors.Control
		public static readonly System.Drawing.Color Klr_DeDgHdrFore    = System.Drawing.SystemColors.ControlText;   //  system color SystemColors.ControlText

		}
	#endregion Class  ConstantsGui
}
