/*
 * Static helpers for reporting exceptions. They show a message box, flatten an exception and its
 * inner chain into text, log through log4net, and handle DataGridView data errors by writing a
 * default value or cancelling the edit. The display and text helpers work recursively down
 * InnerException, so every level is included.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using System.Diagnostics;
using BrileNex.Apps0809.Data;

namespace BrileNex.Apps0809.Library
{
	static class UtilsErrors
    {
		/// <summary>
		/// The logger is named after the full name of the declaring type.
		/// </summary>
		public static ILog sLogger = LogManager.GetLogger(
			MethodInfo.GetCurrentMethod().DeclaringType.FullName);

        #region Error reporting methods
        public static void DisplayErrorMessages(string pErrMsg)
        {
			DisplayErrorMessages(pErrMsg, Messages.Err_Caption_Gen);
        }

        public static void DisplayErrorMessages(string pErrMsg, string pCaption)
        {
			DisplayErrorMessages(pErrMsg, pCaption, null);
        }

        public static void DisplayErrorMessages(Exception pExc)
        {
			DisplayErrorMessages(Messages.Err_Prefix_Gen, Messages.Err_Caption_Gen, pExc);
        }

		/// <summary>
		/// The prefix line ends with '\n'. The messages follow it, one per level. For "A" with
		/// inner "B" and prefix "P", the text is P, then A, then B on separate lines. A null prefix
		/// leaves only the messages.
		/// </summary>
		public static void DisplayErrorMessages(string pPrefixMsg, string pCaption, Exception pExc)
        {
            StringBuilder lErrMsgs = new StringBuilder();
            if (pPrefixMsg != null)
            {
                lErrMsgs.Append(pPrefixMsg + '\n');
            }
            if (pExc != null)
            {
                GetMessages(lErrMsgs, pExc);
            }
			MessageBox.Show(lErrMsgs.ToString(), pCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

		public static string GetMessages(Exception pExc)
        {
			StringBuilder lMsgs = new StringBuilder();
			GetMessages(lMsgs, pExc);
			return lMsgs.ToString();
		}

		/// <summary>
		/// Appends the outermost message first and recurses into InnerException, putting a NewLine
		/// before each inner message.
		/// </summary>
		public static void GetMessages(StringBuilder pBuilder, Exception pExc)
        {
			pBuilder.Append(pExc.Message);
			if (pExc.InnerException != null)
			{
				pBuilder.Append(Environment.NewLine);
				GetMessages(pBuilder, pExc.InnerException);
			}
		}

		public static string GetAllExceptionInfo(Exception pExc)
		{
			StringBuilder lInfo = new StringBuilder();
			GetAllExceptionInfo(lInfo, pExc, true);
			return lInfo.ToString();
		}

		/// <summary>
		/// The dated header is written only for the outermost exception, because recursive calls
		/// pass false. Each level adds type-source, the message and the stack trace.
		/// </summary>
		public static void GetAllExceptionInfo(StringBuilder pBuilder, Exception pExc, bool pHeader)
		{
			if (pHeader)
			{
				pBuilder.Append("==========");
				pBuilder.Append(DateTime.Now.ToLongDateString());
				pBuilder.Append(Environment.NewLine);
			}

			pBuilder.Append(pExc.GetType().FullName);
			pBuilder.Append('-');
			pBuilder.Append(pExc.Source);
			pBuilder.Append(Environment.NewLine);
			pBuilder.Append(pExc.Message);
			pBuilder.Append(Environment.NewLine);
			pBuilder.Append(pExc.StackTrace);
			pBuilder.Append(Environment.NewLine);
			
			if (pExc.InnerException != null)
			{
				GetAllExceptionInfo(pBuilder, pExc.InnerException, false);
			}
		}

		public static void LogErrorMessages(Exception pExc)
		{
			sLogger.Error("Log an Error Message", pExc);	
		}

		#endregion

		#region DGV Data-Error Events

		public static void DgvDataErrorEvent(DataGridView dgv, DataGridViewDataErrorEventArgs e)
		{
			// Guards the cell indexer: out-of-range indices leave the event untouched.
			if (e.ColumnIndex >= 0 && e.ColumnIndex < dgv.Columns.Count && e.RowIndex >= 0 && e.RowIndex < dgv.Rows.Count)
				DgvDataErrorEvent(dgv, e, UtilsApp.GetDefaultValueForType(dgv[e.ColumnIndex, e.RowIndex].ValueType));
		}

		public static void DgvDataErrorEvent(DataGridView dgv, DataGridViewDataErrorEventArgs e, object pDefaultValue)
		{
			DataGridViewColumn col = dgv.Columns[e.ColumnIndex];
			// The cell's current value is read and then overwritten by pDefaultValue, so it never
			// affects the outcome.
			object value = dgv[e.ColumnIndex, e.RowIndex].Value;

			// Default value is provided when the invalid chars are pressed OR a tab or enter happens. Otherwise dirty data.
			value = pDefaultValue;

			// A null default cancels the edit and keeps focus in the cell. A non-null default is
			// written into the cell. ThrowException is false in both cases, which stops the grid
			// from raising its own error.
			if (value == null)
			{
				e.Cancel = true;
				e.ThrowException = false;
				MessageBox.Show("This Value is NOT Valid  !!  Correct it to Proceed . . .");
			}
			else
			{
				e.Cancel = false;
				e.ThrowException = false;
				dgv[e.ColumnIndex, e.RowIndex].Value = value;
			}
		}
		#endregion
	}
}
