/*
 * Restores from a backup archive made by ZipBackup, which is held whole in memory. Restore first
 * swaps in the database file from its entry, then unpacks the nested reports zip into the reports
 * folder; each step runs only when its option is set. Both steps read the same ZipFile, which uses
 * the backup password to decrypt entries.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using log4net;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;

namespace BrileNex.Apps0809.Services
{
    class ZipRestore
    {
        ILog sLogger = LogManager.GetLogger(typeof(ZipRestore));

        private RestoreOptions mOptions = null;
        private ZipFile mZipFile = null;

        /// <summary>
        /// pData is the full archive. The password is set before any entry is read, so encrypted
        /// entries can be opened.
        /// </summary>
        public ZipRestore(RestoreOptions pOptions, byte[] pData)
        {
            mOptions = pOptions;
            MemoryStream ms = new MemoryStream(pData);
            mZipFile = new ZipFile(ms);
            mZipFile.Password = ZipBackup.cBackupPwd;
        }

        public void Restore()
        {
            if (mOptions.mRestoreTax)
                RestoreTax();
            if (mOptions.mRestoreReports)
                RestoreReports();
        }

        private void Close()
        {
            try
            {
                mZipFile.Close();
            }
            catch
            {
                // ignore
            }
        }

        private void RestoreReports()
        {
            // A backup made without reports has no such entry, and then nothing is restored.
            ZipEntry ze = mZipFile.GetEntry(ZipBackup.ZipReports);
            if (ze != null)
            {
                Stream sIn = mZipFile.GetInputStream(ze);

                // The inner zip is copied to memory first, so that it can be opened as its own
                // ZipFile.
                MemoryStream ms = new MemoryStream();
                UtilsGeneral.StreamTransfer(sIn, false, ms, false);

                ZipFile mZipFile_Reports = new ZipFile(ms);
                // Creating the folder does nothing when it already exists.
                Directory.CreateDirectory(ConstantsPath.PathReports);
                string s_rep = ConstantsPath.PathReports + Path.DirectorySeparatorChar;
                // The trailing separator stays in this prefix, so a sibling folder whose name only
                // begins with the same text does not match.
                string s_repFull = Path.GetFullPath(s_rep);
                foreach (ZipEntry x in mZipFile_Reports)
                {
                    // Each entry name is resolved against the reports folder. A name containing
                    // ".." or a rooted path can resolve elsewhere; such entries are logged and
                    // skipped, and the check ignores case.
                    string s_target = Path.GetFullPath(s_rep + x.Name);
                    if (!s_target.StartsWith(s_repFull, StringComparison.OrdinalIgnoreCase))
                    {
                        sLogger.Warn("Skipping report entry outside reports directory: " + x.Name);
                        continue;
                    }
                    // An existing report with the same name is overwritten.
                    FileStream fs_out = new FileStream(s_target, FileMode.Create);
                    Stream x_in = mZipFile_Reports.GetInputStream(x);
                    UtilsGeneral.StreamTransfer(x_in, false, fs_out, false);
                    fs_out.Close();
                }
            }
        }

        /// <summary>
        /// The DB is first extracted to .tmp, and only if that works is it swapped in. The current
        /// DB is renamed to .del, .tmp is renamed to the DB, and .del is deleted. Extraction errors
        /// are logged and rethrown, as are swap errors.
        /// </summary>
        private void RestoreTax()
        {
            Stream fs = null;
            string p = ConstantsPath.PathDb + Path.DirectorySeparatorChar + ConstCs.SqlCeDbFileName;
            string ptemp = p + ".tmp";
            string pdel = p + ".del";
            bool bSuccess = false;
            // Holds a description of the step in progress, which is written to the log if that
            // step throws.
            string ps_src = null;

            try
            {
                // A leftover .tmp from an earlier run is removed, so extraction starts with a new
                // file.
                if (File.Exists(ptemp))
                {
                    ps_src = "Could not Delete Temp File";
                    File.Delete(ptemp);
                }

                ps_src = "Could not get Zip Entry for DB in Zip File";
                ZipEntry ze = mZipFile.GetEntry(ConstCs.SqlCeDbFileName);

                ps_src = "Could not store New Db in a temporary File";
                fs = new FileStream(ptemp, FileMode.Create, FileAccess.Write);
                UtilsGeneral.StreamTransfer(mZipFile.GetInputStream(ze), false, fs, false);

                // Set only after the whole entry has been copied. The swap in finally runs only
                // when this is true, so a failed extraction leaves the current DB untouched.
                bSuccess = true;

            }
            catch (Exception ex)
            {
                sLogger.Error("Error Message: " + ps_src);
                sLogger.Error("Error Restoring DB file: " + ptemp, ex);
                throw;
            }
            finally
            {
                if (fs != null)
                {
                    try
                    {
                        ps_src = "Error Closing Temp File Stream";
                        fs.Close();
                        if (bSuccess)
                        {
                            // True only while the live DB sits renamed as .del and .tmp has not
                            // yet taken its place; a failure in that window puts the old DB back.
                            bool bBackedUp = false;
                            try
                            {
                                if (File.Exists(pdel))
                                {
                                    ps_src = "Error Deleting old Db File Marked for Delete";
                                    File.Delete(pdel);
                                }

                                ps_src = "Could not mark existing database for deletion";
                                File.Move(p, pdel);
                                bBackedUp = true;

                                ps_src = "Could not convert temporary Db to permanent Db";
                                File.Move(ptemp, p);
                                // Once the new DB is in place, a failure to delete .del no longer
                                // rolls back, so the restored DB stays.
                                bBackedUp = false;

                                ps_src = "Could not delete old Db marked for deletion";
                                File.Delete(pdel);
                            }
                            catch (Exception ex)
                            {
                                sLogger.Error("Error Restoring: " + ps_src, ex);
                                // Example: if moving .tmp to the DB name fails, .tmp is deleted
                                // and .del is renamed back, leaving the DB as it was before the
                                // restore.
                                if (bBackedUp)
                                {
                                    File.Delete(ptemp);
                                    File.Move(pdel, p);
                                }
                                throw;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Swap errors are logged a second time here with the last step text, then
                        // rethrown.
                        sLogger.Error("Error Message: " + ps_src, ex);
                        throw;
                    }
                }
            }
        }

    }
}
