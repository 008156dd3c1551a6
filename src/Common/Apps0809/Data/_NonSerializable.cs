/*
 * Lookup helpers for yes/no and sex codes, each with a Decode(object) that DecodeAttribute.Decode
 * can call by reflection. Also a holder that gathers an exception's messages and details for
 * display.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BrileNex.Apps0809.Library;

namespace BrileNex.Apps0809.Data {
  #region _YesNo
  /// <summary>
  /// Codes are 0 for blank, 1 for no and 2 for yes. The arrays are rebuilt on every property read.
  /// </summary>
  public static class iYesNo {
    public const int Blank = 0;
    public const int No = 1;
    public const int Yes = 2;
    public static string[] sNoYes {
      get { return new string[] { "No", "Yes" }; }
    }
    public static string[] sChar_NY {
      get { return new string[] { "", "N", "Y" }; }
    }
    public static int[] iNoYes {
      get { return new int[] { No, Yes }; }
    }
    /// <summary>
    /// Item values are the codes as text. With pBlank the list is "-"/"0", "No"/"1", "Yes"/"2".
    /// </summary>
    public static ArrayList ListYesNo(bool pBlank) {
      ArrayList lst = new ArrayList();
      if (pBlank) { lst.Add(new ListControlItem("-", "0")); }
      lst.Add(new ListControlItem(sNoYes[0], iNoYes[0].ToString()));
      lst.Add(new ListControlItem(sNoYes[1], iNoYes[1].ToString()));
      return lst;
    }
    /// <summary>
    /// A non-int value gives an empty string. An int indexes sChar_NY directly, so 2 gives "Y", 0
    /// gives empty, and values outside 0 to 2 throw IndexOutOfRangeException.
    /// </summary>
    public static string Decode(object value) {
      string s = string.Empty;
      if (value is int) {
        int idx = (int)value;
        s = sChar_NY[idx];
      }
      return s;
    }
  }
  #endregion

  #region _Sex
  public static class Sex {
    public const int Male = 1;
    public const int Female = 2;
    /// <summary>
    /// sXml has a leading blank entry so the codes index it directly, while sDesc starts at Male.
    /// </summary>
    public static string[] sDesc = { "Male", "Female" },
      sXml = { "", "M", "F" };
    public static int[] iValue = { Male, Female };
    /// <summary>
    /// Only 1 and 2 map, so 2 gives "F"; any other value gives an empty string.
    /// </summary>
    public static string Decode(object value) {
      string s = string.Empty;
      if (value is int) {
        switch ((int)value) {
          case Male: s = sXml[Male]; break;
          case Female: s = sXml[Female]; break;
        }
      }
      return s;
    }
  }
  #endregion

  public class ExceptionInfo  {
    public Exception Exc { get { return mExc; } }
    private Exception mExc = null;
    private bool mShowDetails = false;
    private bool mSendEmail = false;
    private string mMessage = string.Empty;
    private string mCaption = string.Empty;
    private string mDetails = string.Empty;
    /// <summary>
    /// The message and details are computed once here, and the setters can replace them later.
    /// </summary>
    public ExceptionInfo(Exception pExc) {
      mExc = pExc;
      mMessage = UtilsErrors.GetMessages(pExc);
      mDetails = UtilsErrors.GetAllExceptionInfo(pExc);
    }
    public bool ShowDetails { get { return mShowDetails; } set { mShowDetails = value; } }
    public bool SendEmail { get { return mSendEmail; } set { mSendEmail = value; } }
    public string Message { get { return mMessage; } set { mMessage = value; } }
    public string Caption { get { return mCaption; } set { mCaption = value; } }
    public string Details { get { return mDetails; } set { mDetails = value; } }
  }
}
