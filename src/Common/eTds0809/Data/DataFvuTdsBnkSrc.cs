/*
 * Defines a three-level record tree for a CSV-mapped upload file, built from plain serializable
 * holders. File_Hdr, Batch_Hdr and CC_Hdr each carry one record's values as string properties plus
 * a few DateTime ones, and their Reco_Type defaults are "FH", "BH" and "CD". The records nest by
 * array: a File_Hdr holds Batch_Hdr records, a Batch_Hdr holds CC_Hdr and SD_Hdr records, and a
 * CC_Hdr holds DD_Hdr records. Every child array is tagged CsvIgnoreAttribute and the value
 * properties are not. No class computes anything, so counts, totals and hashes stay whatever
 * callers assign, and a builder must keep them in step with the arrays by hand.
 */
using System;
using tattva2.csv;


namespace BrileNex.eTds0809.Data
{
    #region Full

    /// <summary>
    /// Top record of the tree, one per file. Every property passes straight through to its
    /// m-prefixed field, so any value, null included, is stored as given with no length, format or
    /// consistency check. The field initializers are the only defaults: a new instance already has
    /// File_Type "NS1", Upload_Type "R", Uploader_Type "D", and a sequence number and batch count
    /// of "1".
    /// </summary>
    [Serializable]
    [CsvAttribute]
    public class File_Hdr
    {
        /// <summary>
        /// Line_No starts empty in all three classes, and nothing here numbers records, so the
        /// builder must set it on each one.
        /// </summary>
        private string mLine_No = "";
        private string mReco_Type = "FH";
        private string mFile_Type = "NS1";
        private string mUpload_Type = "R";
        /// <summary>
        /// Starts as UtilsDate.DateBad, not the current date. An instance that is never filled in
        /// keeps that marker value in FileCreation_Date until a caller sets a real date.
        /// </summary>
        private DateTime mFileCreation_Date = BrileNex.Apps0809.Library.UtilsDate.DateBad;
        private string mFileSequnc_No = "1";
        private string mUploader_Type = "D";
        private string mTan_Ddctr = "";
        /// <summary>
        /// Kept as text and not derived from BatchHdr. With the "1" default, a file given two
        /// Batch_Hdr entries still reports "1" until the caller overwrites it.
        /// </summary>
        private string mTotNo_Batch = "1";
        /// <summary>
        /// The hash and version fields from here down start empty and are never computed in this
        /// class, so whatever fills them does so from outside.
        /// </summary>
        private string mReco_Hash = "";
        private string mFvu_Versn = "";
        private string mFile_Hash = "";
        private string mSam_Versn = "";
        private string mSam_Hash = "";
        private string mScm_Versn = "";
        private string mScm_Hash = "";

        /// <summary>
        /// Null until assigned, not an empty array, so code that walks the file must check for null
        /// before it enumerates batches.
        /// </summary>
        private Batch_Hdr[] mBatchHdr;

        [CsvIgnoreAttribute]
        public Batch_Hdr[] BatchHdr
        {
            get { return mBatchHdr; }
            set { mBatchHdr = value; }
        }

        public string Line_No
        {
            get { return mLine_No; }
            set { mLine_No = value; }
        }
        public string Reco_Type
        {
            get { return mReco_Type; }
            set { mReco_Type = value; }
        }
        public string File_Type
        {
            get { return mFile_Type; }
            set { mFile_Type = value; }
        }
        public string Upload_Type
        {
            get { return mUpload_Type; }
            set { mUpload_Type = value; }
        }

        /// <summary>
        /// Read as a .NET date pattern, ddMMyyyy gives a two-digit day, a two-digit month and a
        /// four-digit year with no separators, eight digits in all. An unset value formats the
        /// DateBad default the same way.
        /// </summary>
        [CsvValue(Format = "ddMMyyyy")]
        public DateTime FileCreation_Date
        {
            get { return mFileCreation_Date; }
            set { mFileCreation_Date = value; }
        }

        public string FileSequnc_No
        {
            get { return mFileSequnc_No; }
            set { mFileSequnc_No = value; }
        }
        public string Uploader_Type
        {
            get { return mUploader_Type; }
            set { mUploader_Type = value; }
        }
        public string Tan_Ddctr
        {
            get { return mTan_Ddctr; }
            set { mTan_Ddctr = value; }
        }
        public string TotNo_Batch
        {
            get { return mTotNo_Batch; }
            set { mTotNo_Batch = value; }
        }
        public string Reco_Hash
        {
            get { return mReco_Hash; }
            set { mReco_Hash = value; }
        }

        public string Fvu_Versn
        {
            get { return mFvu_Versn; }
            set { mFvu_Versn = value; }
        }

        public string File_Hash
        {
            get { return mFile_Hash; }
            set { mFile_Hash = value; }
        }
        public string Sam_Versn
        {
            get { return mSam_Versn; }
            set { mSam_Versn = value; }
        }
        public string Sam_Hash
        {
            get { return mSam_Hash; }
            set { mSam_Hash = value; }
        }

        public string Scm_Versn
        {
            get { return mScm_Versn; }
            set { mScm_Versn = value; }
        }
        public string Scm_Hash
        {
            get { return mScm_Hash; }
            set { mScm_Hash = value; }
        }
    }

    /// <summary>
    /// Second level of the tree, one entry in a File_Hdr's BatchHdr. It stores only strings, so
    /// amounts, counts and dates such as BatchTot_Chlln, Chlln_Count and RRR_Dt are text the caller
    /// has already formatted. The defaults are Batch_No "1", Form_No "26Q", Trnsctn_Type "C1",
    /// Period "Q1" and AoApproval "N". Every other field starts as an empty string, not null.
    /// </summary>
    [Serializable]
    [CsvAttribute]
    public class Batch_Hdr
    {
        private string mLine_No = "";
        private string mReco_Type = "BH";
        /// <summary>
        /// Batch_No defaults to "1" both here and in CC_Hdr, and nothing links the two. With more
        /// than one batch, the caller must renumber the batch and each of its challan records.
        /// </summary>
        private string mBatch_No = "1";
        /// <summary>
        /// Chlln_Count and CountSalry are not tied to Challans.Length or SalDtl_Hdrs.Length. They
        /// stay empty until set and must be updated by hand whenever the arrays change.
        /// </summary>
        private string mChlln_Count = "";
        private string mForm_No = "26Q";
        private string mTrnsctn_Type = "C1";
        private string mBatchUpdtn_Indctr = "";

        /// <summary>
        /// The three RRR numbers and RRR_Dt are separate strings; none is checked here or derived
        /// from another.
        /// </summary>
        private string mOrgnl_RRRno = "";
        private string mPrvs_RRRno = "";
        private string mRRRno = "";
        private string mRRR_Dt = "";
        /// <summary>
        /// LastTAN_Ddctr has its own storage beside TAN_Ddctr, and no code copies one into the
        /// other, so a record can carry different previous and current values. CC_Hdr repeats this
        /// Last-plus-current pairing for the challan number, Tv_No, BSR code, date and total
        /// deposit.
        /// </summary>
        private string mLastTAN_Ddctr = "";
        private string mTAN_Ddctr = "";
        private string mFiller1 = "";
        private string mPAN_Ddctr = "";
        private string mAss_Yr = "";
        private string mFin_Yr = "";
        private string mPeriod = "Q1";

        /// <summary>
        /// The fields from Name_Ddctr to Type_Ddctr describe the Ddctr party, and Name_RDdctr to
        /// ChngdAddrs_RDdctr mirror them for the RDdctr party. BrDiv_Ddctr and Type_Ddctr have no
        /// RDdctr twin, and Dsgntn_RDdctr has no Ddctr twin.
        /// </summary>
        private string mName_Ddctr = "";
        private string mBrDiv_Ddctr = "";
        private string mAddrs1_Ddctr = "";
        private string mAddrs2_Ddctr = "";
        private string mAddrs3_Ddctr = "";
        private string mAddrs4_Ddctr = "";
        private string mAddrs5_Ddctr = "";
        private string mState_Ddctr = "";
        private string mPinCd_Ddctr = "";
        private string meMail_Ddctr = "";
        private string mStdCd_Ddctr = "";
        private string mTel1_Ddctr = "";
        private string mChngdAddrs_Ddctr = "";
        private string mType_Ddctr = "";
        private string mName_RDdctr = "";
        private string mDsgntn_RDdctr = "";
        private string mAddrs1_RDdctr = "";
        private string mAddrs2_RDdctr = "";
        private string mAddrs3_RDdctr = "";
        private string mAddrs4_RDdctr = "";
        private string mAddrs5_RDdctr = "";
        private string mState_RDdctr = "";
        private string mPinCd_RDdctr = "";
        private string meMail_RDdctr = "";
        /// <summary>
        /// Remark sits among the RDdctr fields but has no party suffix and is a plain value of the
        /// batch record.
        /// </summary>
        private string mRemark = "";
        private string mStdCd_RDdctr = "";
        private string mTel1_RDdctr = "";
        private string mChngdAddrs_RDdctr = "";
        private string mBatchTot_Chlln = "";
        private string mTdsCircle = "";
        private string mCountSalry = "";
        private string mBatchTot_Salry = "";
        /// <summary>
        /// AoApproval starts at "N" and AoApproval_No starts empty, and the class does not tie the
        /// number to the flag when either one changes.
        /// </summary>
        private string mAoApproval = "N";
        private string mAoApproval_No = "";
        private string mReco_Hash = "";

        /// <summary>
        /// Both child arrays start null, as File_Hdr.BatchHdr does, so a batch with no salary
        /// details may leave SalDtl_Hdrs null rather than empty.
        /// </summary>
        private CC_Hdr[] mChallans;
        private SD_Hdr[] mSalDtl_Hdrs;

        [CsvIgnoreAttribute]
        public CC_Hdr[] Challans
        {
            get { return mChallans; }
            set { mChallans = value; }
        }
        [CsvIgnoreAttribute]
        public SD_Hdr[] SalDtl_Hdrs
        {
            get { return mSalDtl_Hdrs; }
            set { mSalDtl_Hdrs = value; }
        }

        #region Getter & Setters
        public string Line_No
        {
            get { return mLine_No; }
            set { mLine_No = value; }
        }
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
        public string Chlln_Count
        {
            get { return mChlln_Count; }
            set { mChlln_Count = value; }
        }
        public string Form_No
        {
            get { return mForm_No; }
            set { mForm_No = value; }
        }
        public string Trnsctn_Type
        {
            get { return mTrnsctn_Type; }
            set { mTrnsctn_Type = value; }
        }
        public string BatchUpdtn_Indctr
        {
            get { return mBatchUpdtn_Indctr; }
            set { mBatchUpdtn_Indctr = value; }
        }

        public string Orgnl_RRRno
        {
            get { return mOrgnl_RRRno; }
            set { mOrgnl_RRRno = value; }
        }
        public string Prvs_RRRno
        {
            get { return mPrvs_RRRno; }
            set { mPrvs_RRRno = value; }
        }
        public string RRRno
        {
            get { return mRRRno; }
            set { mRRRno = value; }
        }
        public string RRR_Dt
        {
            get { return mRRR_Dt; }
            set { mRRR_Dt = value; }
        }
        public string LastTAN_Ddctr
        {
            get { return mLastTAN_Ddctr; }
            set { mLastTAN_Ddctr = value; }
        }
        public string TAN_Ddctr
        {
            get { return mTAN_Ddctr; }
            set { mTAN_Ddctr = value; }
        }
        public string Filler1
        {
            get { return mFiller1; }
            set { mFiller1 = value; }
        }
        public string PAN_Ddctr
        {
            get { return mPAN_Ddctr; }
            set { mPAN_Ddctr = value; }
        }
        public string Ass_Yr
        {
            get { return mAss_Yr; }
            set { mAss_Yr = value; }
        }
        public string Fin_Yr
        {
            get { return mFin_Yr; }
            set { mFin_Yr = value; }
        }
        public string Period
        {
            get { return mPeriod; }
            set { mPeriod = value; }
        }
        public string Name_Ddctr
        {
            get { return mName_Ddctr; }
            set { mName_Ddctr = value; }
        }
        public string BrDiv_Ddctr
        {
            get { return mBrDiv_Ddctr; }
            set { mBrDiv_Ddctr = value; }
        }
        public string Addrs1_Ddctr
        {
            get { return mAddrs1_Ddctr; }
            set { mAddrs1_Ddctr = value; }
        }
        public string Addrs2_Ddctr
        {
            get { return mAddrs2_Ddctr; }
            set { mAddrs2_Ddctr = value; }
        }
        public string Addrs3_Ddctr
        {
            get { return mAddrs3_Ddctr; }
            set { mAddrs3_Ddctr = value; }
        }
        public string Addrs4_Ddctr
        {
            get { return mAddrs4_Ddctr; }
            set { mAddrs4_Ddctr = value; }
        }
        public string Addrs5_Ddctr
        {
            get { return mAddrs5_Ddctr; }
            set { mAddrs5_Ddctr = value; }
        }
        public string State_Ddctr
        {
            get { return mState_Ddctr; }
            set { mState_Ddctr = value; }
        }
        public string PinCd_Ddctr
        {
            get { return mPinCd_Ddctr; }
            set { mPinCd_Ddctr = value; }
        }
        public string eMail_Ddctr
        {
            get { return meMail_Ddctr; }
            set { meMail_Ddctr = value; }
        }
        public string StdCd_Ddctr
        {
            get { return mStdCd_Ddctr; }
            set { mStdCd_Ddctr = value; }
        }
        public string Tel1_Ddctr
        {
            get { return mTel1_Ddctr; }
            set { mTel1_Ddctr = value; }
        }
        public string ChngdAddrs_Ddctr
        {
            get { return mChngdAddrs_Ddctr; }
            set { mChngdAddrs_Ddctr = value; }
        }
        public string Type_Ddctr
        {
            get { return mType_Ddctr; }
            set { mType_Ddctr = value; }
        }
        public string Name_RDdctr
        {
            get { return mName_RDdctr; }
            set { mName_RDdctr = value; }
        }
        public string Dsgntn_RDdctr
        {
            get { return mDsgntn_RDdctr; }
            set { mDsgntn_RDdctr = value; }
        }
        public string Addrs1_RDdctr
        {
            get { return mAddrs1_RDdctr; }
            set { mAddrs1_RDdctr = value; }
        }
        public string Addrs2_RDdctr
        {
            get { return mAddrs2_RDdctr; }
            set { mAddrs2_RDdctr = value; }
        }
        public string Addrs3_RDdctr
        {
            get { return mAddrs3_RDdctr; }
            set { mAddrs3_RDdctr = value; }
        }
        public string Addrs4_RDdctr
        {
            get { return mAddrs4_RDdctr; }
            set { mAddrs4_RDdctr = value; }
        }
        public string Addrs5_RDdctr
        {
            get { return mAddrs5_RDdctr; }
            set { mAddrs5_RDdctr = value; }
        }
        public string State_RDdctr
        {
            get { return mState_RDdctr; }
            set { mState_RDdctr = value; }
        }
        public string PinCd_RDdctr
        {
            get { return mPinCd_RDdctr; }
            set { mPinCd_RDdctr = value; }
        }
        public string eMail_RDdctr
        {
            get { return meMail_RDdctr; }
            set { meMail_RDdctr = value; }
        }

        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }
        public string StdCd_RDdctr
        {
            get { return mStdCd_RDdctr; }
            set { mStdCd_RDdctr = value; }
        }
        public string Tel1_RDdctr
        {
            get { return mTel1_RDdctr; }
            set { mTel1_RDdctr = value; }
        }
        public string ChngdAddrs_RDdctr
        {
            get { return mChngdAddrs_RDdctr; }
            set { mChngdAddrs_RDdctr = value; }
        }
        public string BatchTot_Chlln
        {
            get { return mBatchTot_Chlln; }
            set { mBatchTot_Chlln = value; }
        }
        public string TdsCircle
        {
            get { return mTdsCircle; }
            set { mTdsCircle = value; }
        }
        public string CountSalry
        {
            get { return mCountSalry; }
            set { mCountSalry = value; }
        }
        public string BatchTot_Salry
        {
            get { return mBatchTot_Salry; }
            set { mBatchTot_Salry = value; }
        }
        public string AoApproval
        {
            get { return mAoApproval; }
            set { mAoApproval = value; }
        }

        public string AoApproval_No
        {
            get { return mAoApproval_No; }
            set { mAoApproval_No = value; }
        }
        public string Reco_Hash
        {
            get { return mReco_Hash; }
            set { mReco_Hash = value; }
        }
        #endregion
    }

    /// <summary>
    /// Third level of the tree, one entry in a Batch_Hdr's Challans. Its two DateTime values are
    /// exposed differently. BnkChlln_Date is a public property with a ddMMyyyy format.
    /// LastBnkChlln_Date is tagged CsvIgnoreAttribute and is mirrored as the string property
    /// LastBnkChlln_Date_Str. Deductees holds the DD_Hdr children and starts null.
    /// </summary>
    [Serializable]
    [CsvAttribute]
    public class CC_Hdr
    {
        private string mLine_No = "";
        private string mReco_Type = "CD";
        private string mBatch_No = "1";
        /// <summary>
        /// Ddctee_Count is not read from Deductees.Length, so adding or removing DD_Hdr entries
        /// leaves it stale until the caller resets it.
        /// </summary>
        private string mChllnDtl_RecoNo = "";
        private string mDdctee_Count = "";
        private string mNilChlln_Indctr = "";
        private string mChllnUpdtn_Indctr = "";
        private string mFiller2 = "";
        private string mFiller3 = "";
        private string mFiller4 = "";
        private string mLastBnk_ChllnNo = "";
        private string mBnk_ChllnNo = "";
        private string mLastTv_No = "";
        private string mTv_No = "";
        private string mLastBsr_Cd = "";
        private string mBsr_Cd = "";
        /// <summary>
        /// Both dates start as UtilsDate.DateBad. If it is never set, LastBnkChlln_Date_Str hands
        /// that marker to UtilsDate.DateToString.
        /// </summary>
        private DateTime mLastBnkChlln_Date = BrileNex.Apps0809.Library.UtilsDate.DateBad;
        private DateTime mBnkChlln_Date = BrileNex.Apps0809.Library.UtilsDate.DateBad;
        private string mFiller5 = "";
        private string mFiller6 = "";
        private string mSectn = "";
        /// <summary>
        /// No property adds the Oltas_ parts into Oltas_TotDeposit, or the Ddctee_ parts into
        /// Ddctee_TotDeposit or DdcteeTot_TxSurEcss. The caller must compute and store every total
        /// as text.
        /// </summary>
        private string mOltas_Tds = "";
        private string mOltas_Surchrg = "";
        private string mOltas_Ecss = "";
        private string mOltas_Interest = "";
        private string mOltas_Others = "";
        private string mOltas_TotDeposit = "";
        private string mOltasLast_TotDeposit = "";
        private string mDdctee_TotDeposit = "";
        private string mDdctee_Tds = "";
        private string mDdctee_Surchrg = "";
        private string mDdctee_Ecss = "";
        private string mDdcteeTot_TxSurEcss = "";
        private string mDdctee_Int = "";
        private string mDdctee_Othrs = "";
        private string mChqDD_No = "";
        private string mBukNtry = "";
        private string mRemarks = "";
        private string mReco_Hash = "";

        /// <summary>
        /// Null until assigned, so code that counts deductees across a batch must guard before
        /// enumerating.
        /// </summary>
        private DD_Hdr[] mDeductees;

        [CsvIgnoreAttribute]
        public DD_Hdr[] Deductees
        {
            get { return mDeductees; }
            set { mDeductees = value; }
        }

        #region Getters & Setters
        public string Line_No
        {
            get { return mLine_No; }
            set { mLine_No = value; }
        }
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
        public string Ddctee_Count
        {
            get { return mDdctee_Count; }
            set { mDdctee_Count = value; }
        }
        public string NilChlln_Indctr
        {
            get { return mNilChlln_Indctr; }
            set { mNilChlln_Indctr = value; }
        }
        public string ChllnUpdtn_Indctr
        {
            get { return mChllnUpdtn_Indctr; }
            set { mChllnUpdtn_Indctr = value; }
        }
        public string Filler2
        {
            get { return mFiller2; }
            set { mFiller2 = value; }
        }
        public string Filler3
        {
            get { return mFiller3; }
            set { mFiller3 = value; }
        }
        public string Filler4
        {
            get { return mFiller4; }
            set { mFiller4 = value; }
        }
        public string LastBnk_ChllnNo
        {
            get { return mLastBnk_ChllnNo; }
            set { mLastBnk_ChllnNo = value; }
        }
        public string Bnk_ChllnNo
        {
            get { return mBnk_ChllnNo; }
            set { mBnk_ChllnNo = value; }
        }
        public string LastTv_No
        {
            get { return mLastTv_No; }
            set { mLastTv_No = value; }
        }
        public string Tv_No
        {
            get { return mTv_No; }
            set { mTv_No = value; }
        }

        public string LastBsr_Cd
        {
            get { return mLastBsr_Cd; }
            set { mLastBsr_Cd = value; }
        }
        public string Bsr_Cd
        {
            get { return mBsr_Cd; }
            set { mBsr_Cd = value; }
        }
        /// <summary>
        /// Tagged CsvIgnoreAttribute like the child arrays, unlike BnkChlln_Date; the string
        /// property below carries this value instead.
        /// </summary>
        [CsvIgnoreAttribute]
        public DateTime LastBnkChlln_Date
        {
            get { return mLastBnkChlln_Date; }
            set { mLastBnkChlln_Date = value; }
        }
        /// <summary>
        /// Has no field of its own. The getter formats LastBnkChlln_Date through
        /// UtilsDate.DateToString on every read, and the setter parses with UtilsDate.StringToDate
        /// into LastBnkChlln_Date. Both forms share one store, so setting either one replaces the
        /// other.
        /// </summary>
        public string LastBnkChlln_Date_Str
        {
            get { return BrileNex.Apps0809.Library.UtilsDate.DateToString(this.LastBnkChlln_Date); }
            set { LastBnkChlln_Date = BrileNex.Apps0809.Library.UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// Carries its own ddMMyyyy pattern, the same one File_Hdr.FileCreation_Date uses.
        /// </summary>
        [CsvValue(Format = "ddMMyyyy")]
        public DateTime BnkChlln_Date
        {
            get { return mBnkChlln_Date; }
            set { mBnkChlln_Date = value; }
        }
        public string Filler5
        {
            get { return mFiller5; }
            set { mFiller5 = value; }
        }
        public string Filler6
        {
            get { return mFiller6; }
            set { mFiller6 = value; }
        }
        public string Sectn
        {
            get { return mSectn; }
            set { mSectn = value; }
        }
        public string Oltas_Tds
        {
            get { return mOltas_Tds; }
            set { mOltas_Tds = value; }
        }

        public string Oltas_Surchrg
        {
            get { return mOltas_Surchrg; }
            set { mOltas_Surchrg = value; }
        }
        public string Oltas_Ecss
        {
            get { return mOltas_Ecss; }
            set { mOltas_Ecss = value; }
        }
        public string Oltas_Interest
        {
            get { return mOltas_Interest; }
            set { mOltas_Interest = value; }
        }
        public string Oltas_Others
        {
            get { return mOltas_Others; }
            set { mOltas_Others = value; }
        }
        public string Oltas_TotDeposit
        {
            get { return mOltas_TotDeposit; }
            set { mOltas_TotDeposit = value; }
        }
        public string OltasLast_TotDeposit
        {
            get { return mOltasLast_TotDeposit; }
            set { mOltasLast_TotDeposit = value; }
        }
        public string Ddctee_TotDeposit
        {
            get { return mDdctee_TotDeposit; }
            set { mDdctee_TotDeposit = value; }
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
        public string DdcteeTot_TxSurEcss
        {
            get { return mDdcteeTot_TxSurEcss; }
            set { mDdcteeTot_TxSurEcss = value; }
        }
        public string Ddctee_Int
        {
            get { return mDdctee_Int; }
            set { mDdctee_Int = value; }
        }
        public string Ddctee_Othrs
        {
            get { return mDdctee_Othrs; }
            set { mDdctee_Othrs = value; }
        }
        public string ChqDD_No
        {
            get { return mChqDD_No; }
            set { mChqDD_No = value; }
        }
        public string BukNtry
        {
            get { return mBukNtry; }
            set { mBukNtry = value; }
        }
        public string Remarks
        {
            get { return mRemarks; }
            set { mRemarks = value; }
        }
        public string Reco_Hash
        {
            get { return mReco_Hash; }
            set { mReco_Hash = value; }
        }
        #endregion
    }

    #endregion
}
