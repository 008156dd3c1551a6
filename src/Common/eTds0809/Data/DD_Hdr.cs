/*
 * Holds one record of type DD as a flat set of string and DateTime properties for the tattva2 CSV
 * layer, with no logic of its own. Each property reads and writes its own private field, and the
 * field initializers at the bottom set what a new instance starts with. Amounts, PANs, codes and
 * remarks stay as text, so nothing here parses, checks or totals them; callers must fill them in
 * the shape the layout needs. Only the three dates are typed, and each carries a ddMMyyyy format
 * attribute. A new instance already has its record type and batch number filled, while the two
 * record numbers start empty.
 */
using System;
using tattva2.csv;

namespace BrileNex.eTds0809.Data
{
  /// <summary>
  /// The class has no constructor, so every starting value comes from the field initializers in the
  /// Data region below.
  /// </summary>
  [Serializable, CsvAttribute]
  public class DD_Hdr
  {
    public string Line_No
    {
      get { return mLine_No; }
      set { mLine_No = value; }
    }

    #region Buffer Data (Dont Edit)
    public string Reco_Type
    {
      get { return mReco_Type; }
      set { mReco_Type = value; }
    }

    public string Batch_No
    {
      get { return mBatch_No; }
      set { mBatch_No = value; }
    }

    public string ChllnDtl_RecoNo
    {
      get { return mChllnDtl_RecoNo; }
      set { mChllnDtl_RecoNo = value; }
    }

    public string Ddctee_RecoNo
    {
      get { return mDdctee_RecoNo; }
      set { mDdctee_RecoNo = value; }
    }
    #endregion

    public string Mode
    {
      get { return mMode; }
      set { mMode = value; }
    }

    public string Emplyee_SrlNo
    {
      get { return mEmplyee_SrlNo; }
      set { mEmplyee_SrlNo = value; }
    }

    public string Ddctee_Code
    {
      get { return mDdctee_Code; }
      set { mDdctee_Code = value; }
    }

    /// <summary>
    /// Each Last property sits beside a current one (PAN, PanRef, TotTax_Ddctd, TotTax_Depstd); the
    /// class keeps the two as independent strings and never copies one into the other.
    /// </summary>
    public string LastDdctee_PAN
    {
      get { return mLastDdctee_PAN; }
      set { mLastDdctee_PAN = value; }
    }

    public string Ddctee_PAN
    {
      get { return mDdctee_PAN; }
      set { mDdctee_PAN = value; }
    }

    public string LastDdctee_PanRef
    {
      get { return mLastDdctee_PanRef; }
      set { mLastDdctee_PanRef = value; }
    }

    public string Ddctee_PanRef
    {
      get { return mDdctee_PanRef; }
      set { mDdctee_PanRef = value; }
    }

    public string Ddctee_Name
    {
      get { return mDdctee_Name; }
      set { mDdctee_Name = value; }
    }

    public string Ddctee_Tds
    {
      get { return mDdctee_Tds; }
      set { mDdctee_Tds = value; }
    }

    public string Ddctee_Surchrg
    {
      get { return mDdctee_Surchrg; }
      set { mDdctee_Surchrg = value; }
    }

    public string Ddctee_Ecss
    {
      get { return mDdctee_Ecss; }
      set { mDdctee_Ecss = value; }
    }

    /// <summary>
    /// Not computed from Ddctee_Tds, Ddctee_Surchrg and Ddctee_Ecss; whatever string the caller
    /// sets is what the object holds.
    /// </summary>
    public string TotTax_Ddctd
    {
      get { return mTotTax_Ddctd; }
      set { mTotTax_Ddctd = value; }
    }

    public string LastTotTax_Ddctd
    {
      get { return mLastTotTax_Ddctd; }
      set { mLastTotTax_Ddctd = value; }
    }

    public string TotTax_Depstd
    {
      get { return mTotTax_Depstd; }
      set { mTotTax_Depstd = value; }
    }

    public string LastTotTax_Depstd
    {
      get { return mLastTotTax_Depstd; }
      set { mLastTotTax_Depstd = value; }
    }

    public string TotPurchs_Val
    {
      get { return mTotPurchs_Val; }
      set { mTotPurchs_Val = value; }
    }

    public string AmtPayCr
    {
      get { return mAmtPayCr; }
      set { mAmtPayCr = value; }
    }

    /// <summary>
    /// The ddMMyyyy pattern is a two-digit day, a two-digit month and a four-digit year with no
    /// separators, eight characters in all; the same pattern is on all three date properties.
    /// </summary>
    [CsvValue(Format = "ddMMyyyy")]
    public DateTime AmtPayCr_Date
    {
      get { return mAmtPayCr_Date; }
      set { mAmtPayCr_Date = value; }
    }

    [CsvValue(Format = "ddMMyyyy")]
    public DateTime Ddctd_Date
    {
      get { return mDdctd_Date; }
      set { mDdctd_Date = value; }
    }

    [CsvValue(Format = "ddMMyyyy")]
    public DateTime Depsit_Date
    {
      get { return mDepsit_Date; }
      set { mDepsit_Date = value; }
    }

    public string Rate_Tax
    {
      get { return mRate_Tax; }
      set { mRate_Tax = value; }
    }

    public string Grossg_Ndctr
    {
      get { return mGrossg_Ndctr; }
      set { mGrossg_Ndctr = value; }
    }

    public string BukNtry
    {
      get { return mBukNtry; }
      set { mBukNtry = value; }
    }

    /// <summary>
    /// Unlike the three dates above, this date is a plain string with no format attribute, so its
    /// text is kept exactly as given.
    /// </summary>
    public string CrtfctFrnshg_Date
    {
      get { return mCrtfctFrnshg_Date; }
      set { mCrtfctFrnshg_Date = value; }
    }

    public string LowrReason
    {
      get { return mLowrReason; }
      set { mLowrReason = value; }
    }

    public string Remark1
    {
      get { return mRemark1; }
      set { mRemark1 = value; }
    }

    public string Remark2
    {
      get { return mRemark2; }
      set { mRemark2 = value; }
    }

    /// <summary>
    /// Starts empty; no hash is computed anywhere in this class.
    /// </summary>
    public string Reco_Hash
    {
      get { return mReco_Hash; }
      set { mReco_Hash = value; }
    }

    //  _____
    // |Data |
    #region Data
    private String mLine_No = "";
    /// <summary>
    /// A new instance is already of record type DD, though the setter can still overwrite it.
    /// </summary>
    private String mReco_Type = "DD";
    /// <summary>
    /// The batch number defaults to 1, held as text like the other numbers.
    /// </summary>
    private String mBatch_No = "1";
    private String mChllnDtl_RecoNo = "";
    private String mDdctee_RecoNo = "";
    private String mMode = "";
    private String mEmplyee_SrlNo = "";
    private String mDdctee_Code = "";
    private String mLastDdctee_PAN = "";
    private String mDdctee_PAN = "";
    private String mLastDdctee_PanRef = "";
    private String mDdctee_PanRef = "";
    private String mDdctee_Name = "";
    private String mDdctee_Tds = "";
    private String mDdctee_Surchrg = "";
    private String mDdctee_Ecss = "";
    private String mTotTax_Ddctd = "";
    private String mLastTotTax_Ddctd = "";
    private String mTotTax_Depstd = "";
    private String mLastTotTax_Depstd = "";
    private String mTotPurchs_Val = "";
    private String mAmtPayCr = "";
    /// <summary>
    /// All three dates begin at UtilsDate.DateBad rather than default(DateTime), so an unset date
    /// equals UtilsDate.DateBad.
    /// </summary>
    private DateTime mAmtPayCr_Date = Apps0809.Library.UtilsDate.DateBad;
    private DateTime mDdctd_Date = Apps0809.Library.UtilsDate.DateBad;
    private DateTime mDepsit_Date = Apps0809.Library.UtilsDate.DateBad;
    private String mRate_Tax = "";
    private String mGrossg_Ndctr = "";
    private String mBukNtry = "";
    private String mCrtfctFrnshg_Date = "";
    private String mLowrReason = "";
    private String mRemark1 = "";
    private String mRemark2 = "";
    private String mReco_Hash = "";
    #endregion
  }
}
