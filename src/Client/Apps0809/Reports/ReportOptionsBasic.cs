using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;

using abstraction.reporting;
using abstraction.reporting.engines;
using tattva2.forms;

using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.Apps0809.Reports
{
	/// <summary>
	/// Options every report shares: the client and module it is for, the output format and file, the user's settings,
	/// and the values handed to and from the report engine.
	/// </summary>
	public class ReportOptionsBasic
	{
		#region Variables
		public	const string	RO_OPTIONS		= "RO_OPTIONS";
		public	const string	RO_LOGIC		= "RO_LOGIC";

		private static int		sFileCtr		= 0;

		private Mst_Cly_Off		mClyOffInfo		= null;
		private long			mCustId			= 0;
		private eModules		mReportModule;
		private eReportOutputFormat	mOutputFormat	= eReportOutputFormat.Text;
		private string			mReportBase		= null;		// the report file without extension
		private string			mReportFile		= null;
		private bool			mDisplayReport	= true;
		private bool			mIsReportDataOK	= true;
		private bool			mPrintSpecialCharacters	= true;
		private bool			mShowBtnSofI	= false;
		private UserParams		mUserParams		= new UserParams();
		private Anx_Fnl_Vals[]	mSaveFinalValues	= new Anx_Fnl_Vals[0];
		private Hashtable		mPresetAbsHashtable	= null;
		#endregion

		#region Constructors
		/// <summary>
		/// The engines are found by the name of the output format, and a format may print under any of its names: each
		/// name is registered with its format's engine.
		/// </summary>
		static ReportOptionsBasic()
		{
			foreach (FieldInfo lFld in typeof(eReportOutputFormat).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				ReportEngine.EngineInstance lEngine = null;
				switch ((eReportOutputFormat)lFld.GetValue(null))
				{
					case eReportOutputFormat.Text:		lEngine = TextReportEngine.GetEngineInstance;	break;
					case eReportOutputFormat.Excel_Csv:	lEngine = CsvReportEngine.GetEngineInstance;	break;
					case eReportOutputFormat.RTF:		lEngine = RtfReportEngine.GetEngineInstance;	break;
					case eReportOutputFormat.TX:		lEngine = TxRepEngine.GetEngineInstance;		break;
					case eReportOutputFormat.Xml:		lEngine = XmlReportEngine.GetEngineInstance;	break;
				}
				if (lEngine != null)
					ReportEngine.RegisterEngine(lFld.Name.ToUpper(), lEngine);
			}
		}

		public ReportOptionsBasic(Mst_Cly_Off pClyOffInfo, eModules pModule, bool pDisplayReport)
		{
			mClyOffInfo		= pClyOffInfo;
			mCustId			= (pClyOffInfo == null) ? 0 : pClyOffInfo.Cust_Id;
			mReportModule	= pModule;
			mDisplayReport	= pDisplayReport;
			// each report gets a file of its own in the temp folder; the engine adds the extension
			mReportBase		= Path.Combine(Path.GetTempPath(), "csRep_" + pModule + "_" + System.Diagnostics.Process.GetCurrentProcess().Id
				+ "_" + Interlocked.Increment(ref sFileCtr));
			mReportFile		= mReportBase;
		}

		/// <summary>
		/// Options for a report file already made (a saved report): its extension gives the output format.
		/// </summary>
		public ReportOptionsBasic(Mst_Cly_Off pClyOffInfo, eModules pModule, bool pDisplayReport, string pReportFile)
			: this(pClyOffInfo, pModule, pDisplayReport)
		{
			mReportFile		= pReportFile;
			mReportBase		= Path.Combine(Path.GetDirectoryName(pReportFile), Path.GetFileNameWithoutExtension(pReportFile));
			switch (Path.GetExtension(pReportFile).ToLower())
			{
				case ".doc":
				case ".rtf":
					mOutputFormat	= eReportOutputFormat.DocFile;
					break;
				case ".csv":
					mOutputFormat	= eReportOutputFormat.Excel_Csv;
					break;
				case ".xml":
					mOutputFormat	= eReportOutputFormat.Xml;
					break;
			}
		}
		#endregion

		#region Properties
		public Mst_Cly_Off ClyOffInfo
		{
			get { return mClyOffInfo; }
			set { mClyOffInfo = value; }
		}
		public long CustId
		{
			get { return mCustId; }
			set { mCustId = value; }
		}
		public eModules ReportModule
		{
			get { return mReportModule; }
			set { mReportModule = value; }
		}
		public eReportOutputFormat OutputFormat
		{
			get { return mOutputFormat; }
			set { mOutputFormat = value; }
		}
		/// <summary>The report's output file; before the report is made it has no extension.</summary>
		public string ReportFile
		{
			get { return mReportFile; }
			set { mReportFile = value; }
		}
		public bool DisplayReport
		{
			get { return mDisplayReport; }
			set { mDisplayReport = value; }
		}
		/// <summary>false: the report's data did not pass its checks, and no output is made.</summary>
		public bool IsReportDataOK
		{
			get { return mIsReportDataOK; }
			set { mIsReportDataOK = value; }
		}
		[CheckBox]
		public bool PrintSpecialCharacters
		{
			get { return mPrintSpecialCharacters; }
			set { mPrintSpecialCharacters = value; }
		}
		public bool ShowBtnSofI
		{
			get { return mShowBtnSofI; }
			set { mShowBtnSofI = value; }
		}
		internal UserParams UserParams
		{
			get { return mUserParams; }
		}
		public Anx_Fnl_Vals[] SaveFinalValues
		{
			get { return mSaveFinalValues; }
			set { mSaveFinalValues = value; }
		}
		/// <summary>The values the engine handed back after the report was made (e.g. its document under "TXCONTROL").</summary>
		public Hashtable PresetAbsHashtable
		{
			get { return mPresetAbsHashtable; }
		}
		#endregion

		#region Methods
		/// <summary>The name the report is saved under on the server.</summary>
		public virtual string GenerateLogicalFileName(string pCustCd, eModules[] pLockedModules)
		{
			if (mReportModule == eModules.SavedOnServer)
				return Path.GetFileName(mReportFile);
			return (pCustCd == null ? string.Empty : pCustCd + "-") + mReportModule + ExtensionByFormat();
		}

		/// <summary>The file extension (with its dot) of the output format.</summary>
		public string ExtensionByFormat()
		{
			switch (mOutputFormat)
			{
				case eReportOutputFormat.Excel_Csv:	return ".csv";
				case eReportOutputFormat.Xml:		return ".xml";
				case eReportOutputFormat.RTF:		return ".rtf";
				case eReportOutputFormat.TX:		return ".doc";
				case eReportOutputFormat.Pdf:		return ".pdf";
				default:							return ".txt";
			}
		}

		/// <summary>The values the engine is made with: the output file (without extension), these options and the report logic.</summary>
		public Hashtable GetAbstractionHt(RLogic pLogic)
		{
			Hashtable lHt = new Hashtable();
			lHt[ReportEngine.OUTPUT_FILENAME]			= mReportBase;
			lHt[RO_OPTIONS]								= this;
			lHt[RO_LOGIC]								= pLogic;
			lHt[TextReportEngine.SPECIAL_CHARACTERS]	= mPrintSpecialCharacters;
			return lHt;
		}

		/// <summary>Takes back what the engine left: the output file's full name and the values (kept as PresetAbsHashtable).</summary>
		public void SetAbstractionHt(Hashtable pHt)
		{
			mPresetAbsHashtable	= pHt;
			string lFile = (pHt == null) ? null : pHt[ReportEngine.OUTPUT_FILENAME] as string;
			if (lFile != null)
				mReportFile		= lFile;
		}
		#endregion
	}
}
