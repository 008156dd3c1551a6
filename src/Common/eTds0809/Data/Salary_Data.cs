/*
 * Defines the salary record of type SD and its two child record types for the tattva2 CSV layer,
 * all as flat holders of strings and dates with no logic. An SD_Hdr holds arrays of S16_Hdr and
 * D6A_Hdr objects, both marked CsvIgnore unlike its flat fields. Each child carries a
 * SalDtl_RecoNo field with the same name as the one on SD_Hdr, but this code neither fills nor
 * matches it. Each class sets its own record type and a batch number of 1 in its field
 * initializers, so a new object starts with those and waits for amounts, codes and names as text.
 */
using System;
using tattva2.csv;

namespace BrileNex.eTds0809.Data
{
  [Serializable, CsvAttribute]
  public class SD_Hdr
  {
    /// <summary>
    /// The child arrays have no initializer and start null, not empty, so a caller must assign or
    /// check them before reading Length.
    /// </summary>
    [CsvIgnore]
    public S16_Hdr[] S16_Hdrs
    {
      get { return mS16_Hdrs; }
      set { mS16_Hdrs = value; }
    }

    [CsvIgnore]
    public D6A_Hdr[] D6A_Hdrs
    {
      get { return mD6A_Hdrs; }
      set { mD6A_Hdrs = value; }
    }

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

    public string SalDtl_RecoNo
    {
      get { return mSalDtl_RecoNo; }
      set { mSalDtl_RecoNo = value; }
    }
    #endregion

    /// <summary>
    /// Defaults to A here, whereas the Mode of a DD_Hdr starts empty.
    /// </summary>
    public string Mode
    {
      get { return mMode; }
      set { mMode = value; }
    }

    public string Filler7
    {
      get { return mFiller7; }
      set { mFiller7 = value; }
    }

    public string Emplyee_PAN
    {
      get { return mEmplyee_PAN; }
      set { mEmplyee_PAN = value; }
    }

    public string Emplyee_PanRef
    {
      get { return mEmplyee_PanRef; }
      set { mEmplyee_PanRef = value; }
    }

    public string Emplyee_Name
    {
      get { return mEmplyee_Name; }
      set { mEmplyee_Name = value; }
    }

    public string Emplyee_Ctgry
    {
      get { return mEmplyee_Ctgry; }
      set { mEmplyee_Ctgry = value; }
    }

    /// <summary>
    /// Both joining dates use the eight-character ddMMyyyy pattern; nothing here checks that the
    /// From date comes before the To date.
    /// </summary>
    [CsvValue(Format = "ddMMyyyy")]
    public DateTime Jng_Date_From
    {
      get { return mJng_Date_From; }
      set { mJng_Date_From = value; }
    }

    [CsvValue(Format = "ddMMyyyy")]
    public DateTime Jng_Date_To
    {
      get { return mJng_Date_To; }
      set { mJng_Date_To = value; }
    }

    public string Sal_Amt
    {
      get { return mSal_Amt; }
      set { mSal_Amt = value; }
    }

    public string Filler8
    {
      get { return mFiller8; }
      set { mFiller8 = value; }
    }

    /// <summary>
    /// A separate string that this class never derives from S16_Hdrs, so it can differ from that
    /// array's length; Count_6A and D6A_Hdrs stand in the same relation.
    /// </summary>
    public string Count_Sec16
    {
      get { return mCount_Sec16; }
      set { mCount_Sec16 = value; }
    }

    public string Sal_Dedn16
    {
      get { return mSal_Dedn16; }
      set { mSal_Dedn16 = value; }
    }

    public string IncmHd_Sal
    {
      get { return mIncmHd_Sal; }
      set { mIncmHd_Sal = value; }
    }

    public string IncmHd_Othr
    {
      get { return mIncmHd_Othr; }
      set { mIncmHd_Othr = value; }
    }

    /// <summary>
    /// Gti_Amt and LastGti_Amt are independent strings; setting one leaves the other unchanged.
    /// </summary>
    public string Gti_Amt
    {
      get { return mGti_Amt; }
      set { mGti_Amt = value; }
    }

    public string LastGti_Amt
    {
      get { return mLastGti_Amt; }
      set { mLastGti_Amt = value; }
    }

    public string Count_6A
    {
      get { return mCount_6A; }
      set { mCount_6A = value; }
    }

    public string D6A_Amt
    {
      get { return mD6A_Amt; }
      set { mD6A_Amt = value; }
    }

    /// <summary>
    /// Not computed from Gti_Amt and D6A_Amt; like Tax_TotIncm, SurChrg, EduCess and the rest, it
    /// holds whatever text the caller sets.
    /// </summary>
    public string Tot_Txbl_Incm
    {
      get { return mTot_Txbl_Incm; }
      set { mTot_Txbl_Incm = value; }
    }

    public string Tax_TotIncm
    {
      get { return mTax_TotIncm; }
      set { mTax_TotIncm = value; }
    }

    public string SurChrg
    {
      get { return mSurChrg; }
      set { mSurChrg = value; }
    }

    public string EduCess
    {
      get { return mEduCess; }
      set { mEduCess = value; }
    }

    public string Rlf_89
    {
      get { return mRlf_89; }
      set { mRlf_89 = value; }
    }

    /// <summary>
    /// Net_TaxPybl and Tax_Pybl_Rfndbl are likewise stored as given, with no arithmetic against
    /// TotTDS_Ddctd.
    /// </summary>
    public string Net_TaxPybl
    {
      get { return mNet_TaxPybl; }
      set { mNet_TaxPybl = value; }
    }

    public string TotTDS_Ddctd
    {
      get { return mTotTDS_Ddctd; }
      set { mTotTDS_Ddctd = value; }
    }

    public string Tax_Pybl_Rfndbl
    {
      get { return mTax_Pybl_Rfndbl; }
      set { mTax_Pybl_Rfndbl = value; }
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

    public string Remark3
    {
      get { return mRemark3; }
      set { mRemark3 = value; }
    }

    public string Reco_Hash
    {
      get { return mReco_Hash; }
      set { mReco_Hash = value; }
    }

    //  _____
    // |Data |
    #region Data
    private S16_Hdr[] mS16_Hdrs;
    private D6A_Hdr[] mD6A_Hdrs;
    private String mLine_No = "";
    /// <summary>
    /// A new instance is of record type SD.
    /// </summary>
    private String mReco_Type = "SD";
    private String mBatch_No = "1";
    private String mSalDtl_RecoNo = "";
    private String mMode = "A";
    private String mFiller7 = "";
    private String mEmplyee_PAN = "";
    private String mEmplyee_PanRef = "";
    private String mEmplyee_Name = "";
    private String mEmplyee_Ctgry = "";
    /// <summary>
    /// Both joining dates start at UtilsDate.DateBad, the same starting value DD_Hdr uses.
    /// </summary>
    private DateTime mJng_Date_From = Apps0809.Library.UtilsDate.DateBad;
    private DateTime mJng_Date_To = Apps0809.Library.UtilsDate.DateBad;
    private String mSal_Amt = "";
    private String mFiller8 = "";
    private String mCount_Sec16 = "";
    private String mSal_Dedn16 = "";
    private String mIncmHd_Sal = "";
    private String mIncmHd_Othr = "";
    private String mGti_Amt = "";
    private String mLastGti_Amt = "";
    private String mCount_6A = "";
    private String mD6A_Amt = "";
    private String mTot_Txbl_Incm = "";
    private String mTax_TotIncm = "";
    private String mSurChrg = "";
    private String mEduCess = "";
    private String mRlf_89 = "";
    private String mNet_TaxPybl = "";
    private String mTotTDS_Ddctd = "";
    private String mTax_Pybl_Rfndbl = "";
    private String mRemark1 = "";
    private String mRemark2 = "";
    private String mRemark3 = "";
    private String mReco_Hash = "";
    #endregion
  }

  /// <summary>
  /// One child row of an SD_Hdr, holding a Sec16_Id and its TotDedn_16 amount, with its own record
  /// number Sec16Dtl_RecoNo beside SalDtl_RecoNo.
  /// </summary>
  [Serializable, CsvAttribute]
  public class S16_Hdr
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

    public string SalDtl_RecoNo
    {
      get { return mSalDtl_RecoNo; }
      set { mSalDtl_RecoNo = value; }
    }

    public string Sec16Dtl_RecoNo
    {
      get { return mSec16Dtl_RecoNo; }
      set { mSec16Dtl_RecoNo = value; }
    }
    #endregion

    public string Sec16_Id
    {
      get { return mSec16_Id; }
      set { mSec16_Id = value; }
    }

    public string TotDedn_16
    {
      get { return mTotDedn_16; }
      set { mTotDedn_16 = value; }
    }

    public string Reco_Hash
    {
      get { return mReco_Hash; }
      set { mReco_Hash = value; }
    }

    //  _____
    // |Data |
    #region Data
    private string mLine_No = "";
    /// <summary>
    /// A new instance is of record type S16.
    /// </summary>
    private String mReco_Type = "S16";
    private String mBatch_No = "1";
    private String mSalDtl_RecoNo = "";
    private String mSec16Dtl_RecoNo = "";
    private String mSec16_Id = "";
    private String mTotDedn_16 = "";
    private String mReco_Hash = "";
    #endregion
  }

  /// <summary>
  /// One child row of an SD_Hdr, holding a D6ASec_Id and its DednD6A_Amt amount, with its own
  /// record number D6ADtl_RecoNo beside SalDtl_RecoNo.
  /// </summary>
  [Serializable, CsvAttribute]
  public class D6A_Hdr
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

    public string SalDtl_RecoNo
    {
      get { return mSalDtl_RecoNo; }
      set { mSalDtl_RecoNo = value; }
    }

    public string D6ADtl_RecoNo
    {
      get { return mD6ADtl_RecoNo; }
      set { mD6ADtl_RecoNo = value; }
    }
    #endregion

    public string D6ASec_Id
    {
      get { return mD6ASec_Id; }
      set { mD6ASec_Id = value; }
    }

    public string DednD6A_Amt
    {
      get { return mDednD6A_Amt; }
      set { mDednD6A_Amt = value; }
    }

    public string Reco_Hash
    {
      get { return mReco_Hash; }
      set { mReco_Hash = value; }
    }

    //  _____
    // |Data |
    #region Data
    private string mLine_No = "";
    /// <summary>
    /// The default record type is C6A, which differs from the class name; a new instance carries
    /// C6A until a caller sets another value.
    /// </summary>
    private String mReco_Type = "C6A";
    private String mBatch_No = "1";
    private String mSalDtl_RecoNo = "";
    private String mD6ADtl_RecoNo = "";
    private String mD6ASec_Id = "";
    private String mDednD6A_Amt = "";
    private String mReco_Hash = "";
    #endregion
  }
}
