using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;

using abstraction.reporting;
using abstraction.reporting.engines;

using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Reports;

namespace BrileNex.Apps0809.Reports
{
	/// <summary>
	/// A report written as XML by an iXmlReport.
	/// </summary>
	internal interface iXmlReport
	{
		void GenerateReport(iPage pReport);
	}

	/// <summary>
	/// Engine of the XML output: the return's XML writer, chosen by the report module, writes the output file
	/// (OUTPUT_FILENAME with ".xml" added).
	/// </summary>
	internal class XmlReportEngine : ReportEngine
	{
		private const string FileExtension = "xml";

		private ReportOptionsBasic	mBasicOptions	= null;
		private iTaxRLogic			mLogic			= null;

		internal static ReportEngine GetEngineInstance(Hashtable values)
		{
			return new XmlReportEngine(values);
		}

		public XmlReportEngine(Hashtable values) : base(values)
		{
			mBasicOptions	= (ReportOptionsBasic)values[ReportOptionsBasic.RO_OPTIONS];
			mLogic			= values[ReportOptionsBasic.RO_LOGIC] as iTaxRLogic;
		}

		public override void GenerateReport(iPage report)
		{
			base.GenerateReport(report);
			RoRetForms lOptions	= mBasicOptions as RoRetForms;
			if (lOptions == null || mLogic == null)
				throw new ReportingException("XML output is made for returns only: " + (mBasicOptions == null ? "" : mBasicOptions.ReportModule + ""), null);

			string lFile		= OutputFileName(FileExtension);
			// the writers name their elements with the prefix in the name ("ITRForm:PAN"), which the text writer takes
			using (XmlTextWriter lWriter = new XmlTextWriter(lFile, new UTF8Encoding(false)))
			{
				lWriter.Formatting	= Formatting.Indented;
				iXmlReport lXml	= XmlWriterOf(lOptions, lWriter);
				lXml.GenerateReport(report);
				lWriter.Flush();
			}
		}

		private iXmlReport XmlWriterOf(RoRetForms pOptions, XmlWriter pWriter)
		{
			eModules lModule	= pOptions.ReportModule;
			if (lModule == eModules.RET_FORM1)	return new XmlRet1(pOptions, pWriter, mLogic);
			if (lModule == eModules.RET_FORM2)	return new XmlRet2(pOptions, pWriter, mLogic);
			if (lModule == eModules.RET_FORM3)	return new XmlRet3(pOptions, pWriter, mLogic);
			if (lModule == eModules.RET_FORM4)	return new XmlRet4(pOptions, pWriter, mLogic);
			if (lModule == eModules.RET_FORM6)	return new XmlRet6(pOptions, pWriter, mLogic);
			if (lModule == eModules.FBT_RET)	return new XmlRet8(pOptions, pWriter, mLogic);
			throw new ReportingException("No XML output for " + lModule, null);
		}
	}
}
