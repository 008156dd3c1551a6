/*
 * Defines a fixed catalogue of general-information sections. Each entry has a short code, a
 * description, a form-reference string and a maximum row count. The public constants supply the
 * codes, and the static constructor builds the entries in display order into MasterData. Nothing
 * in the class enforces that codes are unique.
 */
using System;
using System.Collections.Generic;

namespace BrileNex.ITax0809.Data
{
	using tattva2.csv;
	using tattva2.sql;

	[Serializable]
	[Csv]
	public class Mst_Gen_Info
	{
		public const string BankNm = "BK";
		public const string ChangeNm = "ON";
		public const string NewAddrs = "NA";
		public const string InvMvblAsst = "MA";
		public const string Acc_MntnAudit = "ACC";
		public const string PE_IndiaOut = "PE";
		public const string Audit44AB = "44AB";
		public const string ReturnByTRP = "TRP";
		public const string AIR_Info = "AIR";
		public const string ReturnByRepAssee = "RRA";
		public const string More_BP = "MBP";
		public const string TrustX10 = "TX10";

		public const string HoldingStat = "HS";
		public const string BsnsReorgnstn = "BRO";
		public const string Partic_MD_DSP = "PMD";
		public const string Partic_BenfclOwnr = "PBO";
		public const string NatureCo = "NCO";

		/// <summary>
		/// Shared catalogue array, filled once when the type is first used.
		/// </summary>
		static Mst_Gen_Info[] sMasterData;

		static Mst_Gen_Info()
		{
			sMasterData = new Mst_Gen_Info[0];

			List<Mst_Gen_Info> aData = new List<Mst_Gen_Info>();
			Mst_Gen_Info aGenInfo = null;

			// Form_Used is a comma-separated list for some entries, "" for others and null for
			// AIR_Info, TrustX10 and ReturnByTRP. Readers must handle both empty and null.
			aGenInfo = new Mst_Gen_Info(BankNm, 
					"Particulars of Bank Account (Mandatory in Refund cases)",
					"1.03, 2.03, 3.03", 5);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(ChangeNm,
					"If change in Name, Old Name",
					"", 1);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(NewAddrs,
					"If change in Address, New Address",
					"1.02, 2.02, 3.02", 1);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(Audit44AB,
					"Details for Audit u/s 44AB",
					"1", 1);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(PE_IndiaOut,
					"Permanent Establishments (PE) in India / Abroad",
					"1", 1);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(AIR_Info,
					"Information relating to AIR",
					null, 8);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(TrustX10,
					"Trust : If claiming exemption U/s 10",
					null, 1);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(ReturnByRepAssee,
					"Return by Representative",
					"", 1);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(ReturnByTRP,
					"Return Prepared by TRP",
					null, 1);
			aData.Add(aGenInfo);

			// MaxRowCount is 3 here and 5 for the bank entry. Partic_MD_DSP and Partic_BenfclOwnr
			// carry 0.
			aGenInfo = new Mst_Gen_Info(More_BP,
					"3 Main Business OR Profession, if more than 1",
					"1.14", 3);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(HoldingStat,
					"Holding Status  [Co.]",
					"", 1);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(BsnsReorgnstn,
					"Business Reorganisation  [Co.]",
					"", 1);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(Partic_MD_DSP,
					"MD / D / Secretary / PO  [Co.]",
					"", 0);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(Partic_BenfclOwnr,
					"Beneficial Owners  [Co.]",
					"", 0);
			aData.Add(aGenInfo);

			aGenInfo = new Mst_Gen_Info(NatureCo,
					"Nature of Company  [Co.]",
					"", 1);
			aData.Add(aGenInfo);

			sMasterData = aData.ToArray();
		}

		/// <summary>
		/// Returns the one shared array. Because every property has a setter, changing an entry
		/// changes the catalogue for every caller.
		/// </summary>
		[MasterData]
		public static Mst_Gen_Info[] MasterData
		{
			get 
			{ 
				return sMasterData; 
			}
		}

		private string mGi_Code = "";
		private string mGi_Desc = "";
		private string mForm_Used = "";
		private int mMaxRowCount = 0;

		/// <summary>
		/// This is the only constructor. Every instance, including each catalogue entry, must
		/// supply all four values.
		/// </summary>
		public Mst_Gen_Info(string pGi_Code, string pGi_Desc,
				string pForm_Used, int pMaxRowCount)
		{
			mGi_Code = pGi_Code;
			mGi_Desc = pGi_Desc;
			mForm_Used = pForm_Used;
			mMaxRowCount = pMaxRowCount;
		}

		public string Gi_Code
		{
			get { return mGi_Code; }
			set { mGi_Code = value; }
		}

		public string Gi_Desc
		{
			get { return mGi_Desc; }
			set { mGi_Desc = value; }
		}

		public string Form_Used
		{
			get { return mForm_Used; }
			set { mForm_Used = value; }
		}

		public int MaxRowCount
		{
			get { return mMaxRowCount; }
			set { mMaxRowCount = value; }
		}
	}
}
