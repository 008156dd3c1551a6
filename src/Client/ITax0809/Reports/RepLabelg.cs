/*
 * Lays out mailing labels for a collection of client records as a report table. It puts two
 * recipients on each row, or one recipient per page when the Envelope option is set. RoLabelg
 * carries the client interface, the recipients and that flag, and RepLabelg reads them in
 * DefineLogic. PutAddrsInCell fills each cell with a name and a correspondence address built from
 * ValPlusSpace pieces.
 */
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.Apps0809.Library;
using abstraction.reporting;

namespace BrileNex.ITax0809.Reports
{
	internal class RoLabelg : BrileNex.Apps0809.Reports.ReportOptionsBasic
	{
		private Apps0809.Forms.iClientInterface mClient = null;
		private Data.ClientColl mClientColl = null;
		private bool mEnvelope = false;

		public RoLabelg(Apps0809.Forms.iClientInterface pClient, bool pDisplayReport, Data.ClientColl pClientColl)
			: base(pClient.ITax.CurrentClient, BrileNex.Apps0809.Data.eModules.MailLabels, pDisplayReport)
		{
			mClient = pClient;
			mClientColl = pClientColl;
		}

		public Apps0809.Forms.iClientInterface ClientInterface
		{ get { return mClient; } }

		public Data.ClientColl ClientsColl
		{ get { return mClientColl; } }

		/// <summary>
		/// Shown as a check box; when true, ConstructLabels puts one recipient on each page in the
		/// right-hand cell instead of packing two per row.
		/// </summary>
		[tattva2.forms.CheckBox]
		public bool Envelope
		{
			get { return mEnvelope; }
			set { mEnvelope = value; }
		}
	}

	internal class RepLabelg : iTaxRLogic
	{
		iRow rr;
		string[] rValues;

		RoLabelg mRepoOptions = null;
		internal RepLabelg(RoLabelg pOptions)
			: base(pOptions) { mRepoOptions = pOptions; }

		public override void DefineLogic() { ConstructLabels(); }

		internal void ConstructLabels()
		{
			iPage page = report;
			int cols = 77;
			// Three columns: a narrow spacer of width 1 and two label columns of 36 each.
			int[] width = new int[] { 1, 36, 36 };
			RHAlignment[] alignments = new RHAlignment[3];

			iTable table = ConstructDefinedTable(page, cols, width, alignments);

			Data.Mst_Cly_Off[] lRecipients = mRepoOptions.ClientsColl.ToArray();
			int lCount = lRecipients.Length;
			// Walks recipients in pairs; with 5 recipients i takes 0, 2 and 4, and the last row
			// gets only a left label because i + 1 = 5 is out of range.
			for (int i = 0; i < lCount; i += 2)
			{
				Data.Mst_Cly_Off lCurrRecp = lRecipients[i];
				rValues = new string[] { "", "", "" };
				rr = AddRowToTable(rValues, table);

				if (!mRepoOptions.Envelope)
				{
					PutAddrsInCell(rr[1], lCurrRecp);
					if ((i + 1) < lCount)
						PutAddrsInCell(rr[2], lRecipients[i + 1]);
				}
				else
				{
					// In envelope mode the partner of the pair goes on a fresh page with a new
					// table, and a further page break and table are made only when another
					// recipient follows.
					PutAddrsInCell(rr[2], lCurrRecp);
					if ((i + 1) < lCount)
					{
						report.AddPageBreak();
						page = report;
						cols = 77;
						width = new int[] { 1, 36, 36 };
						alignments = new RHAlignment[3];
						table = ConstructDefinedTable(page, cols, width, alignments);

						rr = AddRowToTable(rValues, table);
						PutAddrsInCell(rr[2], lRecipients[i + 1]);

						if ((i + 2) < lCount)
						{
							report.AddPageBreak();
							page = report;
							cols = 77;
							width = new int[] { 1, 36, 36 };
							alignments = new RHAlignment[3];
							table = ConstructDefinedTable(page, cols, width, alignments);
						}
					}
				}
				for (int j = 0; j < 8; j++)
					rr[0].Text = " ";

				// Outside envelope mode, a page break comes after every 8 rows, which is 16 labels. It is skipped when
				// that pair was the last, so no blank page is left at the end.
				if (!mRepoOptions.Envelope && ((i + 2) % 16 == 0) && ((i + 2) != lCount))
					report.AddPageBreak();
			}
		}
		private void PutAddrsInCell(iCell cll, Data.Mst_Cly_Off pCurrRecp)
		{
			string lAddrsStr = string.Empty;
			// Corr_Addrs value 2 selects the residential fields; any other value falls back to the
			// office address fields.
			int lProfType = pCurrRecp.ClyPersonal.Corr_Addrs;

            cll.Text = pCurrRecp.FullName;
			cll.Para.Texts[0].TextStyle = RTextStyle.Bold;
			
            switch (lProfType)
			{
				case 2:
					lAddrsStr =
						ValPlusSpace(pCurrRecp.ClyPersonal.Res_Addrs) +
						ValPlusSpace(pCurrRecp.ClyPersonal.Res_Area) +
						ValPlusSpace(pCurrRecp.ClyPersonal.Res_City) +
						ValPlusSpace(pCurrRecp.ClyPersonal.Res_Pin);
					break;
				default:
					lAddrsStr =
						ValPlusSpace(pCurrRecp.Off_Addrs) +
						ValPlusSpace(pCurrRecp.Off_Area) +
						ValPlusSpace(pCurrRecp.Off_City) +
						ValPlusSpace(pCurrRecp.Off_Pin);
					break;
			}
			cll.Text = lAddrsStr;
        }
		/// <summary>
		/// Returns the value with one trailing space, or an empty string when HasContent is false,
		/// so empty parts add no gaps; parts A, empty, C, D join as "A C D " with a trailing space.
		/// </summary>
		private string ValPlusSpace(string pVal)
		{
			string lRetVal = string.Empty;

			if (UtilsString.HasContent(pVal))
				lRetVal = pVal + " ";
			return lRetVal;
		}
	}
}
