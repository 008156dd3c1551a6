/*
 * Defines an account group: its id, category, name and display order, plus seed rows for a new
 * table. The attributes map each property to a column and to a form control. Classify buckets
 * groups by category, with the ListView overload reading groups back from item Tags that Lvi sets.
 * CompareTo sorts by category and then by order. GroupAccounts is not mapped to a column and is
 * filled by FaMstAccInfo.Classify.
 */
namespace BrileNex.Fa0809.Data
{
    using BrileNex.Apps0809.Data;
    using BrileNex.Fa0809.Library;
    using BrileNex.ITax0809.Data;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using tattva2;
    using tattva2.forms;
    using tattva2.sql;

    [Serializable]
    [tattva2.sql.Table(typeof(IT0809), Name = "Fa_Mst_Group"), Migration(typeof(cs_Fa.Library0708.Fa_Mst_Group))]
    public class Fa_Mst_Group : IComparable
    {
        /// <summary>
        /// -1 matches the NullValue of Fa_Grp_Id, so a new group counts as having no id until it is
        /// saved.
        /// </summary>
        private long mGrp_Code = -1L;
        /// <summary>
        /// Starts in category 1, the first GroupTypes value, so Lvi and Classify can index a new
        /// group's category without failing.
        /// </summary>
        private int mGrp_Catgory = 1;
        private string mGrp_Name = "";
        private int mGrp_Order = 0;
        private Fa_Mst_Acc[] mGroupAccounts = new Fa_Mst_Acc[0];
        /// <summary>
        /// Filled once by the static constructor and shared by every caller of InitialMstData.
        /// </summary>
        private static Fa_Mst_Group[] sMstInitialData = new Fa_Mst_Group[0];

        /// <summary>
        /// Seeds the default chart of groups. Categories 1 and 2 hold several balance-sheet groups
        /// each, and categories 3 to 8 hold one group each. The Grp_Order values rise with list
        /// position.
        /// </summary>
        static Fa_Mst_Group()
        {
            var lItems = new List<Fa_Mst_Group>();
            Fa_Mst_Group item = null;
            item = new Fa_Mst_Group(0x1L, 1, "CAPITAL A/c", 1);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x3L, 1, "RESERVES & SURPLUS", 4);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x6L, 1, "SECURED LOANS", 5);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x8L, 1, "UNSECURED LOANS", 6);
            lItems.Add(item);
            item = new Fa_Mst_Group(10L, 1, "SUNDRY CREDITORS", 7);
            lItems.Add(item);
            item = new Fa_Mst_Group(12L, 1, "PROVISIONS", 8);
            lItems.Add(item);
            item = new Fa_Mst_Group(14L, 1, "ADVANCES RECEIVED", 9);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x10L, 1, "OUTSTANDING LIABILITIES", 10);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x12L, 1, "OTHER LIABILITIES", 11);
            lItems.Add(item);
            item = new Fa_Mst_Group(20L, 2, "FIXED ASSETS", 12);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x16L, 2, "INVESTMENTS", 13);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x18L, 2, "CASH BALANCES", 14);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x1aL, 2, "BANK BALANCES", 15);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x1cL, 2, "SUNDRY DEBTORS", 0x10);
            lItems.Add(item);
            item = new Fa_Mst_Group(30L, 2, "DEPOSITS", 0x11);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x20L, 2, "LOANS & ADVANCES", 0x12);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x23L, 2, "STOCK", 0x13);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x25L, 2, "OTHER ASSETS", 20);
            lItems.Add(item);
            item = new Fa_Mst_Group(40L, 2, "MISCELLANEOUS EXPENDITURE", 0x15);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x2aL, 3, "Trading A/c (Expenses)", 0x16);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x2cL, 4, "Trading A/c (Income)", 0x17);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x2eL, 5, "Profit & Loss A/c (Expenses)", 0x18);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x30L, 6, "Profit & Loss A/c (Income)", 0x19);
            lItems.Add(item);
            item = new Fa_Mst_Group(50L, 7, "Appropriation A/c (Expenses)", 0x1a);
            lItems.Add(item);
            item = new Fa_Mst_Group(0x34L, 8, "Appropriation A/c (Income)", 0x1b);
            lItems.Add(item);
            sMstInitialData = lItems.ToArray();
        }

        /// <summary>
        /// Returns one list per GroupTypes value, and group order within each list follows the
        /// input. Category c goes to index c-1: for example, "INVESTMENTS" (category 2) lands in
        /// listArray[1]. A category outside 1..8 throws IndexOutOfRangeException.
        /// </summary>
        public static List<Fa_Mst_Group>[] Classify(List<Fa_Mst_Group> pGroups)
        {
            var listArray = new List<Fa_Mst_Group>[GroupTypes.GrpTypeVal.Length];
            for (int i = 0; i < listArray.Length; i++)
            {
                listArray[i] = new List<Fa_Mst_Group>();
            }
            foreach (Fa_Mst_Group group in pGroups)
            {
                listArray[group.Grp_Catgory - 1].Add(group);
            }
            return listArray;
        }

        /// <summary>
        /// Every item's Tag must be a Fa_Mst_Group, as Lvi sets it, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static List<Fa_Mst_Group>[] Classify(ListView lv)
        {
            var pGroups = new List<Fa_Mst_Group>();
            foreach (ListViewItem item in lv.Items)
            {
                pGroups.Add((Fa_Mst_Group)item.Tag);
            }
            return Classify(pGroups);
        }

        public Fa_Mst_Group()
        {
        }

        public Fa_Mst_Group(long pGrp_Code, int pGrp_Catgory, string pGrp_Name, int pGrp_Order)
        {
            mGrp_Code = pGrp_Code;
            mGrp_Catgory = pGrp_Catgory;
            mGrp_Name = pGrp_Name;
            mGrp_Order = pGrp_Order;
        }

        /// <summary>
        /// The column order is order, name, category description, id and category number. The
        /// description is looked up at index Grp_Catgory-1, so the category must be between 1 and
        /// 8.
        /// </summary>
        public ListViewItem Lvi()
        {
            var subItems = new string[5];
            subItems[0] = Grp_Order.ToString();
            subItems[1] = Grp_Name;
            subItems[2] = GroupTypes.GrpTypeDesc[Grp_Catgory - 1];
            subItems[3] = Fa_Grp_Id.ToString();
            subItems[4] = Grp_Catgory.ToString();
            var lvItem = new ListViewItem(subItems);
            // Keeps a link back to the group so Classify(ListView) can recover it from the row.
            lvItem.Tag = this;
            return lvItem;
        }

        /// <summary>
        /// Sorts by category first and then by Grp_Order. For example, "CAPITAL A/c" (1, order 1)
        /// comes before "STOCK" (2, order 19) because 1 &lt; 2. Any object that is not a group
        /// compares as equal (0).
        /// </summary>
        public int CompareTo(object other)
        {
            int num = 0;
            if (other is Fa_Mst_Group)
            {
                Fa_Mst_Group group = (Fa_Mst_Group)other;
                num = Grp_Catgory.CompareTo(group.Grp_Catgory);
                if (num == 0)
                {
                    num = Grp_Order.CompareTo(group.Grp_Order);
                }
            }
            return num;
        }

        public Fa_Mst_Acc[] GroupAccounts
        {
            get
            {
                return mGroupAccounts;
            }
            set
            {
                mGroupAccounts = value;
            }
        }

        /// <summary>
        /// This is the auto-increment key. Its -1 null value lines up with the field default.
        /// </summary>
        [Column(NotNull=true, Key=true, AutoIncrement=true), Data(20, NullValue=-1L), MigrationIgnore, TextBox(DataUpdate=DataSourceUpdateMode.Never)]
        public long Fa_Grp_Id
        {
            get
            {
                return mGrp_Code;
            }
            set
            {
                mGrp_Code = value;
            }
        }

        [Data(1), Column(NotNull=true), ComboBox(DataUpdate=DataSourceUpdateMode.Never)]
        public int Grp_Catgory
        {
            get
            {
                return mGrp_Catgory;
            }
            set
            {
                mGrp_Catgory = value;
            }
        }

        [Data(50), Column(NotNull=true), TextBox(DataUpdate=DataSourceUpdateMode.Never)]
        public string Grp_Name
        {
            get
            {
                return mGrp_Name;
            }
            set
            {
                mGrp_Name = value;
            }
        }

        /// <summary>
        /// Its null value is 0, which is also the default for a group built without an order.
        /// </summary>
        [Data(6, NullValue=0), Column(NotNull=false), TextBox(DataUpdate=DataSourceUpdateMode.Never)]
        public int Grp_Order
        {
            get
            {
                return mGrp_Order;
            }
            set
            {
                mGrp_Order = value;
            }
        }

        /// <summary>
        /// Returns the same array on each call, so changes to its entries are seen by later
        /// callers.
        /// </summary>
        [InitialData]
        public static Fa_Mst_Group[] InitialMstData
        {
            get
            {
                return sMstInitialData;
            }
        }
    }
}
