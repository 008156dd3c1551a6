/*
 * Defines a standard narration: a numbered text line with five seed rows for a new table. The
 * narrations can be turned into a plain string array, for example to fill a list of choices. Ctr
 * is the key and Narration must be unique; FaMstNrrtnInfo.SetCtr renumbers Ctr by array position.
 */
namespace BrileNex.Fa0809.Data
{
    using BrileNex.ITax0809.Data;
    using BrileNex.Apps0809.Data;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using tattva2;
    using tattva2.forms;
    using tattva2.sql;

    [Serializable]
    [tattva2.sql.Table(typeof(IT0809), Name = "Fa_Mst_Nrrtn"), Migration(typeof(cs_Fa.Library0708.Fa_Mst_Nrrtn))]
    public class Fa_Mst_Nrrtn
    {
        private int mCtr = 0;
        private string mNarration = "";
        private static Fa_Mst_Nrrtn[] sMstInitialData = new Fa_Mst_Nrrtn[0];

        /// <summary>
        /// Seeds five narrations with Ctr values 1 to 5 in list order.
        /// </summary>
        static Fa_Mst_Nrrtn()
        {
            var lItems = new List<Fa_Mst_Nrrtn>();
            Fa_Mst_Nrrtn item = null;
            item = new Fa_Mst_Nrrtn(1, "Being amount realised for Bill #        Dated ../../.... by Chq. #");
            lItems.Add(item);
            item = new Fa_Mst_Nrrtn(2, "Half yearly Bank Interest received");
            lItems.Add(item);
            item = new Fa_Mst_Nrrtn(3, "Folio charges deducted by Bank");
            lItems.Add(item);
            item = new Fa_Mst_Nrrtn(4, "Cash withdrawn from Bank for various expenses");
            lItems.Add(item);
            item = new Fa_Mst_Nrrtn(5, "Bank charges deducted for issuing Cheque Book");
            lItems.Add(item);
            sMstInitialData = lItems.ToArray();
        }

        public Fa_Mst_Nrrtn(int pCtr, string pNarration)
        {
            mCtr = pCtr;
            mNarration = pNarration;
        }

        /// <summary>
        /// Copies each narration's text into an array of the same length and order. For example,
        /// the seed data gives five strings, starting with the bill-realisation line. A null array,
        /// or a null entry, throws NullReferenceException.
        /// </summary>
        public static string[] GetStringArray(Fa_Mst_Nrrtn[] lItems)
        {
            var cbList = new string[lItems.Length];
            for (int i = 0; i < cbList.Length; i++)
            {
                cbList[i] = lItems[i].Narration;
            }
            return cbList;
        }

        public Fa_Mst_Nrrtn()
        {
        }

        /// <summary>
        /// This is the table key. Data(2) gives the width available for the number.
        /// </summary>
        [Column(Key=true), TextBox(DataUpdate=DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm"), Data(2)]
        public int Ctr
        {
            get
            {
                return mCtr;
            }
            set
            {
                mCtr = value;
            }
        }

        /// <summary>
        /// The text must be unique across rows. Data(250) gives its width.
        /// </summary>
        [Column(Unique=true, NotNull=true), TextBox(DataUpdate=DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm"), Data(250)]
        public string Narration
        {
            get
            {
                return mNarration;
            }
            set
            {
                mNarration = value;
            }
        }

        /// <summary>
        /// Returns the same shared array on each call.
        /// </summary>
        [InitialData]
        public static Fa_Mst_Nrrtn[] InitialMstData
        {
            get
            {
                return sMstInitialData;
            }
        }
    }
}
