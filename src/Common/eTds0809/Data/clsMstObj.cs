/*
 * Builds a fixed, in-memory table of section entries once, in a static constructor, and offers
 * lookups over it by section code, by code plus form number, or by form number. Every lookup,
 * including those on Tds_MstSectnColl, reads the one array exposed by MasterData, so the entries
 * are shared process-wide. Tds_MstDdctrInfo separately carries a single deductor record that
 * SetDedctr replaces. Tds_MstSectnColl also builds a dictionary from its own list items rather
 * than from the table.
 */
using System;
using System.Collections.Generic;
using tattva2.sql;
using tattva2.utility;

using BrileNex.Apps0809.Data;

namespace BrileNex.eTds0809.Data
{
  [Serializable]
  public class Tds_MstDdctrInfo : ReqSsnKey
  {
    /// <summary>
    /// Starts as a new empty record, so readers never see null unless a caller assigns it.
    /// </summary>
    public Tds_MstDdctr MstDedctr = new Tds_MstDdctr();

    /// <summary>
    /// Replaces MstDedctr only when the array holds exactly one element; an empty array or one with
    /// several elements leaves the current record unchanged.
    /// </summary>
    public void SetDedctr(Tds_MstDdctr[] pMst)
    {
      if (pMst.Length == 1) { MstDedctr = pMst[0]; }
    }
  }
  [Serializable]
  public class Tds_MstSectn
  {
    /// <summary>
    /// Shared with the table below, so this entry's code and the constant cannot drift apart.
    /// </summary>
    public const string IntOthrs = "194A1";
    #region Data
    private static Tds_MstSectn[] sMasterData;
    static Tds_MstSectn()
    {
      // Assigned before the list is built, so the field is not null while the list is being
      // filled.
      sMasterData = new Tds_MstSectn[0];
      List<Tds_MstSectn> List = new List<Tds_MstSectn>();

      Tds_MstSectn Mst = null;

      // Arguments are, in order: code, government section, section, description, Threshold_H,
      // Threshold_M and Return_Form_No. Codes such as 194A1 and 194A2 share one section value.
      Mst = new Tds_MstSectn("193a", "193", "193", "Interest on Securities", 2500, 2500, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194a", "194", "194", "Dividend", 0, 0, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn(IntOthrs, "94A", "194A", "Other Interest", 5000, 5000, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194A2", "94A", "194A", "Other Interest - Bank", 10000, 10000, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194B1", "94B", "194B", "Winnings from Lotteries", 5000, 5000, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194BB1", "4BB", "194BB", "Winnings from Horse Race", 2500, 2500, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194C1", "94C", "194C", "Payment to Contractors", 50000, 20000, 4);
      List.Add(Mst);
      Mst = new Tds_MstSectn("194C2", "94C", "194C", "Payment to Advt/Sub Contractors", 50000, 20000, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194D1", "94D", "194D", "Insurance Commission", 5000, 5000, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194EE", "4EE", "194EE", "Payments iro Deposits under NSS", 2500, 2500, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194F1", "94F", "194F", "Re-purchase of Units by MF or UTI", 0, 0, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194G1", "94G", "194G", "Commission, prize etc. on sale of Lottery tickets", 1000, 1000, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194H1", "94H", "194H", "Commission/Brokerage", 2500, 2500, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194I1", "94I", "194I", "Rent", 120000, 120000, 4);
      List.Add(Mst);
      Mst = new Tds_MstSectn("194I2", "94I", "194I", "Rent - Plant & Machinery", 120000, 120000, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194J1", "94J", "194J", "Professional Fees", 20000, 20000, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("194LA", "94L", "194LA", "Compensation on Acquisition of Certain Immovable Property", 100000, 100000, 4);
      List.Add(Mst);

      Mst = new Tds_MstSectn("206Ca", "A", "206C", "Alchoholic Liquor for Human Consumption", 0, 0, 8);
      List.Add(Mst);
      Mst = new Tds_MstSectn("206Cb", "B", "206C", "Timber obtained under Forest lease", 0, 0, 8);
      List.Add(Mst);
      Mst = new Tds_MstSectn("206Cc", "C", "206C", "Timber obtained by any Mode other than Forest Lease", 0, 0, 8);
      List.Add(Mst);
      Mst = new Tds_MstSectn("206Cd", "D", "206C", "Any other Forest Product (not being Tendu Leaves)", 0, 0, 8);
      List.Add(Mst);
      Mst = new Tds_MstSectn("206Ce", "E", "206C", "Scrap", 0, 0, 8);
      List.Add(Mst);
      Mst = new Tds_MstSectn("206Cf", "F", "206C", "Parking Lots", 0, 0, 8);
      List.Add(Mst);
      Mst = new Tds_MstSectn("206Cg", "G", "206C", "Toll plaza", 0, 0, 8);
      List.Add(Mst);
      Mst = new Tds_MstSectn("206Ch", "H", "206C", "Mining and Quarrying", 0, 0, 8);
      List.Add(Mst);
      Mst = new Tds_MstSectn("206Ci", "I", "206C", "Tendu leaves", 0, 0, 8);
      List.Add(Mst);

      Mst = new Tds_MstSectn("92A", "92A", "92A", "Govt.", 0, 0, 1);
      List.Add(Mst);
      Mst = new Tds_MstSectn("92B", "92B", "92B", "Others", 0, 0, 1);
      List.Add(Mst);
      
      // Table order is insertion order. Form 4 has 17 entries, form 8 has nine 206C entries and
      // form 1 has two.
      sMasterData = List.ToArray();
    }
    /// <summary>
    /// Returns the array itself, not a copy. Because the properties have public setters, a change
    /// to any element is seen by every later lookup.
    /// </summary>
    [MasterData]
    public static Tds_MstSectn[] MasterData { get { return sMasterData; } }
    #endregion
    #region Public Properties
    private string mTds_SectnCd = "";
    private string mTds_GovtSectn = "";
    private string mTds_Sectn = "";
    private string mDesc = "";
    private double mThreshold_H = 0;
    private double mThreshold_M = 0;
    private int mReturn_Form_No = 0;
    public Tds_MstSectn(string pTds_SectnCd, string pTds_GovtSectn, string pTds_Sectn, string pDesc, double pThreshold_H, double pThreshold_M, int pReturn_Form_No)
    {
      mTds_SectnCd = pTds_SectnCd;
      mTds_GovtSectn = pTds_GovtSectn;
      mTds_Sectn = pTds_Sectn;
      mDesc = pDesc;
      mThreshold_H = pThreshold_H;
      mThreshold_M = pThreshold_M;
      mReturn_Form_No = pReturn_Form_No;
    }
    public Tds_MstSectn() { }
    public string Tds_SectnCd { get { return mTds_SectnCd; } set { mTds_SectnCd = value; } }
    public string Tds_GovtSectn { get { return mTds_GovtSectn; } set { mTds_GovtSectn = value; } }
    public string Tds_Sectn { get { return mTds_Sectn; } set { mTds_Sectn = value; } }
    public string Desc { get { return mDesc; } set { mDesc = value; } }
    public double Threshold_H { get { return mThreshold_H; } set { mThreshold_H = value; } }
    public double Threshold_M { get { return mThreshold_M; } set { mThreshold_M = value; } }
    public int Return_Form_No { get { return mReturn_Form_No; } set { mReturn_Form_No = value; } }
    /// <summary>
    /// This is an instance method, but it reads only the static table. It returns the first entry
    /// whose code matches, or null if none does.
    /// </summary>
    public Tds_MstSectn GetBySectnCd(string pSectnCd)
    {
      Tds_MstSectn ret = null;

      foreach (Tds_MstSectn m in MasterData)
      {
        // Equals is ordinal and case-sensitive, so "193A" does not find "193a". A null argument
        // matches nothing and yields null.
        if (m.Tds_SectnCd.Equals(pSectnCd)) { ret = m; break; }
      }

      return ret;
    }

    /// <summary>
    /// An entry must match on both code and form number. For example, ("194A1", 8) returns null
    /// because that code is listed under form 4.
    /// </summary>
    public Tds_MstSectn GetBySectnCdFormNo(string pSectnCd,int pFormNo)
    {
      Tds_MstSectn ret = null;

      foreach (Tds_MstSectn m in MasterData)
      {
        if (m.Tds_SectnCd.Equals(pSectnCd) && m.Return_Form_No.Equals(pFormNo)) { ret = m; break; }
      }

      return ret;
    }

    /// <summary>
    /// Returns codes in table order. For example, form 1 gives ["92A", "92B"]. An unknown form
    /// gives an empty list, never null.
    /// </summary>
    public List<string> GetAllSectn4Form(int pFormNo)
    {
      List<string> ret = new List<string>();

      foreach (Tds_MstSectn m in MasterData)
      {
        if (m.Return_Form_No.Equals(pFormNo)) { ret.Add(m.Tds_SectnCd); }
      }

      return ret;
    }
    #endregion
  }

	public class Tds_MstSectnColl : List<Tds_MstSectn>
	{
    /// <summary>
    /// Keys are taken from Tds_Sectn, not from the code. When two items share a section, the later
    /// item overwrites the earlier one: with 194A1 added before 194A2, dic["194A"] is the 194A2
    /// entry.
    /// </summary>
    public Dictionary<string, Tds_MstSectn> GetTds_MstSectnsDic()
    {
      Dictionary<string, Tds_MstSectn> dic = new Dictionary<string, Tds_MstSectn>();
      foreach (Tds_MstSectn mst in this)
      {
        dic[mst.Tds_Sectn] = mst;
      }
      return dic;
    }

    /// <summary>
    /// Ignores this collection's own items and hands back the shared static table.
    /// </summary>
    public Tds_MstSectn[] GetTds_MstSectns()
    {
      return Tds_MstSectn.MasterData;
    }

		/// <summary>
		/// Despite its name, this matches on Tds_SectnCd across the static table, not on Tds_Sectn
		/// across this list.
		/// </summary>
		public Tds_MstSectn GetBySectn(string pSectnCd)
		{
			Tds_MstSectn ret = null;
			foreach(Tds_MstSectn m in GetTds_MstSectns())
			{
				// Equals is called on the argument, so pSectnCd must not be null.
				if( pSectnCd.Equals(m.Tds_SectnCd) )
				{ ret = m; break; }
			}
			return ret;
		}
	}
}
