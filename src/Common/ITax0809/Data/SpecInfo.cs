/*
 * Carries the main items and expense rows of one year's specification module between layers, along
 * with its notes and master lists. SetExp_CommnItems takes a flat list of Anx_Cg_Othr rows and
 * attaches each one to its main item or to CommonExp, matching on counter and module through the
 * private SiMainItemClassifier key; MainItems must be set first. SetDefaults goes the other way,
 * stamping customer, year, module 4 and fresh counters on the main items and expenses so that
 * matching counter and module pairs link them again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Data
{
    [Serializable]
    public class SpecInfo : ReqSsnKey
    {
        /// <summary>
        /// Set only by the constructor; SetDefaults copies it onto every row.
        /// </summary>
        int mYear_CN = 1;
        public int Year_CN { get { return mYear_CN; } }
        public Anx_Cg_Mn[] MainItems = new Anx_Cg_Mn[0];
        public Anx_Cg_Othr[] CommonExp = new Anx_Cg_Othr[0];
        public Anx_Notes AnxNotes = new Anx_Notes();
        public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];
        

        public SpecInfo(int pYear_CN)
        {
            mYear_CN = pYear_CN;
        }

        /// <summary>
        /// A null or empty list changes nothing. Otherwise each main item's IndividualExpenses and
        /// CommonExp are rebuilt from pOtherItems alone.
        /// </summary>
        public void SetExp_CommnItems(Anx_Cg_Othr[] pOtherItems)
        {
            if (pOtherItems != null && pOtherItems.Length > 0)
            {
                Dictionary<SiMainItemClassifier, Anx_Cg_Mn> lMainItems = new Dictionary<SiMainItemClassifier, Anx_Cg_Mn>();
                Dictionary<Anx_Cg_Mn, List<Anx_Cg_Othr>> lMainItemExps = new Dictionary<Anx_Cg_Mn, List<Anx_Cg_Othr>>();
                List<Anx_Cg_Othr> lCommnExp = new List<Anx_Cg_Othr>();

                // Two main items with the same counter and module share one key, and the later one
                // replaces the earlier in the lookup, so only the later one gets expenses assigned
                // below.
                foreach (Anx_Cg_Mn lMain in MainItems)
                {
                    SiMainItemClassifier.Add(lMainItems, lMain);
                    lMainItemExps[lMain] = new List<Anx_Cg_Othr>();
                }
                Anx_Cg_Mn lMtchngMn;
                foreach (Anx_Cg_Othr lOther in pOtherItems)
                {
                    lMtchngMn = null;
                    lMainItems.TryGetValue(new SiMainItemClassifier(lOther), out lMtchngMn);
                    // Submodule 1 goes to the main item with the same Cg_Ctr and Cg_Module and is
                    // dropped if there is none. Submodule 3 goes to the common list, and any other
                    // value is ignored.
                    switch (lOther.Cg_SubModule)
                    {
                        case 1:
                            if (lMtchngMn != null)
                                lMainItemExps[lMtchngMn].Add(lOther);
                            break;
                        case 3:
                            lCommnExp.Add(lOther);
                            break;
                    }
                }
                CommonExp = lCommnExp.ToArray();
                foreach (Anx_Cg_Mn lMain in lMainItems.Values)
                {
                    lMtchngMn = lMain;
                    lMtchngMn.IndividualExpenses = lMainItemExps[lMtchngMn].ToArray();
                }
            }
        }

        /// <summary>
        /// Renumbers the main items from 1 in array order. Each main item's expenses get that
        /// item's counter, with Cg_SCtr restarting from 1 for each main item. Each main item's
        /// IndividualExpenses must not be null.
        /// </summary>
        public void SetDefaults(long pCustId)
        {
            int lMnCtr = 1;
            int lMxCtr = 1;
            int lOtCtr = 1;
            foreach (Anx_Cg_Mn lMain in MainItems)
            {
                lMain.Cust_Id = pCustId;
                lMain.Year_CN = Year_CN;
                lMain.Cg_Module = 4;
                lMain.Cg_SubModule = 0;
                lMain.Cg_Ctr = lMnCtr++;
                // Tracks the highest main counter, which the common expenses use as their Cg_Ctr:
                // with three main items it is 3, and with none it stays 1.
                lMxCtr = Math.Max(lMxCtr, lMain.Cg_Ctr);
                lOtCtr = 1;
                foreach (Anx_Cg_Othr lOther in lMain.IndividualExpenses)
                {
                    lOther.Cust_Id = pCustId;
                    lOther.Year_CN = Year_CN;
                    lOther.Cg_Module = 4;
                    lOther.Cg_Ctr = lMain.Cg_Ctr;
                    lOther.Cg_SubModule = 1;
                    lOther.Cg_SCtr = lOtCtr++;
                }
            }
            lMnCtr = 1;
            lOtCtr = 1;
            // Common expenses are numbered from 1 separately from the individual ones, and
            // submodule 3 is what SetExp_CommnItems uses to put them back in CommonExp.
            foreach (Anx_Cg_Othr lOther in CommonExp)
            {
                lOther.Cust_Id = pCustId;
                lOther.Year_CN = Year_CN;
                lOther.Cg_Module = 4;
                lOther.Cg_Ctr = lMxCtr;
                lOther.Cg_SCtr = lOtCtr++;
                lOther.Cg_SubModule = 3;
            }
            AnxNotes.Cust_Id = pCustId;
            AnxNotes.Module = eModules.BpSI.ToString();

        }

        /// <summary>
        /// True if any main item belongs to the given module, using CgMainColl's module filter.
        /// </summary>
        public bool HasData(eModules pModule)
        {
            CgMainColl lMainColl = new CgMainColl(MainItems);
            CgMainColl lModuleSpecColl = lMainColl[pModule];
            return (lModuleSpecColl.Count > 0);
        }


        /// <summary>
        /// Dictionary key pairing a counter with a module. It can be built from either a main item
        /// or an expense row, so the two can be matched.
        /// </summary>
        class SiMainItemClassifier
        {
            public int Counter = 0;
            public int Module = 0;

            public SiMainItemClassifier(Anx_Cg_Mn lMain)
            {
                Counter = lMain.Cg_Ctr;
                Module = lMain.Cg_Module;
            }

            public SiMainItemClassifier(Anx_Cg_Othr lOther)
            {
                Counter = lOther.Cg_Ctr;
                Module = lOther.Cg_Module;
            }

            public static void Add(Dictionary<SiMainItemClassifier, Anx_Cg_Mn> lMains, Anx_Cg_Mn lMain)
            {
              lMains[new SiMainItemClassifier(lMain)] = lMain;  
            }

            /// <summary>
            /// Equal only to an object of exactly this type with the same counter and module.
            /// </summary>
            public override bool Equals(object obj)
            {
                Boolean Status = false;
                if (typeof(SiMainItemClassifier).Equals(obj.GetType()))
                {
                    SiMainItemClassifier src = (SiMainItemClassifier)obj;
                    Status = Counter.Equals(src.Counter)
                        && Module.Equals(src.Module);
                }
                return Status;
            }

            /// <summary>
            /// Hashes a string made from the type name, module and counter; module 4 and counter 2
            /// give a string ending in ":4:2". Keys that are equal under Equals therefore get the
            /// same hash.
            /// </summary>
            public override int GetHashCode()
            {
                StringBuilder lGenerator = new StringBuilder();
                lGenerator.Append(typeof(SiMainItemClassifier).FullName);
                lGenerator.Append(":");
                lGenerator.Append(Module);
                lGenerator.Append(":");
                lGenerator.Append(Counter);
                return lGenerator.ToString().GetHashCode();
            }
        }
    }
}
