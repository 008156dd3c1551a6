/*
 * Decides at startup which license the server runs under and how many attempts remain on an
 * invalid one. The constructor first makes sure the license tables exist, then prefers a license
 * file supplied by the user. A valid file replaces the stored license row, sets its counter to 15
 * and is deleted afterwards. Otherwise the stored row is read, and if nothing parses, the built-in
 * user license is used. The properties only read the state the constructor fixed.
 */
using System;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using tattva2.sql;
using log4net;
using System.Reflection;
using BrileNex.License;
using BrileNex.License.Data;
using System.IO;

namespace BrileNex.Apps0809.Services
{
    internal class SrvDbLicense : SrvLicense
    {
        private ILog sLogger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.Name);

        private LicensedClient mLicenseData = null;
        /// <summary>
        /// Remaining attempts stored with an invalid license, and 0 whenever the license is valid.
        /// </summary>
        private int mInvalidLicCount = 0;

        public SrvDbLicense(SrvPersistence pDb)
        {
            ResolveLicenseFile(pDb);
        }

        private void ResolveLicenseFile(SrvPersistence pDb)
        {
            // The schema check runs in its own executor and is committed before any license row is
            // read or written.
            using (iExecutor exe = pDb.GetExe())
            {
                sLogger.Debug(".. creating license schema");
                IntegrityEvents ive = new IntegrityEvents();
                // The handler only logs each table the integrity check is about to create.
                ive.TableCreateBefore += new IntegrityCancelEventHandler(lEvents_TableCreateBefore);

                exe.SchemaMgr.Integrity<LicenseSchema>(ive);
                exe.Commit();

                sLogger.Debug("license integrity verified");
            }

            using (iExecutor exe = pDb.GetExe())
            {


                try
                {
                    DbLicense wTupleLic = null;

                    FileInfo wFi = LicensedClient.UserLicenseFile;
                    bool wDeleteFile = false;

                    // True means the license must come from the database row. It is cleared when a
                    // file exists and set again if that file is invalid or fails to parse.
                    bool dbOp = true;
                    if (wFi.Exists)
                    {
                        dbOp = false;

                        string strLic = string.Empty;
                        StreamReader txtReader = null;

                        try
                        {

                            Stream strm = wFi.OpenRead();
                            txtReader = new StreamReader(strm);
                            strLic = txtReader.ReadToEnd();
                            mLicenseData = LicensedClient.XmlDeserialize(strLic);

                            if (mLicenseData.Valid)
                            {
                                //Create a database license out of this file and store it into the database
                                wTupleLic = new DbLicense();
                                wTupleLic.LicenseData = strLic;
                                wTupleLic.Count = 15; // no of attempt left

                                // overwrite previous license in the DB if any with the new one:
                                exe.ExecuteNonQuery(exe.RowMgr.Deletor<DbLicense>());
                                exe.RowMgr.Insert<DbLicense>(wTupleLic);

                                // The file is removed in the finally block only after its content
                                // is stored and the reader is closed. An open reader would keep
                                // the file in use.
                                wDeleteFile = true;
                            }
                            else
                            {
                                sLogger.Warn("License Data is Invalid");
                                dbOp = true;
                            }
                        }
                        catch (Exception pErr)
                        {
                            try
                            {
                                dbOp = true;
                                sLogger.Error("... Error parsing License File", pErr);
                                strLic = string.Empty;
                            }
                            catch (SqlException xErr)
                            {
                                sLogger.Error("... Error Reading License", xErr);
                            }
                        }
                        finally
                        {
                            // Commits the replaced license row, or nothing if parsing failed,
                            // before the file is deleted.
                            exe.Commit();
                            if (txtReader != null)
                            {
                                try
                                {
                                    txtReader.Close();
                                    if (wDeleteFile)
                                    {
                                        System.IO.File.Delete(wFi.FullName);
                                    }
                                }
                                catch
                                {
                                    // dont do anything
                                }
                            }
                        }
                    }

                    // no license in server:
                    if (dbOp)
                    {
                        sLogger.Debug("retrieving license");
                        // Takes the first stored row. With no rows this indexing throws, and the
                        // exception leaves the constructor after the outer finally commits.
                        wTupleLic = exe.RowMgr.Select<DbLicense>()[0];
                        sLogger.Debug("retrieved license: " + wTupleLic.Count);


                        this.mInvalidLicCount = wTupleLic.Count;

                        try
                        {

                            // A parse failure leaves mLicenseData null so the fallback below
                            // applies. The stored counter has already been copied by then.
                            mLicenseData = LicensedClient.XmlDeserialize(wTupleLic.LicenseData);
                        }
                        catch (Exception pErr)
                        {
                            mLicenseData = null;
                            sLogger.Warn("Error reading License Information. Possible if License does not exist", pErr);
                        }
                    }

                    if (mLicenseData == null)
                    {
                        sLogger.Warn("LICENSING IS NULL");
                        mLicenseData = LicensedClient.UserLicense;
                    }
                    sLogger.Debug("License Validity:" + mLicenseData.Valid + "db license is null: " + (wTupleLic == null));

                    // An invalid license uses up one attempt per server start and is rewritten as
                    // the only row. A stored Count of 15 becomes 14, and InvalidLicCount reports
                    // 14.
                    if (!mLicenseData.Valid && wTupleLic != null)
                    {
                        wTupleLic.Count--;
                        mInvalidLicCount = wTupleLic.Count;
                        exe.ExecuteNonQuery(exe.RowMgr.Deletor<DbLicense>());
                        exe.RowMgr.Insert<DbLicense>(wTupleLic);
                    }

                    if (mLicenseData.Valid)
                    {
                        // A valid license always reports 0, whatever counter was read from the
                        // database.
                        mInvalidLicCount = 0;
                    }
                }
                finally
                {
                    // Commits the rewritten counter row, even when an exception is propagating.
                    exe.Commit();
                }
            }
        }

        private void lEvents_TableCreateBefore(IntegrityCancelEventArgs pArgs)
        {
            sLogger.Debug("CREATING TABLE: " + ((iSql)pArgs.Table).Name);
        }

        #region SrvLicense Members

        public bool Licensed
        {
            // Reads Valid on each call from the license chosen by the constructor.
            get { return this.mLicenseData.Valid; }
        }

        public int InvalidLicCount
        {
            get { return mInvalidLicCount; }
        }

        public LicensedClient License
        {
            get { return mLicenseData; }
        }
        #endregion
    }
}
