/*
 * Holds one customer's annex document-number row and three annex note rows together as a single
 * serializable request object. Anx_Doc_Nos maps the Anx_Doc_Nos table, keyed by Cust_Id alone,
 * with nine integer columns two digits wide. DocsInfo starts with empty default rows, lets a
 * loaded row replace its document-number row through SetDocNo, and then SetCustId_Module stamps
 * one customer id on every row and tags each note with its module name. SetDocNo should run before
 * SetCustId_Module, because it swaps in a new object whose Cust_Id would otherwise stay as loaded.
 */
using System;
using System.Windows.Forms;
using tattva2;
using tattva2.csv;
using tattva2.sql;
using tattva2.forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using log4net;

namespace BrileNex.ITax0809.Data
{
  [Serializable()]
  [TableAttribute(typeof(IT0809), Name = "Anx_Doc_Nos")]
  public class Anx_Doc_Nos
  {
    /// <summary>
    /// Starts at -1, the same value declared as NullValue on the Cust_Id property below.
    /// </summary>
    private long mCust_Id = -1L;
    private int mTds_Crtfct = 0;
    private int mAudit_10B = 0;
    private int mAudit_10BB = 0;
    private int mAudit_44AB = 0;
    private int mForm_10 = 0;
    private int mSecn_11 = 0;
    private int mForm_10DB = 0;
    private int mIe_Bs = 0;
    private int mOthers = 0;

    public Anx_Doc_Nos()
    {
    }

    /// <summary>
    /// Cust_Id is the only key column, so the table holds at most one row per customer; it is
    /// excluded from CSV.
    /// </summary>
    [ColumnAttribute(Key = true, NotNull = true)]
    [ReferenceAttribute(typeof(Mst_Cly_Off), Update = RefUpdate.NoUpdate, Delete = RefDelete.NoDelete)]
    [DataAttribute(20, NullValue = -1L)]
    [CsvIgnoreAttribute]
    public long Cust_Id
    {
      get { return mCust_Id; }
      set { mCust_Id = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(2, NullValue = 0)]
    public int Tds_Crtfct
    {
      get { return mTds_Crtfct; }
      set { mTds_Crtfct = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(2, NullValue = 0)]
    public int Audit_10B
    {
      get { return mAudit_10B; }
      set { mAudit_10B = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(2, NullValue = 0)]
    public int Audit_10BB
    {
      get { return mAudit_10BB; }
      set { mAudit_10BB = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(2, NullValue = 0)]
    public int Audit_44AB
    {
      get { return mAudit_44AB; }
      set { mAudit_44AB = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(2, NullValue = 0)]
    public int Form_10
    {
      get { return mForm_10; }
      set { mForm_10 = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(2, NullValue = 0)]
    public int Secn_11
    {
      get { return mSecn_11; }
      set { mSecn_11 = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(2, NullValue = 0)]
    public int Form_10DB
    {
      get { return mForm_10DB; }
      set { mForm_10DB = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(2, NullValue = 0)]
    public int Ie_Bs
    {
      get { return mIe_Bs; }
      set { mIe_Bs = value; }
    }

    [ColumnAttribute(NotNull = false)]
    [TextBoxAttribute(HelpFile = "csHelp0809.chm", DataUpdate = DataSourceUpdateMode.Never)]
    [DataAttribute(2, NullValue = 0)]
    public int Others
    {
      get { return mOthers; }
      set { mOthers = value; }
    }
  }

  [Serializable()]
  public class DocsInfo : ReqSsnKey
  {
    /// <summary>
    /// Replaced wholesale by SetDocNo, so a reference taken to the old row stops tracking DocNos
    /// after that call.
    /// </summary>
    public Anx_Doc_Nos DocNos = new Anx_Doc_Nos();
    public Anx_Notes AnxNoteDoc = new Anx_Notes();
    public Anx_Notes AnxNoteXmpt = new Anx_Notes();
    public Anx_Notes AnxNoteSi = new Anx_Notes();
    /// <summary>
    /// Empty rather than null, so callers can iterate it before any master notes are assigned.
    /// </summary>
    public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];

    /// <summary>
    /// Adopts the loaded row only when exactly one is given; with zero or several rows the current
    /// DocNos is kept, and a null array throws NullReferenceException.
    /// </summary>
    public void SetDocNo(Anx_Doc_Nos[] pModul)
    {
      if (pModul.Length == 1)
      {
        DocNos = pModul[0];
      }
    }

    public void SetCustId_Module(long pCustId)
    {
      // The same id goes on all four rows, and each note row gets its enum member's name as its
      // Module text, for example "LDocA" for AnxNoteDoc.
      DocNos.Cust_Id = pCustId;

      AnxNoteDoc.Cust_Id = pCustId;
      AnxNoteDoc.Module = eModules.LDocA.ToString();

      AnxNoteXmpt.Cust_Id = pCustId;
      AnxNoteXmpt.Module = eModules.LXmtI.ToString();
      AnxNoteSi.Cust_Id = pCustId;
      AnxNoteSi.Module = eModules.SofI.ToString();
    }
  }
}
