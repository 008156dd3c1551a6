/*
 * Builds a single report that holds one mailing letter for each client in the options' client
 * collection. For each client it lays out the letterhead or a set number of blank lines. It then
 * adds a table with "To,", the mail date, the chosen address and an optional underlined subject.
 * After that come the body lines and any server files whose extension matches the output format.
 * The options passed to the constructor supply all the data, and DefineLogic runs the whole build.
 */
using System;
using System.IO;

using System.Windows.Forms;

using iTaxCLib=BrileNex.ITax0809.Library;
using iTaxData=BrileNex.ITax0809.Data;
using iTaxRep=BrileNex.Apps0809.Reports;
using iTaxLogic = BrileNex.Apps0809.Reports;

using APP_Lib3=BrileNex.Apps0809.Library;

using log4net;
using log4net.Config;

using abstraction.reporting;



namespace BrileNex.ITax0809.Reports {
	internal class RepMailg : iTaxRLogic {
		private RoMailing mRepoOptions=null;
		private iRow rr;
		private string[] rValues;

		internal RepMailg(RoMailing pOptions) : base(pOptions) {
			mRepoOptions=pOptions;
		}

		public override void DefineLogic() {
			constructMails();
		}

		private void constructMails() {
			int aI=-1;
			iTable aTable;
			int aX;
			string aExt;
			System.IO.FileInfo aSlip;
			foreach(iTaxData.Mst_Cly_Off aCurrRecp in mRepoOptions.ClientsColl) {
				aI++;
				aTable=ConstructDefinedTable(report, 76, new int[] {13, 22, 0, 10},
						new RHAlignment[] {RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right});
				// A pad-line count of 0 prints the letterhead; any other count leaves that many
				// empty paragraphs in its place.
				if(mRepoOptions.MLG_LetterPadLines==0) {
					CoLetterHead(mRepoOptions.UserParams.GetValueByPFixCd("UpFi_Profession"),
						mRepoOptions.ClientInterface.AccessMgmt.Info.License);
				}
				else if(mRepoOptions.MLG_LetterPadLines!=0)
					for(aX=0; aX<mRepoOptions.MLG_LetterPadLines; aX++)
						report.AddPara();
				aTable=ConstructDefinedTable(report, 76, new int[] {0, 14}, new RHAlignment[] {RHAlignment.Left, RHAlignment.Right});
				rValues=new string[] {"To,", mRepoOptions.MLG_MailDate_Str};
				rr=AddRowToTable(rValues, aTable);
				rr[1].HAlign=RHAlignment.Right;

				rValues=new string[] {"", ""};
				rr=AddRowToTable(rValues, aTable);
				PutAddrsInCell(rr[0], aCurrRecp);
				AddRowToTable(aTable, 2);
				AddRowToTable(aTable, 2);

				if(APP_Lib3.UtilsString.HasContent(mRepoOptions.Subject)) {
					rValues=new string[] {"Sub : " + mRepoOptions.Subject, ""};
					rr=AddRowToTable(rValues, aTable);
					// The subject cell is indented by 5 and its first text run is underlined with
					// '-'.
					rr[0].Para.SetIndent(RIndent.Before, 5);

					((iContent)rr[0].Para.Texts[0]).SetUnderlineProperties(RUnderlineStyle.SingleLine, '-');
					AddRowToTable(aTable, 2);
				}
				report.AddPara(APP_Lib3.FormatHelper.ArrayOfLines(mRepoOptions.Body));

				if(mRepoOptions.ServerFiles.Length>0) {
					aExt=mRepoOptions.ExtensionByFormat();
					foreach(FileInfo aFileSlip in mRepoOptions.ServerFiles) {
						try {
							// FileInfo.Extension keeps its leading dot, so a file matches only
							// when ExtensionByFormat returns the same dotted, lower-case form.
							if(aFileSlip.Extension.ToLower().Equals(aExt)) {
								aSlip=mRepoOptions.ClientInterface.GetFileFromServer(aFileSlip.Name);
								// Each attached file starts on a page of its own, after the letter
								// body.
								report.AddPageBreak();
								report.AddFile(aSlip);
							}
						}
						catch {
						}
					}
				}
				// aI counts from 0 per recipient, so no break follows the last letter; with 3
				// clients breaks follow only indexes 0 and 1.
				if(aI!=mRepoOptions.ClientsColl.Count-1) report.AddPageBreak();
			}
		}

		private void PutAddrsInCell(iCell pCell, iTaxData.Mst_Cly_Off pCurrRecp) {
			string aSend=string.Empty;
			int aCorrFlg=pCurrRecp.ClyPersonal.Corr_Addrs;
			pCell.Text=pCurrRecp.FullName;
			((iContent)pCell.Para.Texts[0]).TextStyle=RTextStyle.Bold;
			// Corr_Addrs 2 selects the residence fields; 1 and any other value fall through to the
			// office address.
			switch(aCorrFlg) {
				case 1:
				default:
					aSend=ValPlusSpace(pCurrRecp.Off_Addrs) + ValPlusSpace(pCurrRecp.Off_Area) +
						ValPlusSpace(pCurrRecp.Off_City) + ValPlusSpace(pCurrRecp.Off_Pin);
					break;
				case 2:
					aSend=ValPlusSpace(pCurrRecp.ClyPersonal.Res_Addrs) + ValPlusSpace(pCurrRecp.ClyPersonal.Res_Area) +
						ValPlusSpace(pCurrRecp.ClyPersonal.Res_City) + ValPlusSpace(pCurrRecp.ClyPersonal.Res_Pin);
					break;
			}
			pCell.Text=aSend;
		}

		/// <summary>
		/// Blank parts give nothing and every other part is followed by one space, so "12 Main St",
		/// null, "Pune" and "411001" join as "12 Main St Pune 411001 ".
		/// </summary>
		private string ValPlusSpace(string pVal) {
			string aSend=string.Empty;
			if(APP_Lib3.UtilsString.HasContent(pVal)) {
				aSend=pVal + " ";
			}
			return aSend;
		}
	}
}
