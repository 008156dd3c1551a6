/*
 * Builds list-control items for the TDS sections whose Return_Form_No matches the given form,
 * taken from Tds_MstSectn.MasterData in its own order. The one-argument overload adds no blank
 * entry.
 */
using System.Collections;
using BrileNex.Apps0809.Data;
using BrileNex.eTds0809.Data;

namespace BrileNex.eTds0809.Library
{
    internal static class TdsUtils
    {
        public static IList MasterSectionsCmbAssign(int pForm)
        {
            return MasterSectionsCmbAssign(pForm, false);
        }

        public static IList MasterSectionsCmbAssign(int pForm, bool pWantBlank)
        {
            var lCmbList = new System.Collections.Generic.List<ListControlItem>();
            if (pWantBlank)
            {
                // The optional blank entry comes first, with value "", ahead of every section.
                lCmbList.Add(new ListControlItem(" - ", ""));
            }
            foreach (var lMst in Tds_MstSectn.MasterData)
            {
                if (lMst.Return_Form_No == pForm)
                {
                    // The text shows section and description, while the value is the section code.
                    lCmbList.Add(new ListControlItem(lMst.Tds_Sectn + " - " + lMst.Desc, lMst.Tds_SectnCd));
                }
            }
            return lCmbList;
        }
    }
}
