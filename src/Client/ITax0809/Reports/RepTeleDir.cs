/*
 * Prints a telephone directory of clients. The title names the chosen sort order, followed by a
 * bordered heading row. Each client gets a row with serial, file number, group code, name, office
 * numbers, residence numbers, and mobile and e-mail details, and a '=' separator line closes the
 * table. Clients and groups come from the options' ClientGroupHelper, and personal records come
 * from RoTeleList.GetClyPrsnl.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;

using abstraction.reporting;


namespace BrileNex.ITax0809.Reports
{
    internal class RepTeleDir : iTaxRLogic
    {
        #region Variables
        private iRow rr;
        private string[] rValues;
        /// <summary>
        /// Widths for the seven columns in the same order as the heading row. lrc gives their
        /// alignments, and only the serial column is right-aligned.
        /// </summary>
        private int[] iKSz = new int[] {
			  4/*Srl*/, 7,/*FileNo*/ 6,/*Group*/ 40,/*Client*/ 15, 15, 0/*Email*/  };
        private RHAlignment[] lrc = new RHAlignment[] {
            RHAlignment.Right,RHAlignment.Default,RHAlignment.Default, RHAlignment.Default, RHAlignment.Default,RHAlignment.Default, RHAlignment.Default };

        private RoTeleList mRepOptions = null;
        private BrileNex.Apps0809.Forms.iClientInterface mClient = null;
       
        #endregion Variables

		#region Constructors
		internal RepTeleDir(RoTeleList pOptions, BrileNex.Apps0809.Forms.iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mClient = pClient;
        }
		#endregion //Constructors

        //override Definelogic
        public override void DefineLogic()
        {
            #region Common Header
            string sIndexHdg = "   (File # wise)";
            // The heading starts as file-number order, and these checks replace it for name or
            // group order.
            if(mRepOptions.TDL_NdxOrder == eMisFileNdxOrder.Name)
                sIndexHdg = "   (File Name wise)";
            if (mRepOptions.TDL_NdxOrder == eMisFileNdxOrder.Group)
                sIndexHdg = "   (Group wise)";
            string sTitle = "TELEPHONE DIRECTORY"+sIndexHdg;
            ConstructCommonHeader(
                mClient.AccessMgmt.Info.License.FirmName,
                new string[] { sTitle });
            #endregion Common Header

            ConstructContent();
        }

        // client addres details
        internal void ConstructContent()
        {
            #region _SetupTable
            iTable t = ConstructDefinedTable(report,
                120, iKSz, lrc);
            #endregion _SetupTable

            #region contents
            var dicGroups = mRepOptions.ClientGroupHelper.DicGroups;
            // Sorting works on a ClientColl built from the helper's client list. The foreach below
            // reads the same object as a List<Mst_Cly_Off>.
            ClientColl lClients = new ClientColl(mRepOptions.ClientGroupHelper.Clients);
            Mst_Cly_Group tmpGrp = null;
            Mst_Cly_Prsnl tmpPers = null;
            string sGrpCd;

            int iSrlNo = 1;
            // Any order value other than these three leaves the helper's order as it is.
            switch (mRepOptions.TDL_NdxOrder)
            {
                case eMisFileNdxOrder.Id:
                    lClients.SortByCustCd();
                    break;
                case eMisFileNdxOrder.Name:
                    lClients.SortByCustNm();
                    break;
                case eMisFileNdxOrder.Group:
                    lClients.SortByGroupCd(dicGroups);
                    break;
            }
            rValues = new string[] { "Srl",
			"File #.", "Group", "Client's Name",
			"Office Nos.", "Residence Nos.", "Mobile & E-Mail"};
            rr = AddRowToTable(rValues, t);
            rr.Borders = RBorders.All;
            foreach (Mst_Cly_Off clnt in (List<Mst_Cly_Off>)lClients)
            {
                tmpPers = mRepOptions.GetClyPrsnl(clnt.Cust_Id);
                // A group id absent from the dictionary leaves tmpGrp null, and the group code
                // prints empty.
                dicGroups.TryGetValue(clnt.Grp_Id, out tmpGrp);
                sGrpCd = (tmpGrp != null) ? tmpGrp.Grp_Code : String.Empty;
                // The personal record's fields are read without a null check, so every listed
                // client needs a matching entry in ClyPrsnl. The serial rises by one per client,
                // starting at 1.
                rValues = new string[] { (iSrlNo++).ToString(), 
                    clnt.Cust_Cd, sGrpCd, clnt.FullName, 
                    clnt.Off_Tel1, tmpPers.Res_Tel1, "Mob:"+tmpPers.Mobile };
                rr = AddRowToTable(rValues, t);
                // These second texts are set after the row is added. The conditional assignments
                // below run later on the same cells, so, for example, a present office fax is the
                // last text set on cell 4.
                rr[4].Text = clnt.Off_Tel2;
                rr[5].Text = tmpPers.Res_Tel2;
                rr[6].Text = clnt.Email1;
                if (UtilsString.HasContent(clnt.Off_Tel3))
                    rr[4].Text = clnt.Off_Tel3;
                if (UtilsString.HasContent(clnt.Off_Fax))
                    rr[4].Text = "Fx-" + clnt.Off_Fax;
                if (UtilsString.HasContent(tmpPers.Res_Fax))
                    rr[5].Text = "Fx-" + tmpPers.Res_Fax;
                if (UtilsString.HasContent(clnt.Email2))
                    rr[6].Text = clnt.Email2;
            }//foreach
            // The table is redefined with a single column so the closing row is one cell, drawn as
            // a separator of '=' characters.
            t.ConstructColumns(new int[1], new RHAlignment[1]);
            rr = AddRowToTable(t, 1);
            rr[0].SetLineSepMode('=');            
            #endregion contents

        }//ConstructContent

    }//class
}//namespace
