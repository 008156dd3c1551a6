// Stand-in for the report library's engine registry (abstraction.reporting.engines): engines by name, and the element dispatch they share.
using System;
using System.Collections;
using System.Collections.Generic;

namespace abstraction.reporting.engines
{
	/// <summary>
	/// Base of the output engines. An engine is made by name from the registry with the caller's value table, which
	/// names the output file (OUTPUT_FILENAME, without extension) and may give its extension (FILE_EXTENSION).
	/// </summary>
	public abstract class ReportEngine
	{
		public delegate ReportEngine EngineInstance(Hashtable values);

		/// <summary>Value-table keys.</summary>
		public static readonly string FILE_EXTENSION = "FILE_EXTENSION";
		public static readonly string OUTPUT_FILENAME = "OUTPUT_FILENAME";

		private static readonly Dictionary<string, EngineInstance> sEngines = new Dictionary<string, EngineInstance>();

		protected Hashtable mValues;
		protected iPage mReport;

		static ReportEngine()
		{
			RegisterEngine("TEXT", new EngineInstance(TextReportEngine.GetEngineInstance));
			RegisterEngine("EXCEL_CSV", new EngineInstance(CsvReportEngine.GetEngineInstance));
			RegisterEngine("RTF", new EngineInstance(RtfReportEngine.GetEngineInstance));
		}

		protected ReportEngine(Hashtable values)
		{
			mValues = values ?? new Hashtable();
		}

		/// <summary>Registers (or replaces) the engine made under this name; names are case-sensitive.</summary>
		public static void RegisterEngine(string name, EngineInstance factory)
		{
			lock (sEngines)
			{
				sEngines[name] = factory;
			}
		}

		public static ReportEngine GetEngine(string name, Hashtable values)
		{
			EngineInstance lFactory;
			lock (sEngines)
			{
				if (name == null || !sEngines.TryGetValue(name, out lFactory))
					throw new ArgumentException("No report engine registered as '" + name + "'", "name");
			}
			return lFactory(values);
		}

		/// <summary>Only takes the report: each engine walks the elements itself.</summary>
		public virtual void GenerateReport(iPage report)
		{
			mReport = report;
		}

		/// <summary>Hands an element to the processor of its kind, unless it is not to be printed.</summary>
		protected virtual void ProcessElement(iElement ie)
		{
			if (ie == null || !ie.Print) return;
			if (ie is iPageBreak) IPageBreakProcessor((iPageBreak)ie);
			else if (ie is iFile) IFileProcessor((iFile)ie);
			else if (ie is iLineSeparator) ILineProcessor((iLineSeparator)ie);
			else if (ie is iText) ITextProcessor((iText)ie);
			else if (ie is iPara) IParaProcessor((iPara)ie);
			else if (ie is iTable) ITableProcessor((iTable)ie);
			else if (ie is iSectionBreak) ISectionBreakProcessor((iSectionBreak)ie);
			else if (ie is iReplacement) IReplacementProcessor((iReplacement)ie);
			else if (ie is iDocField) IDocFieldProcessor((iDocField)ie);
		}

		protected virtual void PrintPageHeader() { }
		protected virtual void PrintTitle() { }
		protected virtual void ITableProcessor(iTable tbl) { }
		protected virtual void ITextProcessor(iText it) { }
		protected virtual void IParaProcessor(iPara p) { }
		protected virtual void ILineProcessor(iLineSeparator ils) { }
		protected virtual void IPageBreakProcessor(iPageBreak ipb) { }
		protected virtual void IFileProcessor(iFile pFile) { }
		protected virtual void IReplacementProcessor(iReplacement repl) { }
		protected virtual void ISectionBreakProcessor(iSectionBreak isb) { }
		protected virtual void IDocFieldProcessor(iDocField idf) { }

		/// <summary>The output file: OUTPUT_FILENAME with the extension (FILE_EXTENSION, else pDefault) added and written back.</summary>
		protected string OutputFileName(string pDefault)
		{
			object lExt = mValues[FILE_EXTENSION];
			string lFile = (string)mValues[OUTPUT_FILENAME];
			if (lFile == null)
				lFile = System.IO.Path.GetTempFileName();
			string lName = lFile + "." + (lExt == null ? pDefault : (string)lExt);
			mValues[OUTPUT_FILENAME] = lName;
			return lName;
		}
	}
}
