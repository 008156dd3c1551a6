/*
 * Provides Validating event handlers for Windows Forms controls. Each checks the control's text
 * through FormatHelper or Double.Parse and shows an error box with texts from Messages. It then
 * sets e.Cancel, so the control keeps focus until the entry is corrected.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using log4net;
using System.Resources;

namespace BrileNex.Apps0809.Library
{
    internal static class CommonLib
    {

        public static void ValidatingAlphaNum(object sender, CancelEventArgs e)
        {
            Control ct = (Control)sender;
            // Empty text passes, because isValidString accepts a string with no characters.
            if (!FormatHelper.isValidString(ct.Text, FormatHelper.alphaNumeric))
            {
                MessageBox.Show(Messages.Gen_InvalidChars,
                    Messages.Gui_HdgValidationError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }
        public static bool ValidatingNumeric(string sValue)
        {
            // Passing -1 turns off the decimal-places check.
            return ValidatingNumeric(sValue, -1);
        }
        public static void ValidatingNumeric(object sender, CancelEventArgs e)
        {
            Control ct = (Control)sender;
            e.Cancel = !ValidatingNumeric(ct.Text);
        }

        /// <summary>
        /// Blank or whitespace input is valid. Otherwise the text must parse as a double. When
        /// iDecimals is positive, the characters after the first '.' are counted: "12.345" with 2
        /// allowed fails, while "12.3" passes.
        /// </summary>
        public static bool ValidatingNumeric(string sValue, int iDecimals)
        {
            bool isValid = true;
            double dblVal = 0;
            if (!sValue.Trim().Equals(""))
            {
                try
                {
                    dblVal = Double.Parse(sValue);
                }
                catch (FormatException)
                {
                    MessageBox.Show(Messages.Gen_InvalidNumber,Messages.Gui_HdgValidationError,
                        MessageBoxButtons.OK,MessageBoxIcon.Error);
                    isValid = false;
                }
                if (isValid && iDecimals > 0)
                {
                    if (!sValue.IndexOf('.').Equals(-1))
                    {
                        if (sValue.Substring(sValue.IndexOf('.') + 1).Length > iDecimals)
                        {
                            MessageBox.Show("Maximum only " + iDecimals + " Decimals Allowed !!\n" ,Messages.Gui_HdgValidationError,
                                MessageBoxButtons.OK,MessageBoxIcon.Error);
                            isValid = false;
                        }
                    }
                }
            }
            return isValid;
        }
    }
    
}
