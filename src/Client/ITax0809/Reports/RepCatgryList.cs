/*
 * Builds the category listing report. It runs only when the options hold at least one category.
 * Customer and group details are first assigned into the full category array. The categories are
 * then copied, optionally narrowed to one category group id, and sorted with SortByCodes. The
 * sorted list is printed in sections: each time Grp_Id changes, the code adds a row, then an
 * underlined group-name heading, and restarts the serial number at 1. Each category row shows the
 * customer's file number, name, group code and group name, and a '=' separator row closes the
 * table.
 */
using abstraction.reporting;
using System;
using System.Collections.Generic;


using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
  internal class RepCatgryList : iTaxRLogic
  {
    iRow rr;
    String[] rValues;

    int[] iKSz = new int[]
      {   4
        , 7
        , 0
        , 6
        , 35
    };
    RHAlignment[] lrc = new RHAlignment[]
      {   RHAlignment.Right
        , RHAlignment.Left
        , RHAlignment.Left
        , RHAlignment.Left
        , RHAlignment.Left
    };

    RoCatgryList mRepOptions = null;
    iClientInterface mClient = null;

    internal RepCatgryList(RoCatgryList pOptions, iClientInterface pClient)
      : base(pOptions)
    {
      mRepOptions = pOptions;
      mClient = pClient;
    }
    public override void DefineLogic()
    {
      // With an empty ClyCatgrys array, neither the header nor the table is built, so the report
      // has no content.
      if (mRepOptions.ClyCatgrys.Length > 0)
      {
          String sFirmName = mClient.AccessMgmt.Info.License.FirmName;
          ConstructCommonHeader(sFirmName, new String[] { "CATEGORY LISTING" });
          ConstructContent();
      }
    }
    internal void ConstructContent()
    {
      int iSrlNo = 1;
      // Starts at -1, so the first category opens a group section unless its own Grp_Id is -1.
      Int64 lGroupId = -1;
      String sGrpCode;
      String sGrpName;
      iTable iTbor = ConstructDefinedTable(report, 92, iKSz, lrc);
      // Adds the bordered heading row and sets small text on the table; it runs before any data
      // row, so the heading is the first row.
      CtgryListHdg(iTbor);
      Mst_Cly_Group oGrp = null;
      Mst_Cly_Off oCust = null;

         Dictionary<Int64, Mst_Cly_Group> dicGrp = mRepOptions.ClientGroupHelper.DicGroups;
         Dictionary<Int64, Mst_Cly_Off> dicCust = mRepOptions.ClientGroupHelper.DicClients;

         // Both assignments run over the whole ClyCatgrys array, before the copy below is filtered
         // or sorted.
         Mst_Cly_Off.AssignCustDetails(dicCust, mRepOptions.ClyCatgrys);
         Mst_Cly_Group.AssignGrpDetails(dicGrp, mRepOptions.ClyCatgrys);

         // Filter by category group
         List<Mst_Cly_Category> clCtgryFin = new List<Mst_Cly_Category>(mRepOptions.ClyCatgrys);
         // -1 is the default CtgryGroupId in RoCatgryList and means no filter, so every category
         // is listed.
         if (mRepOptions.CtgryGroupId !=  -1)
         {
              ClyCatgryColl clColl = new ClyCatgryColl(mRepOptions.ClyCatgrys);
              clColl = clColl.FilterByGroupId(mRepOptions.CtgryGroupId);
              clCtgryFin = clColl;
          }
         // Section breaks are found by comparing each category with the previous one, so they rely
         // on equal Grp_Id values sitting next to each other after this sort. A group that the
         // sort order splits up gets a new heading each time it reappears.
         clCtgryFin.Sort(Mst_Cly_Category.SortByCodes);

          foreach (Mst_Cly_Category clCatgry in clCtgryFin)
        {
            if (clCatgry.Grp_Id != lGroupId)
            {
                lGroupId = clCatgry.Grp_Id;
                iSrlNo = 1;
                rr = AddRowToTable(iTbor, 5);
                dicGrp.TryGetValue(clCatgry.Grp_Id, out oGrp);
                sGrpName = (oGrp!=null) ? oGrp.Grp_Name : String.Empty;
                rValues = new String[]
                  {    "" ,
                       sGrpName,
                       "",
                      "",
                      "",

                  };
                rr = AddRowToTable(rValues, iTbor, 1, 3);
                // Underlines the group name, which sits in cell 1 of the heading row.
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
            }
            // Uses the indexer, which throws KeyNotFoundException when the category's Cust_Id is
            // not in DicClients, unlike the TryGetValue group lookups that fall back to empty
            // text.
            oCust = dicCust[clCatgry.Cust_Id];
            // The code and name in the data row come from the customer's own Grp_Id, not from the
            // category's Grp_Id that controls the section heading, so the two can differ.
            dicGrp.TryGetValue(oCust.Grp_Id, out oGrp);
            sGrpCode = (oGrp!=null) ? oGrp.Grp_Code : String.Empty;
            sGrpName = (oGrp!=null) ? oGrp.Grp_Name : String.Empty;

            rValues = new String[]
              {   (iSrlNo++).ToString()
                , clCatgry.Cust_Cd
                , clCatgry.Cust_Nm
                , sGrpCode
                , sGrpName
              };
            rr = AddRowToTable(rValues, iTbor);
            // Adds a first-line indent of 3 to the name and group code cells so they stand apart
            // from the file number.
            rr[2].Para.SetIndent(RIndent.First, 3);
            rr[3].Para.SetIndent(RIndent.First, 3);
        }
        // Add line
        iTbor.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.Left });
      rr = AddRowToTable(iTbor, 1);
      rr[0].SetLineSepMode('=');
    }
    private void CtgryListHdg(iTable iTbl)
    {
        iTbl.TextSize = RTextSize.Small;

        rValues = new String[]
          {   "Srl."
            , "File No"
            , "Client's Name"
            , "Group"
            , "Group Name"
          };
        rr = AddRowToTable(rValues, iTbl);
        rr.Borders = RBorders.LTRB;
    }

  }
}
