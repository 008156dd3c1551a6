/*
 * Writes one password-protected zip backup into the backup folder, under the file name given in
 * the options. The constructor opens the output file. BackupAll adds the database file, then the
 * reports folder packed as an inner zip under one entry, then calls FinishBackup, which closes the
 * archive so that no entry can be added after it. ZipRestore reads these archives using the same
 * password and the same entry names.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using log4net;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;

namespace BrileNex.Apps0809.Services
{
    class ZipBackup
    {
        static ILog sLogger = LogManager.GetLogger(typeof(ZipBackup));

        /// <summary>
        /// Set as the archive password here and read by ZipRestore to open the backup, so both
        /// sides must see the same value.
        /// </summary>
        internal readonly static string cBackupPwd = "BACKUP_PASSWORD" + ConstantsYears.YearShort;
        private static DirectoryInfo BackupDir = null;
        /// <summary>
        /// Name of the entry that holds the inner reports zip; ZipRestore looks it up by this name.
        /// </summary>
        public static readonly string ZipReports = "reports";

        private BackupOptions mOptions = null;
        private ZipOutputStream zos = null;

        /// <summary>
        /// Makes sure the backup folder exists once, before any instance builds a file path; any
        /// failure here is swallowed.
        /// </summary>
        static ZipBackup()
        {
            try
            {
                BackupDir = new DirectoryInfo(ConstantsPath.PathBackup);
                if (!BackupDir.Exists)
                {
                    Directory.CreateDirectory(BackupDir.FullName);
                    BackupDir.Refresh();
                }
            }
            catch
            {
                // ignore    
            }
        }

        /// <summary>
        /// mOptions must be set before the stream is opened, because BkFilename reads the file name
        /// from it. FileMode.Create replaces an existing backup of the same name, and level 9 is
        /// the strongest compression.
        /// </summary>
        public ZipBackup(Data.BackupOptions pOptions)
        {
            mOptions = pOptions;
            zos = new ZipOutputStream(new FileStream(BkFilename, FileMode.Create));
            zos.Password = cBackupPwd;
            zos.SetLevel(9);
        }

        public string BkFilename
        {
            get
            {
                return BackupDir.FullName + Path.DirectorySeparatorChar + mOptions.Filename;
            }
        }

        /// <summary>
        /// The order is fixed: the database entry, then the reports entry, then the archive is
        /// finished and closed.
        /// </summary>
        public void BackupAll()
        {
            if (mOptions.Data)
                DataBackup();
            if (mOptions.Reports)
                ReportsBackup();
            FinishBackup();
        }

        public void ReportsBackup()
        {
            // ***** Consolidate reports into a single file
            if (Directory.Exists(ConstantsPath.PathReports))
            {
                // Only files directly in the folder are taken, not subfolders; if the folder is
                // empty, no reports entry is written.
                string[] p_reports = Directory.GetFiles(ConstantsPath.PathReports);
                if (p_reports.Length > 0)
                {
                    // The inner zip is built in memory with no password; only the outer archive
                    // carries one.
                    MemoryStream ms = new MemoryStream();
                    ZipOutputStream zos_reports = new ZipOutputStream(ms);
                    zos_reports.SetLevel(9);
                    foreach (string file in p_reports)
                    {
                        PutInZipFile(zos_reports, file, false, false);
                    }
                    // Finish writes the inner zip's directory but leaves ms open, so ms can be
                    // rewound and copied whole as a single entry of the outer archive.
                    zos_reports.Finish();
                    ms.Position = 0;
                    PutStreamInZipFile(zos, ZipReports, ms);
                    zos_reports.Close();
                }
            }
            else
            {
                sLogger.Debug("reports directory not found");
            }
        }

        public void DataBackup()
        {
            Stream fileStream = null;
            string f = ConstantsPath.PathDb + Path.DirectorySeparatorChar + ConstCs.SqlCeDbFileName;
            try
            {
                ZipEntry entry = new ZipEntry(ConstCs.SqlCeDbFileName);
                // The entry is left open here; the next PutNextEntry or Finish on zos closes it.
                zos.PutNextEntry(entry);
                fileStream = new FileStream(f, FileMode.Open, FileAccess.Read);
                UtilsGeneral.StreamTransfer(fileStream, false, zos, false);
            }
            catch (Exception ex)
            {
                // Logged and rethrown, so the backup stops here and the caller sees the failure.
                sLogger.Error("Error Taking Backup of DB file: " + f, ex);
                throw;
            }
            finally
            {
                if (fileStream != null)
                {
                    try
                    {
                        fileStream.Close();
                    }
                    catch
                    {
                        // ignore
                    }
                }
            }
        }

        private void FinishBackup()
        {
            zos.Finish();
            zos.Close();
        }

        /// <summary>
        /// single file
        /// </summary>
        private void PutInZipFile(ZipOutputStream zos, string fname, bool closeZipFile, bool deleteSourceFile)
        {
            // Each file is stored under its bare name, so folder paths are dropped. The stream
            // opened here is closed by PutStreamInZipFile.
            FileInfo fi = new FileInfo(fname);
            FileStream fs = File.OpenRead(fname);
            PutStreamInZipFile(zos, fi.Name, fs);
            if (closeZipFile)
            {
                zos.Finish();
                zos.Close();
            }
            if (deleteSourceFile)
            {
                File.Delete(fname);
            }
        }

        /// <summary>
        /// for memory streams
        /// </summary>
        private void PutStreamInZipFile(ZipOutputStream zos, string fname, Stream fs)
        {
            // Copies the whole source stream into one new entry and then closes the source, so
            // callers must not reuse it.
            ZipEntry entry = new ZipEntry(fname);
            zos.PutNextEntry(entry);
            UtilsGeneral.StreamTransfer(fs, false, zos, false);
            zos.CloseEntry();
            fs.Close();
        }
    }
}
