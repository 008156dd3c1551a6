/*
 * Holds the options of a mailing report: recipient clients, subject and body text, attached server
 * files, mail date, paper type and letter pad line count. Subject, body, recipients and files are
 * fixed by the constructor, while the date, page type and pad lines stay settable. Those marked
 * TextBox are exposed as text box fields.
 */
using System;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;
using System.IO;
using BrileNex.ITax0809.Data;
using tattva2.forms;
using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Reports
{
    internal class RoMailing : ReportOptionsBasic
    {
        private Apps0809.Forms.iClientInterface mClient = null;
        private Data.ClientColl mClients = null;
        private string mSubject = string.Empty;
        private string mBody = string.Empty;
        private FileInfo[] mServerFiles = new FileInfo[0];
        /// <summary>
        /// Defaults to the moment the options object is created.
        /// </summary>
        private DateTime mMailDate = DateTime.Now;
        private Apps0809.Library.eRepPage mMLG_Page = eRepPage.PlainPaper;
        /// <summary>
        /// Starts at 0, with plain paper as the default page.
        /// </summary>
        private int mLetterPadLines = 0;

        public RoMailing(Apps0809.Forms.iClientInterface pClient, bool pDisplayReport, Data.ClientColl pClients, string pSubject, string pBody, FileInfo[] pServerFiles)
            : base(pClient.ITax.CurrentClient, BrileNex.Apps0809.Data.eModules.MailLabels, pDisplayReport)
        {
            mClient = pClient;
            mClients = pClients;
            mSubject = pSubject;
            mBody = pBody;
            mServerFiles = pServerFiles;
        }

        public Apps0809.Forms.iClientInterface ClientInterface { get { return mClient; } }
        public FileInfo[] ServerFiles { get { return mServerFiles; } }
        public Data.ClientColl ClientsColl { get { return mClients; } }
        public string Subject { get { return mSubject; } }
        public string Body { get { return mBody; } }
        public DateTime MailDate
        {
            get { return mMailDate; }
            set { mMailDate = value; }
        }
        [TextBox()]
        public string MLG_MailDate_Str
        {
            // String form of MailDate through UtilsDate in both directions; setting it replaces
            // MailDate with the parsed value.
            get { return UtilsDate.DateToString(MailDate); }
            set { MailDate = UtilsDate.StringToDate(value); }
        }

        public eRepPage MLG_Page { get { return mMLG_Page; } set { mMLG_Page = value; } }

        [TextBox()]
        public int MLG_LetterPadLines { get { return mLetterPadLines; } set { mLetterPadLines = value; } }
    }
}
