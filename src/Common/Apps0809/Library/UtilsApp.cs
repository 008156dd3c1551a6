/*
 * Static helpers for application startup and shared UI plumbing. They create and reset working
 * folders, read the entry assembly's version and make a desktop shortcut. They also detect an
 * already running copy of the executable and bring its window forward, save and load client
 * settings as XML in the app home folder, build label/value lists for combo boxes, load resource
 * images, and build an RSA provider from the licensing key. The folder helpers swallow exceptions
 * silently, and the shortcut helper reports its outcome only through a message box. MultiInstance
 * hands back the other process, which BringWindowToFront accepts.
 */
using System;
using System.IO;

using System.Diagnostics;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Reflection;
using System.Collections;
using System.Drawing;

using tattva2.logging;
using tattva2.util;

namespace BrileNex.Apps0809.Library
{
	
	#region class UtilsApp
	
	/// <summary>
	/// Summary description for UtilsApp.
	/// </summary>
	internal static class UtilsApp
	{
        #region class vars
        
        /// <summary>
        /// Passed as nCmdShow to ShowWindowAsync; Win32 treats 1 as show-normal, which restores a
        /// minimized or maximized window to its normal size and position.
        /// </summary>
        private const int WS_SHOWNORMAL = 1;
        
        /// <summary>
        /// Native imports used by BringWindowToFront. ShowWindowAsync posts the show request to the
        /// target window's thread instead of waiting for it, so a hung target does not block this
        /// process.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        
        #endregion
        
		#region method CreatePaths
        
        /// <summary>
        /// Creating paths used by the Server
        /// </summary>
        public static void CreatePathsServer()
        {
            // Each folder is created only when missing, and Directory.CreateDirectory also builds
            // any missing parent folders. Failures are ignored per folder, so one unwritable path
            // doesn't stop the rest, and later code can't assume these folders exist.
            foreach (string sDir in new string[] {
                                                     ConstantsPath.PathReports,
                                                     ConstantsPath.PathBackup,
                                                     ConstantsPath.PathXml,
                                                     ConstantsPath.PathTds,
                                                     ConstantsPath.PathTdsFvu,
                                                     ConstantsPath.PathTds24Q,
                                                     ConstantsPath.PathTds26Q,
                                                     ConstantsPath.PathTds27EQ
                                                 })
            {
                DirectoryInfo lDirectory = new DirectoryInfo(sDir);
                if (!lDirectory.Exists)
                {
                    try
                    {
                        Directory.CreateDirectory(lDirectory.FullName);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Creating paths used by the Client
        /// </summary>
		public static void CreatePathsClient()
		{
            // delete temp dir every time .. best to do this here in a sinlge method (& not in many places)
            if (Directory.Exists(ConstantsPath.PathTemp))
            {
                // The recursive delete empties the temp folder on each call. If a file in it is
                // locked, the delete throws and the exception is ignored; whatever remains stays
                // in place, and the loop below then finds the folder already existing.
                try
                {
                    Directory.Delete(ConstantsPath.PathTemp, true);
                }
                catch { }
            }

		    // Temp is recreated right after the delete above, so it exists and is empty when this
		    // returns unless creation failed.
		    foreach (string sDir in new String[] {
		                                             ConstantsPath.PathTemp,
		                                             ConstantsPath.PathXml,
                                                     ConstantsPath.PathTds,
                                                     ConstantsPath.PathTdsFvu
                                                 })
		    {
		        DirectoryInfo lDirectory = new DirectoryInfo(sDir);
		        if (!lDirectory.Exists)
		        {
		            try
		            {
		                Directory.CreateDirectory(lDirectory.FullName);
		            }
		            catch { }
		        }
		    }
		}

        /// <summary>
        /// Creating paths used by the Client
        /// </summary>
        public static void CreatePathsClientTds()
        {
            // delete temp dir every time .. best to do this here in a sinlge method (& not in many places)
            if (Directory.Exists(ConstantsPath.PathTemp))
            {
                // Same reset of the temp folder as CreatePathsClient; only temp and the TDS folder
                // are created here.
                try
                {
                    Directory.Delete(ConstantsPath.PathTemp, true);
                }
                catch { }
            }

            foreach (string sDir in new String[] {
                                                     ConstantsPath.PathTemp,
                                                     ConstantsPath.PathTds
                                                 })
            {
                DirectoryInfo lDirectory = new DirectoryInfo(sDir);
                if (!lDirectory.Exists)
                {
                    try
                    {
                        Directory.CreateDirectory(lDirectory.FullName);
                    }
                    catch { }
                }
            }
        }

        #endregion

        #region method AssemblyVersion

        /// <summary>
        /// Gets the version of the entry assembly.
        /// </summary>
        public static string AssemblyVersion
        {
            get
            {
                // The version string has four dotted parts, major.minor.build.revision. It comes
                // from the metadata of the process's entry executable, which is not necessarily
                // the assembly holding this class.
                Version lVersion = Assembly.GetEntryAssembly().GetName().Version;
                return lVersion.ToString();
            }
        }
		#endregion
		#region method CreateDesktopLink
		/// <summary>
		/// Builds the path &lt;desktop&gt;\&lt;linkname&gt;.lnk under the current user's desktop
		/// folder; for example, linkname "Tds" gives "...\Desktop\Tds.lnk". Any exception,
		/// including one from a bad source path, ends in the error message box, and success shows
		/// an information box, so a dialog appears either way.
		/// </summary>
		public static void CreateDesktopLink(string sourcefile,string linkname)
		{
			try 
			{
			    string sDesktopLnkName = 
                    Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + Path.DirectorySeparatorChar + 
                    linkname + ".lnk";
                
			    ShellShortcut lBwaFileShortCut = new ShellShortcut(sDesktopLnkName);
                
                string lTargetFile = sourcefile;
			    
                // The shortcut starts in the target's own folder and takes its icon from the
                // target file, so the icon shown is whatever that file provides.
                lBwaFileShortCut.WorkingDirectory = new FileInfo(lTargetFile).DirectoryName;
			    lBwaFileShortCut.Path             = lTargetFile;
			    lBwaFileShortCut.Description      = linkname;
			    lBwaFileShortCut.IconPath         = lTargetFile;
			    lBwaFileShortCut.WindowStyle      = ProcessWindowStyle.Normal;
			    lBwaFileShortCut.Save();

                MessageBox.Show("Desktop Icon Created Successfully . . .",
                                "Created Icon . . .",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
			catch 
			{
				MessageBox.Show("Desktop Icon could not be Created . . .",
					"Create Icon Error . . .",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}
		#endregion

		#region method CopyArrayItemClonesToList

		/// <summary>
		/// Appends a clone of each array element to lList without clearing the list first. Every
		/// element must implement ICloneable, or the foreach cast throws InvalidCastException
		/// partway through, leaving the earlier clones already added.
		/// </summary>
		public static void CopyArrayItemClonesToList(IList lList, Array pArray)
		{
			foreach (ICloneable lCloneable in pArray)
			{
				lList.Add(lCloneable.Clone());
			}
		}
		#endregion

		#region method GetDefaultValueForType

		/// <summary>
		/// Matches the type exactly against the cached Type fields below. For DateTime it returns
		/// the placeholder string "dd/mm/yyyy", not a DateTime. typeof(long) gives a boxed 0L and
		/// typeof(int) a boxed 0. Any other type, including nullable forms such as int?, gets null.
		/// </summary>
		public static object GetDefaultValueForType(Type pExpectedType)
		{
			object lDefaultValue = null;

			if (pExpectedType.Equals(TypeString))
			{
			    lDefaultValue = String.Empty;
			}
			else if (pExpectedType.Equals(TypeDateTime))
			{
				lDefaultValue = "dd/mm/yyyy";
			}
			else if (pExpectedType.Equals(TypeLong))
			{
				lDefaultValue = 0L;
			}
			else if (pExpectedType.Equals(TypeInteger))
			{
                lDefaultValue = 0;
			}
			else if (pExpectedType.Equals(TypeDouble))
			{
				lDefaultValue = 0.0;
			}

			return lDefaultValue;
		}

		#endregion

        #region logging

        /// <summary>
        /// Static fields are initialized in text order before the class is first used. The Type
        /// fields cache the typeof results compared in GetDefaultValueForType. tLogger is the
        /// log4net logger named "tattva" that receives messages forwarded from tattva2's
        /// LogFactory.
        /// </summary>
        private static log4net.ILog tLogger = log4net.LogManager.GetLogger("tattva");
        private static Type TypeString = typeof(System.String);
        private static Type TypeDateTime = typeof(DateTime);
        private static Type TypeLong = typeof(Int64);
        private static Type TypeDouble = typeof(Double);
        private static Type TypeInteger = typeof(Int32);

        /// <summary>
        /// Each call adds another handler, so calling this twice logs every message twice.
        /// </summary>
        public static void InitTattvaLogging ()
        {
            LogFactory.Instance.LogEvent += new LogEventHandler(Instance_LogEvent);
        }
        
        private static void Instance_LogEvent(LogMessage pMessage) 
		{
			// Each forwarded message is written at Info level, with pMessage.Error passed as
			// log4net's exception argument.
			tLogger.Info(pMessage, pMessage.Error);
		}

		#endregion

		#region GetBitmap

		/// <summary>
		/// Looks the key up in the Icons resource set. A missing key yields null, and a resource of
		/// another type throws InvalidCastException.
		/// </summary>
		public static Bitmap GetBitmap (string pKey)
	    {
	        return (Bitmap)Icons.ResourceManager.GetObject(pKey);
	    }

		#endregion

		#region GetIconAsImage

		/// <summary>
		/// Converts an icon resource to an Image by saving it into a memory stream and decoding
		/// that stream. Rewinding to 0 is needed because writing leaves the position at the end.
		/// The stream is left open because GDI+ needs it for the Image's lifetime. A missing key
		/// makes lIcon null, and Save then throws.
		/// </summary>
		public static Image GetIconAsImage(string pKey)
		{
			Icon lIcon = (Icon)Icons.ResourceManager.GetObject(pKey);
			Stream lStream = new MemoryStream();
			lIcon.Save(lStream);
			lStream.Position = 0;
			return Image.FromStream(lStream, false);
		}

		#endregion

        #region Licensing
        
        /// <summary>
        /// Returns a new array on each read, so a caller can change its copy without affecting
        /// other readers.
        /// </summary>
        public static byte[] LicensingPublicKey
        {
            get{return new byte[]{ /* LICENSING_KEY_BLOB_PLACEHOLDER */ };}
        }

        /// <summary>
        /// Builds an RSA provider from the key bytes in CSP blob format; ImportCspBlob throws
        /// CryptographicException if the blob is malformed. The caller owns the returned provider.
        /// </summary>
        public static RSACryptoServiceProvider GetRsa()
        {
            byte[] lPublicKey = LicensingPublicKey;
            RSACryptoServiceProvider lRsa = new RSACryptoServiceProvider();
            lRsa.Clear();
            lRsa.ImportCspBlob(lPublicKey);
            return lRsa;
        }

        #endregion

        #region MultiInstance

        /// <summary>
        /// Scans every running process and reports the first other process whose main module has
        /// the same InternalName version resource as this executable; pFirstProcess is that
        /// process, or null if none matches. Processes whose MainModule can't be read, such as
        /// system processes, throw and are skipped by the empty catch. Matching uses the version
        /// resource, not the file path, so a copy started from another folder still counts.
        /// </summary>
        public static bool MultiInstance(out Process pFirstProcess)
        {
            pFirstProcess = null;
            bool bMultiInstance = false;

            Process[] startProcesses = Process.GetProcesses();
            Process currProcess = Process.GetCurrentProcess();

            // This read sits outside the try, so a failure here reaches the caller.
            string currFileVersion = FileVersionInfo.GetVersionInfo(currProcess.MainModule.FileName).InternalName;

            foreach(Process sProc in startProcesses)
            {
                try
                {
                    string sProcFileVersion = FileVersionInfo.GetVersionInfo(sProc.MainModule.FileName).InternalName;

                    // The Id check stops the current process, which is also in the list, from
                    // matching itself.
                    if (!currProcess.Id.Equals(sProc.Id) && currFileVersion.Equals(sProcFileVersion))
                    {
                        bMultiInstance = true;
                        pFirstProcess = sProc;
                        break;
                    }
                }
                catch{}
            }

            return bMultiInstance;
        }

        #endregion

        #region BringWindowToFront

        /// <summary>
        /// Restores the window, then asks for it to be brought to the foreground. Each call has its
        /// own try, so a failure in the first doesn't skip the second.
        /// </summary>
        public static void BringWindowToFront(Process op)
        {
            try
            {
                ShowWindowAsync(op.MainWindowHandle, WS_SHOWNORMAL);
            }
            catch{}

            try
            {
                SetForegroundWindow(op.MainWindowHandle);
            }
            catch{}
        }

        #endregion

        #region Client Props

        /// <summary>
        /// Writes pProps as XML to ClientProps.xml in the app home folder. FileMode.Create
        /// truncates any existing file, so the previous settings are fully replaced. The file name
        /// comes from the type's Name, which gives CpDeserialize the same path.
        /// </summary>
        public static void CpSerialize(Data.ClientProps pProps)
        {
            System.Xml.Serialization.XmlSerializer lXs = new System.Xml.Serialization.XmlSerializer(typeof(Data.ClientProps));
            string sFileName = typeof(Data.ClientProps).Name + ".xml";
            Stream lSW = new FileStream(ConstantsPath.PathAppHome + Path.DirectorySeparatorChar + sFileName, FileMode.Create);
            lXs.Serialize(lSW, pProps);
            lSW.Flush();
            lSW.Close();
        }

        /// <summary>
        /// Reads ClientProps.xml back with the same serializer type. It returns null when the file
        /// is missing, so callers must handle a first run; a malformed file makes Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        public static Data.ClientProps CpDeserialize()
        {
            System.Xml.Serialization.XmlSerializer lXs = new System.Xml.Serialization.XmlSerializer(typeof(Data.ClientProps));
            string sFileName = ConstantsPath.PathAppHome + Path.DirectorySeparatorChar + typeof(Data.ClientProps).Name + ".xml";
            Data.ClientProps lGsdList = null;
            if (File.Exists(sFileName))
            {
                Stream lFileStream = new FileStream(sFileName, FileMode.Open);
                lGsdList = (Data.ClientProps)lXs.Deserialize(lFileStream);
                lFileStream.Close();
            }

            return lGsdList;
        }
        
        #endregion

        #region ComboBoxList
        
        /// <summary>
        /// Creates list of yes & no
        /// </summary>
        /// <returns></returns>
        public static ArrayList YesNoList()
        {
            return YesNoList(false);
        }
        
        /// <summary>
        /// Creates list of blank,yes & no
        /// </summary>
        /// <returns></returns>
        public static ArrayList YesNoList(bool bBlank)
        {
            // Yes is 2 and No is 1, and the optional "-" blank entry is 0, so 0 means no choice.
            // For example, YesNoList(true) gives "-"/0, "Yes"/2, "No"/1.
            ArrayList lList = new ArrayList();
            if (bBlank)
            {
                lList.Add(new Data.ListControlItem("-", 0));
            }
            lList.Add(new Data.ListControlItem("Yes", 2));
            lList.Add(new Data.ListControlItem("No", 1));
            return lList;
        }

        /// <summary>
        /// Creates an array of ComboBoxItem s from the corresponding array of Text & Values
        /// </summary>
        /// <param name="text"></param>
        /// <param name="value"></param>
        /// <param name="bBlank"></param>
        /// <returns></returns>
        public static ArrayList StringPairs(string[] text, string[] value, bool bBlank)
        {
            // Pairs text[i] with value[i] by index. The loop runs over text, so a shorter value
            // array throws IndexOutOfRangeException and extra values are ignored. The blank entry
            // shows "-" with the value "".
            ArrayList lList = new ArrayList();
            if (bBlank)
            {
                lList.Add(new Data.ListControlItem("-", ""));
            }

            for (int i = 0; i < text.Length; i++)
            {
                lList.Add(new Data.ListControlItem(text[i], value[i]));
            }

            return lList;
        }

        /// <summary>
        /// Wraps the IList overload with a new ArrayList; the blank entry's value is pBlankValue,
        /// which is null unless given.
        /// </summary>
        public static ArrayList StringPairs(string[] text, object[] value, bool bBlank, object pBlankValue = null)
        {
            ArrayList lList = new ArrayList();
            StringPairs(text, value, bBlank, pBlankValue, lList);
            return lList;
        }
        /// <summary>
        /// Appends to the caller's list after any items already in it. Array.GetValue boxes each
        /// element, so arrays of any element type, including value types, work here.
        /// </summary>
        public static void StringPairs(string[] text, Array value, bool bBlank, object pBlankValue, IList arr)
        {
            if (bBlank)
            {
                arr.Add(new Data.ListControlItem("-", pBlankValue));
            }

            for (int i = 0; i < text.Length; i++)
            {
                arr.Add(new Data.ListControlItem(text[i], value.GetValue(i)));
            }
        }


        /// <summary>
        /// Creates an array of ComboBoxItem s from the corresponding array of Text & Values
        /// </summary>
        /// <param name="text"></param>
        /// <param name="iVal"></param>
        /// <param name="bBlank"></param>
        /// <returns></returns>
        public static ArrayList StringPairs(string[] text, Int32[] iVal, bool bBlank)
        {
            // Here the blank entry has empty text and the value 0, unlike the "-" label used by
            // the string overloads.
            ArrayList lList = new ArrayList();
            if (bBlank)
            {
                lList.Add(new Data.ListControlItem("", 0));
            }

            for (int i = 0; i < text.Length; i++)
            {
                lList.Add(new Data.ListControlItem(text[i], iVal[i]));
            }

            return lList;
        }
        /// <summary>
        /// Works like the Int32 version. The blank value is the int literal 0, so it is boxed as
        /// Int32 while the other values are boxed as Int64.
        /// </summary>
        public static ArrayList StringPairs(string[] text, Int64[] iVal, bool bBlank)
        {
            ArrayList lList = new ArrayList();
            if (bBlank)
            {
                lList.Add(new Data.ListControlItem("", 0));
            }

            for (int i = 0; i < text.Length; i++)
            {
                lList.Add(new Data.ListControlItem(text[i], iVal[i]));
            }

            return lList;
        }

        #endregion
    }
	#endregion
}
