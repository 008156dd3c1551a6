/*
 * Builds the birthday listing report: a firm-name header, then a six-column table with a bordered
 * heading row, one row per selected client, and a closing separator row. Clients come from the
 * options' ClientGroupHelper. A client is kept only if its Status is "I", it has a birth date, and
 * it passes the BL_For month or month-and-day filter. For each kept client, the group code comes
 * from the helper's group dictionary and the mobile number from the options' personal records.
 * DefineLogic must run before the table is built, because it writes the header first.
 */
using abstraction.reporting;
using System;
using System.Collections.Generic;


using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

using BrileNex.Apps0809.Forms;

namespace BrileNex.ITax0809.Reports
{
  internal class RepBdayList : iTaxRLogic
  {
    iRow rr;
    String[] rValues;

    /// <summary>
    /// Column widths, matched by index to the six header captions and to each data row's six
    /// values; lrc gives the alignment for the same positions.
    /// </summary>
    int[] iKSz = new int[]
      {   4
        , 7
        , 6
        , 0
        , 10
        , 15
    };
    RHAlignment[] lrc = new RHAlignment[]
      {   RHAlignment.Right
        , RHAlignment.Left
        , RHAlignment.Left
        , RHAlignment.Left
        , RHAlignment.Left
        , RHAlignment.Left
    };

    RoBDayList mRepOptions = null;
    iClientInterface mClient = null;

    internal RepBdayList(RoBDayList pOptions, iClientInterface pClient)
      : base(pOptions)
    {
      mRepOptions = pOptions;
      mClient = pClient;
    }
    public override void DefineLogic()
    {
      String sFirmName = mClient.AccessMgmt.Info.License.FirmName;
      ConstructCommonHeader(sFirmName, new String[] { "BIRTHDAY LISTING" });
      ConstructContent();
    }
    internal void ConstructContent()
    {
      iTable iTbor = ConstructDefinedTable(report, iKSz, lrc);
      rValues = new String[]
      {   "Srl"
        , "File #."
        , "Group"
        , "Client's Name"
        , "Birth Date"
        , "Cell Number"
      };

      rr = AddRowToTable(rValues, iTbor);
      rr.Borders = RBorders.LTRB;
      Dictionary<Int64, Mst_Cly_Group> dicGrp = mRepOptions.ClientGroupHelper.DicGroups;
      ClientColl clColl = new ClientColl(mRepOptions.ClientGroupHelper.Clients);
      // The serial number goes up only when a row is actually written, so skipped clients leave no
      // gaps. For example, if the first two clients are skipped, the third still gets number 1.
      int iSrlNo = 1;
      Mst_Cly_Group oGrp = null;
      Mst_Cly_Prsnl oPrsnl = null;

      foreach (Mst_Cly_Off clproj in clColl)
      {
        // Skips every client whose Status is not "I", and also any "I" client with no birth date,
        // so only status-"I" clients with a date reach the filter below.
        if (clproj.Status != "I" || (clproj.Status == "I" && !clproj.Dt_Brth_Inco.HasDate()))
          continue;

        if (mRepOptions.BL_For != eMisBDayOptn.All)
        {
          // CurMnth compares only the month of DateFrom and ignores the year. Others compares month
          // and day only, birth year ignored. For example, a range of 1 Jan to 31 Dec of the current
          // year includes a client born on 5 Mar 1980. Any other BL_For value skips every client.
          if (!(mRepOptions.BL_For == eMisBDayOptn.CurMnth
                && clproj.Dt_Brth_Inco.Month == mRepOptions.DateFrom.Month)
                && !(mRepOptions.BL_For == eMisBDayOptn.Others
                && clproj.Dt_Brth_Inco.Month * 100 + clproj.Dt_Brth_Inco.Day >= mRepOptions.DateFrom.Month * 100 + mRepOptions.DateFrom.Day
                && clproj.Dt_Brth_Inco.Month * 100 + clproj.Dt_Brth_Inco.Day <= mRepOptions.DateTo.Month * 100 + mRepOptions.DateTo.Day)
             )
            continue;
        }

        // Does a linear scan of the options' ClyPrsnl array and returns null when nothing matches,
        // in which case the Cell Number column is left blank.
        oPrsnl = mRepOptions.GetClyPrsnl(clproj.Cust_Id);

        // If the group id is missing, TryGetValue sets oGrp to null, so the row gets an empty
        // group code instead of failing.
        dicGrp.TryGetValue(clproj.Grp_Id, out oGrp);
        String sGrp_Code = (oGrp!=null) ? oGrp.Grp_Code : String.Empty;

        rValues = new String[]
          {   (iSrlNo++).ToString()
            , clproj.Cust_Cd
            , sGrp_Code
            , clproj.FullName
            , clproj.Dt_Brth_Inco_Str.ValidStringDate()
            , (oPrsnl!=null) ? oPrsnl.Mobile : String.Empty
          };
        rr = AddRowToTable(rValues, iTbor);
      }
      // Add line
      iTbor.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.Left });
      rr = AddRowToTable(iTbor, 1);
      rr[0].SetLineSepMode('=');
    }

  }
}
