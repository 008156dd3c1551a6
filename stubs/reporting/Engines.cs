// Stand-in for the report library's built-in engines (abstraction.reporting.engines): fixed-width text, CSV and RTF files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace abstraction.reporting.engines
{
	/// <summary>
	/// Fixed-width text: the report laid out in characters, pages of PageLength lines (each begun by the page header)
	/// separated by a form feed. With SPECIAL_CHARACTERS true, bold runs are put between the printer's ESC E and ESC F.
	/// </summary>
	public class TextReportEngine : ReportEngine
	{
		/// <summary>Value-table key: true to write the printer's formatting characters.</summary>
		public static readonly string SPECIAL_CHARACTERS = "SPECIAL_CHARACTERS";
		private const string FileExtension = "txt";

		internal TextLayout mLayout;

		public static ReportEngine GetEngineInstance(Hashtable values) { return new TextReportEngine(values); }

		public TextReportEngine(Hashtable values) : base(values) { }

		public override void GenerateReport(iPage report)
		{
			base.GenerateReport(report);
			mLayout = new TextLayout(report);
			PrintTitle();
			foreach (iElement ie in report.Elements)
				ProcessElement(ie);
			mLayout.Replace();
			Write(OutputFileName(DefaultExtension), mLayout.Pages());
		}

		protected virtual string DefaultExtension { get { return FileExtension; } }

		protected override void PrintTitle() { mLayout.Title(); }
		protected override void ITableProcessor(iTable tbl) { mLayout.Element(tbl); }
		protected override void ITextProcessor(iText it) { mLayout.Element(it); }
		protected override void IParaProcessor(iPara p) { mLayout.Element(p); }
		protected override void ILineProcessor(iLineSeparator ils) { mLayout.Element(ils); }
		protected override void IPageBreakProcessor(iPageBreak ipb) { mLayout.Element(ipb); }
		protected override void IFileProcessor(iFile pFile) { mLayout.Element(pFile); }
		protected override void IReplacementProcessor(iReplacement repl) { mLayout.Element(repl); }
		protected override void ISectionBreakProcessor(iSectionBreak isb) { mLayout.Element(isb); }

		internal virtual void Write(string pFile, List<List<LLine>> pPages)
		{
			bool lEsc = mValues[SPECIAL_CHARACTERS] is bool && (bool)mValues[SPECIAL_CHARACTERS];
			StringBuilder sb = new StringBuilder();
			for (int p = 0; p < pPages.Count; p++)
			{
				if (p > 0) sb.Append('\f');
				foreach (LLine l in pPages[p])
				{
					sb.Append(lEsc ? WithEscapes(l) : l.Text);
					sb.Append("\r\n");
				}
			}
			File.WriteAllText(pFile, sb.ToString(), new UTF8Encoding(false));
		}

		private static string WithEscapes(LLine l)
		{
			if (l.Bold == null) return l.Text;
			StringBuilder sb = new StringBuilder(l.Text);
			for (int i = l.Bold.Count - 1; i >= 0; i--)
			{
				int s = Math.Min(l.Bold[i][0], sb.Length), e = Math.Min(l.Bold[i][0] + l.Bold[i][1], sb.Length);
				sb.Insert(e, "\u001bF");
				sb.Insert(s, "\u001bE");
			}
			return sb.ToString();
		}
	}

	/// <summary>
	/// CSV for spreadsheets: one record a table row (one field a cell), one a line of text; rules and page headers
	/// left out.
	/// </summary>
	public class CsvReportEngine : TextReportEngine
	{
		public static new ReportEngine GetEngineInstance(Hashtable values) { return new CsvReportEngine(values); }

		public CsvReportEngine(Hashtable values) : base(values) { }

		protected override string DefaultExtension { get { return "csv"; } }

		internal override void Write(string pFile, List<List<LLine>> pPages)
		{
			StringBuilder sb = new StringBuilder();
			foreach (LLine l in mLayout.Lines)
			{
				if (l.Kind != LLine.Kinds.Line) continue;
				if (l.Cells != null)
				{
					for (int i = 0; i < l.Cells.Length; i++)
					{
						if (i > 0) sb.Append(',');
						sb.Append(Field(l.Cells[i]));
					}
				}
				else if (!l.InTable)
				{
					string t = l.Text.Trim();
					if (t.Length > 0 && t.Trim(t[0]).Length == 0 && "-=~_*".IndexOf(t[0]) >= 0) continue;
					sb.Append(Field(t));
				}
				else
					continue;
				sb.Append("\r\n");
			}
			File.WriteAllText(pFile, sb.ToString(), new UTF8Encoding(false));
		}

		private static string Field(string s)
		{
			s = (s ?? string.Empty).Replace("\r", string.Empty).Trim();
			if (s.IndexOfAny(new char[] { ',', '"', '\n' }) >= 0)
				return "\"" + s.Replace("\"", "\"\"") + "\"";
			return s;
		}
	}

	/// <summary>RTF: the fixed-width layout in a fixed-pitch font, bold kept, a page a page.</summary>
	public class RtfReportEngine : TextReportEngine
	{
		public static new ReportEngine GetEngineInstance(Hashtable values) { return new RtfReportEngine(values); }

		public RtfReportEngine(Hashtable values) : base(values) { }

		protected override string DefaultExtension { get { return "rtf"; } }

		internal override void Write(string pFile, List<List<LLine>> pPages)
		{
			int lWidth = mReport.Width;
			int lFs = lWidth > 100 ? 14 : 18;
			StringBuilder sb = new StringBuilder();
			sb.Append("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fmodern Courier New;}}");
			if (mReport.Layout != RPageLayout.Portrait) sb.Append("\\landscape\\paperw16838\\paperh11906");
			sb.Append("\\margl720\\margr720\\margt720\\margb720\\f0\\fs").Append(lFs).Append("\r\n");
			for (int p = 0; p < pPages.Count; p++)
			{
				if (p > 0) sb.Append("\\page\r\n");
				foreach (LLine l in pPages[p])
				{
					int lPos = 0;
					if (l.Bold != null)
						foreach (int[] b in l.Bold)
						{
							int s = Math.Min(b[0], l.Text.Length), e = Math.Min(b[0] + b[1], l.Text.Length);
							Escape(sb, l.Text.Substring(lPos, Math.Max(0, s - lPos)));
							sb.Append("{\\b ");
							Escape(sb, l.Text.Substring(s, e - s));
							sb.Append('}');
							lPos = Math.Max(lPos, e);
						}
					Escape(sb, l.Text.Substring(Math.Min(lPos, l.Text.Length)));
					sb.Append("\\par\r\n");
				}
			}
			sb.Append("}\r\n");
			File.WriteAllText(pFile, sb.ToString(), Encoding.ASCII);
		}

		private static void Escape(StringBuilder sb, string s)
		{
			foreach (char c in s)
			{
				if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
				else if (c < 32) continue;
				else if (c > 126) sb.Append("\\u").Append((int)(short)c).Append('?');
				else sb.Append(c);
			}
		}
	}
}
