/*
 * WinForms helpers shared across forms: save shortcuts, running a save with a year check box
 * briefly flipped back, appending annex notes, standard styling for forms, buttons and tab pages,
 * turning DataGridView text autocomplete on or off per column, and index checks for grids. The
 * styling helpers read images through UtilsApp's resource loaders. The grid autocomplete takes the
 * EditingControlShowing event argument, so it runs from that event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using log4net;

using BrileNex.Apps0809.Library;


namespace BrileNex.Apps0809.Library
{
	#region class Utils_Gui
	
	/// <summary>
	/// Summary description for Utils_Gui.
	/// </summary>
	internal static class Utils_Gui
    {
        /// <summary> Keys for saving the current record in subwindows (like wgnFundemental) </summary>
        public const Keys KeysSaveFnl = Keys.Control | Keys.S;
        /// <summary> Keys for saving the current record in subwindows (like wgnFundemental) </summary>
        public const Keys KeysSaveCtr = Keys.Control | Keys.Shift | Keys.S;

        #region AddAnexNotes

        /// <summary>
        /// Runs pSave under the year shown before pYearBox was toggled: the box is turned back, with
        /// pHandler detached, for the save and forward again once it succeeds. Returns the save's result.
        /// </summary>
        public static bool SaveUnderShownYear(CheckBox pYearBox, EventHandler pHandler, Func<bool> pSave)
        {
            // Detaching first keeps both toggles from firing pHandler; it is attached again only
            // after both flips.
            pYearBox.CheckedChanged -= pHandler;
            pYearBox.Checked = !pYearBox.Checked;
            bool lSaved = pSave();
            // If the save fails, the box stays flipped back, showing the year the save was tried
            // under.
            if (lSaved) pYearBox.Checked = !pYearBox.Checked;
            pYearBox.CheckedChanged += pHandler;
            return lSaved;
        }

        public static string AddAnexNotes(TextBox tbAnxNotes, ListBox lbxAnnexList)
        {
            // Inserts the selected annex value plus CRLF at the caret, replacing any selection. It
            // then returns the box's text with leading and trailing CRLF pairs removed and one
            // CRLF added back when anything remains; the box itself keeps the untrimmed text. For
            // example, box "A\r\n" with the caret at the end and "B" selected gives "A\r\nB\r\n"
            // in the box, trimmed to "A\r\nB", and "A\r\nB\r\n" returned.
            tbAnxNotes.SelectedText = ((string)lbxAnnexList.SelectedValue) + "\r\n";
            string lStr = tbAnxNotes.Text;

            // Strips CRLF pairs only; a lone \n or trailing spaces stay.
            while (lStr.EndsWith("\r\n"))
            {
                lStr = lStr.Substring(0, lStr.Length - 2);
            }

            while (lStr.StartsWith("\r\n"))
            {
                lStr = lStr.Substring(2, lStr.Length - 2);
            }
            
            return (lStr + ((lStr.Length == 0) ? "" : "\r\n")).ToString();
        }
		#endregion
		#region WrongMssg

		public static void WrongMssg (string pMssg)
		{
			// Uses the Stop icon with the validation-error heading.
			MessageBox.Show(pMssg, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
		}
		#endregion
        
        #region AutoComplete // textbox,instead of combobox [ DataGridView ]

        public static void SetAutoCompleteItemsInTextBox(DataGridViewColumn pColumn, DataGridViewEditingControlShowingEventArgs e, string[] lItems, bool pSetAutoComplete)
		{
            // Single-column form of the overload below.
            SetAutoCompleteItemsInTextBox(
                new DataGridViewColumn[] { pColumn }, 
                e, 
                lItems, 
                pSetAutoComplete);
		}
        /// <summary>
        /// Acts only when the editing control is a text box. Autocomplete is switched on only when
        /// the grid's current cell lies in one of pColumns; otherwise it is switched off, because
        /// the grid can hand the same editing control to cells of other columns and a setting left
        /// from an earlier column would carry over. Null or empty pColumns turns it off.
        /// </summary>
        public static void SetAutoCompleteItemsInTextBox(DataGridViewColumn[] pColumns, DataGridViewEditingControlShowingEventArgs e, string[] lItems, bool pSetAutoComplete)
        {
            bool gotIt = false;
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridViewTextBoxEditingControl lbox = (DataGridViewTextBoxEditingControl)e.Control;
                if (pColumns != null && pColumns.Length > 0)
                {
                    for (int i = 0; i < pColumns.Length; i++)
                    {
                        DataGridViewColumn lColumn = pColumns[i];

                        // A column not yet added to a grid has a null DataGridView and is skipped.
                        DataGridView dgv = lColumn.DataGridView;
                        if (dgv != null && dgv.CurrentCell != null)
                        {
                            DataGridViewColumn col = dgv.Columns[dgv.CurrentCell.ColumnIndex];
                            if (e.Control is DataGridViewTextBoxEditingControl)
                            {
                                if (col == lColumn)
                                {
                                    gotIt = true;
                                    SetAutoCompleteItemsInTextBox(lbox, lItems, pSetAutoComplete);
                                    break;
                                }
                            }
                        }
                    }
                }

                if (!gotIt)
                {
                    SetAutoCompleteItemsInTextBox(lbox, lItems, false);
                }
            }
        }
        private static void SetAutoCompleteItemsInTextBox(TextBox lBox, string[] lItems, bool pSetAutoComplete)
        {
            if (pSetAutoComplete)
            {
                lBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                lBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                // The custom source is cleared first, so only the current list is offered.
                lBox.AutoCompleteCustomSource.Clear();
                lBox.AutoCompleteCustomSource.AddRange(lItems);
            }
            else
            {
                // Only the mode is switched off; the earlier custom source stays in the box.
                lBox.AutoCompleteMode = AutoCompleteMode.None;
            }
        }

        #endregion

        #region SetFormProperties

        /// <summary>
        /// The font changes only when one is given, and the background image is always the csBgImgC
        /// bitmap from the icon resources.
        /// </summary>
        public static void SetFormProperties(Form pForm, Color pFormBackKlr, Font pFont = null, string pImgNme = null)
        {
            if (pFont != null)
            {
                pForm.Font = pFont;
            }

            pForm.BackColor = pFormBackKlr;
            pForm.BackgroundImage = UtilsApp.GetBitmap("csBgImgC");

        }
        #endregion
        #region SetButtonProperties

        public static void SetButtonProperties(Button pBtn, string pTipMsg, bool bResize, Color btnBackKlr, string pImgNme, Cursor pCursor)
        {
            // Applies a fixed Verdana 8 bold font, with the image on the left and the text on the
            // right. When bResize is set the button becomes 79 by 29 pixels. A new ToolTip is
            // created on each call. pImgNme names an icon resource, converted through
            // GetIconAsImage.
            pBtn.Font = new Font("Verdana", 8.0f, FontStyle.Bold);
            pBtn.ImageAlign = ContentAlignment.MiddleLeft;
            pBtn.TextAlign = ContentAlignment.MiddleRight;
            pBtn.Cursor = pCursor;

            ToolTip tTip = new ToolTip();

            if (pTipMsg != null)
                tTip.SetToolTip(pBtn, pTipMsg);
            if (bResize)
                pBtn.Size = new Size(79, 29);

            pBtn.BackColor = btnBackKlr;

            if (pImgNme != null)
            {
                pBtn.Image = UtilsApp.GetIconAsImage(pImgNme);
            }

        }
        #endregion
        #region SetTabPgKlr

        public static void SetTabPgKlr(TabPage[] pTPg, Color tPgBackKlr, string pImgFylNm = null)
        {
            // Sets the colour and a fixed single border on each page.
            for (int i = 0; i < pTPg.Length; i++)
            {
                pTPg[i].BackColor = tPgBackKlr;
                pTPg[i].BorderStyle = BorderStyle.FixedSingle;
            }
        }
        #endregion
        #region CycleThroughTabPages

        public static void CycleThroughTabPages(TabControl tabControl)
        {
            // Calls Show on every page from last to first with layout suspended;
            // ResumeLayout(false) resumes layout without forcing the pending layout right away.
            tabControl.SuspendLayout();
            for (int i = tabControl.TabPages.Count - 1; i >= 0; i--)
                tabControl.TabPages[i].Show();
            tabControl.ResumeLayout(false);
        }
        #endregion

        /// <summary> Logger for internal warnings & errors  </summary>	
		public static ILog WARNLOGGER = log4net.LogManager.GetLogger("GUI WARNING");

        #region utilities for managing dgv indexed offsets

        public static bool IsValidDgvColumnIndex(DataGridView dgv, int colIndex)
        {
            // Valid indexes run from 0 to Count-1; -1, which grid events use for header cells,
            // returns false.
            return colIndex >= 0 && colIndex < dgv.Columns.Count;
        }
        public static bool IsValidDgvRowIndex(DataGridView dgv, int rowIndex)
        {
            return rowIndex >= 0 && rowIndex < dgv.Rows.Count;
        }

        #endregion
    }
	#endregion
}
