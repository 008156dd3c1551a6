// Stand-in for the outside TDS file validation utility (a program that can't be had). It checks the record
// structure of the e-TDS text file and writes the .fvu file and the .html / err.html report that the forms read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TdsFvu
{
	internal static class Program
	{
		/// <summary>Field of the file header that holds the version of the utility.</summary>
		private const int FhFvuVersn = 10;
		/// <summary>Field of the file header that holds the number of batches.</summary>
		private const int FhTotNoBatch = 8;

		/// <summary>
		/// Arguments: input text file, error file, .fvu output file, option, version, last return counter.
		/// Exit code 0 when the file is valid, 1 when it has errors, 2 on wrong arguments.
		/// </summary>
		private static int Main(string[] pArgs)
		{
			if (pArgs.Length < 3)
			{
				Console.Error.WriteLine("usage: TdsFvu <input.txt> <error file> <output.fvu> [option] [version] [last return counter]");
				return 2;
			}
			FileInfo lInput = new FileInfo(pArgs[0]);
			string lErrFile = pArgs[1];
			FileInfo lFvu = new FileInfo(pArgs[2]);
			string lVersion = pArgs.Length > 4 ? pArgs[4] : "";
			string lBaseName = Path.Combine(lInput.DirectoryName, Path.GetFileNameWithoutExtension(lInput.Name));

			List<string> lErrors = new List<string>();
			List<string[]> lRecords = new List<string[]>();
			if (!lInput.Exists)
			{
				lErrors.Add("Input file " + lInput.Name + " not found.");
			}
			else
			{
				lRecords = ReadRecords(lInput.FullName);
				lErrors.AddRange(CheckRecords(lRecords));
			}

			if (lErrors.Count > 0)
			{
				File.WriteAllLines(lErrFile, lErrors.ToArray());
				File.WriteAllText(lBaseName + "err.html", Report(lInput.Name, "Errors in the file", lErrors));
				Console.WriteLine(lInput.Name + ": " + lErrors.Count + " error(s)");
				return 1;
			}

			// The file header carries the version of the utility that validated it.
			string[] lFh = lRecords[0];
			if (lFh.Length > FhFvuVersn && lVersion.Length > 0)
				lFh[FhFvuVersn] = lVersion;
			using (StreamWriter lWriter = new StreamWriter(lFvu.FullName, false, Encoding.ASCII))
			{
				lWriter.NewLine = "\n";
				foreach (string[] lRecord in lRecords)
					lWriter.WriteLine(string.Join("^", lRecord));
			}
			File.WriteAllText(lBaseName + ".html", Report(lInput.Name, "File validated", Summary(lRecords)));
			Console.WriteLine(lInput.Name + ": valid, " + lRecords.Count + " records written to " + lFvu.Name);
			return 0;
		}

		private static List<string[]> ReadRecords(string pFile)
		{
			List<string[]> lRecords = new List<string[]>();
			foreach (string lLine in File.ReadAllLines(pFile))
			{
				string lText = lLine.TrimEnd('\r');
				if (lText.Length > 0)
					lRecords.Add(lText.Split('^'));
			}
			return lRecords;
		}

		/// <summary>
		/// Record types FH, BH, CD, DD in that nesting; line numbers run 1, 2, 3 ...; the header's batch
		/// count matches the batches found.
		/// </summary>
		private static List<string> CheckRecords(List<string[]> pRecords)
		{
			List<string> lErrors = new List<string>();
			if (pRecords.Count == 0)
			{
				lErrors.Add("The file is empty.");
				return lErrors;
			}
			int lBatches = 0;
			string lPrev = "";
			for (int i = 0; i < pRecords.Count; i++)
			{
				string[] lRecord = pRecords[i];
				string lType = lRecord.Length > 1 ? lRecord[1] : "";
				if (lRecord[0] != (i + 1).ToString())
					lErrors.Add("Line " + (i + 1) + ": line number is '" + lRecord[0] + "'.");
				bool lOk;
				switch (lType)
				{
					case "FH": lOk = i == 0; break;
					case "BH": lOk = i > 0; lBatches++; break;
					case "CD": lOk = lPrev == "BH" || lPrev == "CD" || lPrev == "DD"; break;
					case "DD": lOk = lPrev == "CD" || lPrev == "DD"; break;
					default: lOk = false; break;
				}
				if (!lOk)
					lErrors.Add("Line " + (i + 1) + ": record type '" + lType + "' is not expected here.");
				lPrev = lType;
			}
			string[] lFh = pRecords[0];
			int lDeclared;
			if (lFh.Length <= FhTotNoBatch || !int.TryParse(lFh[FhTotNoBatch], out lDeclared) || lDeclared != lBatches)
				lErrors.Add("File header: number of batches does not match the " + lBatches + " batch(es) in the file.");
			return lErrors;
		}

		private static List<string> Summary(List<string[]> pRecords)
		{
			Dictionary<string, int> lCounts = new Dictionary<string, int>();
			foreach (string[] lRecord in pRecords)
			{
				string lType = lRecord.Length > 1 ? lRecord[1] : "";
				int lCount;
				lCounts.TryGetValue(lType, out lCount);
				lCounts[lType] = lCount + 1;
			}
			List<string> lLines = new List<string>();
			foreach (KeyValuePair<string, int> lPair in lCounts)
				lLines.Add(lPair.Key + " records : " + lPair.Value);
			return lLines;
		}

		private static string Report(string pFile, string pTitle, List<string> pLines)
		{
			StringBuilder lSb = new StringBuilder();
			lSb.Append("<html><head><title>").Append(pTitle).Append("</title></head><body>");
			lSb.Append("<h3>").Append(System.Net.WebUtility.HtmlEncode(pFile)).Append(" : ").Append(pTitle).Append("</h3><ul>");
			foreach (string lLine in pLines)
				lSb.Append("<li>").Append(System.Net.WebUtility.HtmlEncode(lLine)).Append("</li>");
			lSb.Append("</ul></body></html>");
			return lSb.ToString();
		}
	}
}
