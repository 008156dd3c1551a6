/*
 * Builds one fixed table of rate rows and exposes it through the static MasterData array. The
 * static constructor creates each row with the eight-argument constructor, collects the rows in a
 * list in source order and then copies the list into the array. Nothing else in the class adds,
 * removes or reorders rows. Each row keeps its percentages as strings, and the read-only DblValue
 * properties parse those strings into doubles on every read. The total on each row is typed in
 * next to the parts it comes from and is never worked out from them, so changing any part also
 * means changing the total by hand.
 */
using System;
using tattva2.sql;
using System.Windows.Forms;

namespace BrileNex.eTds0809.Data
{
    /// <summary>
    /// One rate row holds a category code, a counter that numbers the row within its category, a
    /// tax code and five percentage strings. [Serializable] lets the runtime's serializers copy
    /// instances, and every field is a string or an int, which those serializers can handle.
    /// </summary>
    [Serializable]
    public class SlabTds
    {
        #region MasterData

        /// <summary>
        /// Backing store for MasterData. It is assigned only in the static constructor, so its
        /// contents are settled by the time the type is first used.
        /// </summary>
        private static SlabTds[] sMasterData;
        /// <summary>
        /// The getter returns this same array, not a copy. A caller that replaces an element or
        /// uses a property setter on a row therefore changes what every other caller sees.
        /// </summary>
        [MasterData]
        public static SlabTds[] MasterData
        { get { return sMasterData; } }
        #endregion

        /// <summary>
        /// The runtime runs this once, before MasterData is first read. It builds 26 categories: 17
        /// with the eTds08- prefix and 9 with eTcs08-. Each category has exactly seven rows
        /// numbered 1 to 7, for 182 rows in all. If any statement here threw, the runtime would
        /// raise TypeInitializationException, and the type would stay unusable for the rest of the
        /// process.
        /// </summary>
        static SlabTds()
        {
            sMasterData = new SlabTds[0];
            // Rows are gathered in a growable list, so no count has to be kept in step with the
            // Add calls. The list keeps the order in which rows appear below, and that order
            // carries over into MasterData.
            System.Collections.Generic.List<SlabTds> TempMasterData = new System.Collections.Generic.List<SlabTds>();

            // One variable is reused for every row. Each new SlabTds is a separate object and the
            // list holds its own reference to it, so reassigning lSlab does not change rows
            // already added.
            SlabTds lSlab = null;
            #region  FY 2008- 2009
            //eTds08-193a
            lSlab = new SlabTds("eTds08-193a", 1, "2008-193a-1", "20", "0", "3", "0", "20.600");
            // Each row takes its arguments in this order: category code, counter, tax code, then
            // PcTds, PcSur, PcEcss, PcEcssH and PcTot. For the row just built, a base of 20 with
            // no surcharge and 3 on top gives 20 × 1.03 = 20.6, which is stored as "20.600".
            TempMasterData.Add(lSlab);
            // Counter 2 adds a 10 surcharge before the 3: 20 × 1.10 = 22, then 22 × 1.03 = 22.66.
            // In every category, counters 2, 4 and 6 carry a surcharge of 10 and counters 1, 3, 5
            // and 7 carry 0.
            lSlab = new SlabTds("eTds08-193a", 2, "2008-193a-2", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            // In this category, counters 3 to 7 halve the base to 10, so the totals drop to 10.3
            // and 11.33. In every category, counters 1 to 7 pair with tax-code suffixes 1, 2, 5,
            // 6, 8, 9 and 12, in that order.
            lSlab = new SlabTds("eTds08-193a", 3, "2008-193a-5", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-193a", 4, "2008-193a-6", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-193a", 5, "2008-193a-8", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-193a", 6, "2008-193a-9", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-193a", 7, "2008-193a-12", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);

            //eTds08-194a
            lSlab = new SlabTds("eTds08-194a", 1, "2008-194a-1", "20", "0", "3", "0", "20.600");
            // This category repeats the eTds08-193a rates row for row. Only the category code and
            // the tax code differ, so each category still has its own seven rows.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194a", 2, "2008-194a-2", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194a", 3, "2008-194a-5", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194a", 4, "2008-194a-6", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194a", 5, "2008-194a-8", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194a", 6, "2008-194a-9", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194a", 7, "2008-194a-12", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);

            //eTds08-194A1
            lSlab = new SlabTds("eTds08-194A1", 1, "2008-194A1-1", "20", "0", "3", "0", "20.600");
            // Same rates as eTds08-193a: 20 for counters 1 and 2, and 10 for counters 3 to 7. The
            // category code is stored exactly as written, including its letter case.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194A1", 2, "2008-194A1-2", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194A1", 3, "2008-194A1-5", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194A1", 4, "2008-194A1-6", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194A1", 5, "2008-194A1-8", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194A1", 6, "2008-194A1-9", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194A1", 7, "2008-194A1-12", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);

            //eTds08-194A2
            lSlab = new SlabTds("eTds08-194A2", 1, "2008-194A2-1", "20", "0", "3", "0", "20.600");
            // Again the eTds08-193a split of 20 for the first two counters and 10 for the rest.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194A2", 2, "2008-194A2-2", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194A2", 3, "2008-194A2-5", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194A2", 4, "2008-194A2-6", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194A2", 5, "2008-194A2-8", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194A2", 6, "2008-194A2-9", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194A2", 7, "2008-194A2-12", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);

            //eTds08-194B1
            lSlab = new SlabTds("eTds08-194B1", 1, "2008-194B1-1", "30", "0", "3", "0", "30.900");
            // Here the base is 30 in all seven rows, so the total only alternates between 30 ×
            // 1.03 = 30.9 and 30 × 1.10 × 1.03 = 33.99.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194B1", 2, "2008-194B1-2", "30", "10", "3", "0", "33.990");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194B1", 3, "2008-194B1-5", "30", "0", "3", "0", "30.900");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194B1", 4, "2008-194B1-6", "30", "10", "3", "0", "33.990");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194B1", 5, "2008-194B1-8", "30", "0", "3", "0", "30.900");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194B1", 6, "2008-194B1-9", "30", "10", "3", "0", "33.990");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194B1", 7, "2008-194B1-12", "30", "0", "3", "0", "30.900");
            TempMasterData.Add(lSlab);
            
            //eTds08-194BB1
            lSlab = new SlabTds("eTds08-194BB1", 1, "2008-194BB1-1", "30", "0", "3", "0", "30.900");
            // Same 30-base pattern as the category before, under its own codes.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194BB1", 2, "2008-194BB1-2", "30", "10", "3", "0", "33.990");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194BB1", 3, "2008-194BB1-5", "30", "0", "3", "0", "30.900");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194BB1", 4, "2008-194BB1-6", "30", "10", "3", "0", "33.990");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194BB1", 5, "2008-194BB1-8", "30", "0", "3", "0", "30.900");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194BB1", 6, "2008-194BB1-9", "30", "10", "3", "0", "33.990");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194BB1", 7, "2008-194BB1-12", "30", "0", "3", "0", "30.900");
            TempMasterData.Add(lSlab);

            //eTds08-194C1
            lSlab = new SlabTds("eTds08-194C1", 1, "2008-194C1-1", "2", "0", "3", "0", "2.060");
            // With a base of 2, the totals shrink to 2 × 1.03 = 2.06 and 2 × 1.10 × 1.03 = 2.266,
            // so three decimals are needed to hold the surcharge rows exactly.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194C1", 2, "2008-194C1-2", "2", "10", "3", "0", "2.266");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194C1", 3, "2008-194C1-5", "2", "0", "3", "0", "2.060");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194C1", 4, "2008-194C1-6", "2", "10", "3", "0", "2.266");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194C1", 5, "2008-194C1-8", "2", "0", "3", "0", "2.060");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194C1", 6, "2008-194C1-9", "2", "10", "3", "0", "2.266");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194C1", 7, "2008-194C1-12", "2", "0", "3", "0", "2.060");
            TempMasterData.Add(lSlab);

            //eTds08-194C2
            lSlab = new SlabTds("eTds08-194C2", 1, "2008-194C2-1", "1", "0", "3", "0", "1.030");
            // Base 1 gives 1 × 1.03 = 1.03 without surcharge and 1 × 1.10 × 1.03 = 1.133 with it.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194C2", 2, "2008-194C2-2", "1", "10", "3", "0", "1.133");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194C2", 3, "2008-194C2-5", "1", "0", "3", "0", "1.030");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194C2", 4, "2008-194C2-6", "1", "10", "3", "0", "1.133");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194C2", 5, "2008-194C2-8", "1", "0", "3", "0", "1.030");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194C2", 6, "2008-194C2-9", "1", "10", "3", "0", "1.133");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194C2", 7, "2008-194C2-12", "1", "0", "3", "0", "1.030");
            TempMasterData.Add(lSlab);

            //eTds08-194D1
            lSlab = new SlabTds("eTds08-194D1", 1, "2008-194D1-1", "20", "0", "3", "0", "20.600");
            // Same split as eTds08-193a: 20 for counters 1 and 2, and 10 for counters 3 to 7.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194D1", 2, "2008-194D1-2", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194D1", 3, "2008-194D1-5", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194D1", 4, "2008-194D1-6", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194D1", 5, "2008-194D1-8", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194D1", 6, "2008-194D1-9", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194D1", 7, "2008-194D1-12", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);

            //eTds08-194EE
            lSlab = new SlabTds("eTds08-194EE", 1, "2008-194EE-1", "20", "0", "3", "0", "20.600");
            // Unlike the 193a-style categories, the base stays at 20 for all seven counters, so
            // counters 3 to 7 repeat the totals of counters 1 and 2.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194EE", 2, "2008-194EE-2", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194EE", 3, "2008-194EE-5", "20", "0", "3", "0", "20.600");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194EE", 4, "2008-194EE-6", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194EE", 5, "2008-194EE-8", "20", "0", "3", "0", "20.600");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194EE", 6, "2008-194EE-9", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194EE", 7, "2008-194EE-12", "20", "0", "3", "0", "20.600");
            TempMasterData.Add(lSlab);

            //eTds08-194F1
            lSlab = new SlabTds("eTds08-194F1", 1, "2008-194F1-1", "20", "0", "3", "0", "20.600");
            // Base 20 in every row, like eTds08-194EE, giving 20.6 or 22.66.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194F1", 2, "2008-194F1-2", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194F1", 3, "2008-194F1-5", "20", "0", "3", "0", "20.600");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194F1", 4, "2008-194F1-6", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194F1", 5, "2008-194F1-8", "20", "0", "3", "0", "20.600");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194F1", 6, "2008-194F1-9", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194F1", 7, "2008-194F1-12", "20", "0", "3", "0", "20.600");
            TempMasterData.Add(lSlab);

            //eTds08-194G1
            lSlab = new SlabTds("eTds08-194G1", 1, "2008-194G1-1", "10", "0", "3", "0", "10.300");
            // Base 10 in every row: 10 × 1.03 = 10.3 without surcharge and 10 × 1.10 × 1.03 =
            // 11.33 with it.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194G1", 2, "2008-194G1-2", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194G1", 3, "2008-194G1-5", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194G1", 4, "2008-194G1-6", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194G1", 5, "2008-194G1-8", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194G1", 6, "2008-194G1-9", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194G1", 7, "2008-194G1-12", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);

            //eTds08-194H1
            lSlab = new SlabTds("eTds08-194H1", 1, "2008-194H1-1", "10", "0", "3", "0", "10.300");
            // Base 10 throughout, the same figures as eTds08-194G1.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194H1", 2, "2008-194H1-2", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194H1", 3, "2008-194H1-5", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194H1", 4, "2008-194H1-6", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194H1", 5, "2008-194H1-8", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194H1", 6, "2008-194H1-9", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194H1", 7, "2008-194H1-12", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            
            //eTds08-194I1
            lSlab = new SlabTds("eTds08-194I1", 1, "2008-194I1-1", "20", "0", "3", "0", "20.600");
            // This category uses two bases: 20 for counters 1 to 4 and 7, and 15 for counters 5
            // and 6. A lookup here has to go by counter, not by category alone.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194I1", 2, "2008-194I1-2", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194I1", 3, "2008-194I1-5", "20", "0", "3", "0", "20.600");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194I1", 4, "2008-194I1-6", "20", "10", "3", "0", "22.660");
            TempMasterData.Add(lSlab);
            // Counter 5 lowers the base to 15, so 15 × 1.03 = 15.45.
            lSlab = new SlabTds("eTds08-194I1", 5, "2008-194I1-8", "15", "0", "3", "0", "15.450");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194I1", 6, "2008-194I1-9", "15", "10", "3", "0", "16.995");
            // The row above: 15 × 1.10 = 16.5, and 16.5 × 1.03 = 16.995. This total needs all
            // three decimals.
            TempMasterData.Add(lSlab);
            // Counter 7 goes back to the base of 20 used by counters 1 to 4.
            lSlab = new SlabTds("eTds08-194I1", 7, "2008-194I1-12", "20", "0", "3", "0", "20.600");
            TempMasterData.Add(lSlab);

            //eTds08-194I2
            lSlab = new SlabTds("eTds08-194I2", 1, "2008-194I2-1", "10", "0", "3", "0", "10.300");
            // Base 10 in all seven rows, the same figures as eTds08-194G1 and eTds08-194H1.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194I2", 2, "2008-194I2-2", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194I2", 3, "2008-194I2-5", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194I2", 4, "2008-194I2-6", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194I2", 5, "2008-194I2-8", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194I2", 6, "2008-194I2-9", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194I2", 7, "2008-194I2-12", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);

            //eTds08-194J1
            lSlab = new SlabTds("eTds08-194J1", 1, "2008-194J1-1", "10", "0", "3", "0", "10.300");
            // Base 10 throughout, giving 10.3 and 11.33.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194J1", 2, "2008-194J1-2", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194J1", 3, "2008-194J1-5", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194J1", 4, "2008-194J1-6", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194J1", 5, "2008-194J1-8", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194J1", 6, "2008-194J1-9", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194J1", 7, "2008-194J1-12", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);

            //eTds08-194LA
            lSlab = new SlabTds("eTds08-194LA", 1, "2008-194LA-1", "10", "0", "3", "0", "10.300");
            // Base 10 throughout, matching the categories just above.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194LA", 2, "2008-194LA-2", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194LA", 3, "2008-194LA-5", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194LA", 4, "2008-194LA-6", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194LA", 5, "2008-194LA-8", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194LA", 6, "2008-194LA-9", "10", "10", "3", "0", "11.330");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTds08-194LA", 7, "2008-194LA-12", "10", "0", "3", "0", "10.300");
            TempMasterData.Add(lSlab);

            //eTcs08-206Ca
            lSlab = new SlabTds("eTcs08-206Ca", 1, "2008-206Ca-1", "1", "0", "3", "0", "1.030");
            // From here on the category prefix is eTcs08-, while the tax codes keep the same form
            // as before. The tax code alone therefore does not show which prefix its row belongs
            // to. Base 1 gives 1.03 and 1.133, as in eTds08-194C2.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ca", 2, "2008-206Ca-2", "1", "10", "3", "0", "1.133");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ca", 3, "2008-206Ca-5", "1", "0", "3", "0", "1.030");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ca", 4, "2008-206Ca-6", "1", "10", "3", "0", "1.133");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ca", 5, "2008-206Ca-8", "1", "0", "3", "0", "1.030");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ca", 6, "2008-206Ca-9", "1", "10", "3", "0", "1.133");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ca", 7, "2008-206Ca-12", "1", "0", "3", "0", "1.030");
            TempMasterData.Add(lSlab);

            //eTcs08-206Cb
            lSlab = new SlabTds("eTcs08-206Cb", 1, "2008-206Cb-1", "2.5", "0", "3", "0", "2.575");
            // Base 2.5 gives 2.5 × 1.03 = 2.575, and the surcharge rows give 2.5 × 1.10 × 1.03 =
            // 2.8325. That is the only total in the table written with four decimals, and the
            // three 2.5-base categories share it.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cb", 2, "2008-206Cb-2", "2.5", "10", "3", "0", "2.8325");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cb", 3, "2008-206Cb-5", "2.5", "0", "3", "0", "2.575");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cb", 4, "2008-206Cb-6", "2.5", "10", "3", "0", "2.8325");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cb", 5, "2008-206Cb-8", "2.5", "0", "3", "0", "2.575");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cb", 6, "2008-206Cb-9", "2.5", "10", "3", "0", "2.8325");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cb", 7, "2008-206Cb-12", "2.5", "0", "3", "0", "2.575");
            TempMasterData.Add(lSlab);

            //eTcs08-206Cc
            lSlab = new SlabTds("eTcs08-206Cc", 1, "2008-206Cc-1", "2.5", "0", "3", "0", "2.575");
            // Same 2.5 figures as eTcs08-206Cb: 2.575 and 2.8325.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cc", 2, "2008-206Cc-2", "2.5", "10", "3", "0", "2.8325");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cc", 3, "2008-206Cc-5", "2.5", "0", "3", "0", "2.575");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cc", 4, "2008-206Cc-6", "2.5", "10", "3", "0", "2.8325");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cc", 5, "2008-206Cc-8", "2.5", "0", "3", "0", "2.575");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cc", 6, "2008-206Cc-9", "2.5", "10", "3", "0", "2.8325");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cc", 7, "2008-206Cc-12", "2.5", "0", "3", "0", "2.575");
            TempMasterData.Add(lSlab);

            //eTcs08-206Cd
            lSlab = new SlabTds("eTcs08-206Cd", 1, "2008-206Cd-1", "2.5", "0", "3", "0", "2.575");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cd", 2, "2008-206Cd-2", "2.5", "10", "3", "0", "2.8325");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cd", 3, "2008-206Cd-5", "2.5", "0", "3", "0", "2.575");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cd", 4, "2008-206Cd-6", "2.5", "10", "3", "0", "2.8325");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cd", 5, "2008-206Cd-8", "2.5", "0", "3", "0", "2.575");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cd", 6, "2008-206Cd-9", "2.5", "10", "3", "0", "2.8325");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cd", 7, "2008-206Cd-12", "2.5", "0", "3", "0", "2.575");
            TempMasterData.Add(lSlab);

            //eTcs08-206Ce
            lSlab = new SlabTds("eTcs08-206Ce", 1, "2008-206Ce-1", "1", "0", "3", "0", "1.030");
            // Base 1 again, matching eTcs08-206Ca: 1.03 and 1.133.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ce", 2, "2008-206Ce-2", "1", "10", "3", "0", "1.133");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ce", 3, "2008-206Ce-5", "1", "0", "3", "0", "1.030");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ce", 4, "2008-206Ce-6", "1", "10", "3", "0", "1.133");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ce", 5, "2008-206Ce-8", "1", "0", "3", "0", "1.030");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ce", 6, "2008-206Ce-9", "1", "10", "3", "0", "1.133");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ce", 7, "2008-206Ce-12", "1", "0", "3", "0", "1.030");
            TempMasterData.Add(lSlab);

            //eTcs08-206Cf
            lSlab = new SlabTds("eTcs08-206Cf", 1, "2008-206Cf-1", "2", "0", "3", "0", "2.060");
            // Base 2, with the same totals as eTds08-194C1: 2.06 and 2.266.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cf", 2, "2008-206Cf-2", "2", "10", "3", "0", "2.266");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cf", 3, "2008-206Cf-5", "2", "0", "3", "0", "2.060");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cf", 4, "2008-206Cf-6", "2", "10", "3", "0", "2.266");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cf", 5, "2008-206Cf-8", "2", "0", "3", "0", "2.060");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cf", 6, "2008-206Cf-9", "2", "10", "3", "0", "2.266");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cf", 7, "2008-206Cf-12", "2", "0", "3", "0", "2.060");
            TempMasterData.Add(lSlab);

            //eTcs08-206Cg
            lSlab = new SlabTds("eTcs08-206Cg", 1, "2008-206Cg-1", "2", "0", "3", "0", "2.060");
            // Base 2 throughout, like eTcs08-206Cf.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cg", 2, "2008-206Cg-2", "2", "10", "3", "0", "2.266");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cg", 3, "2008-206Cg-5", "2", "0", "3", "0", "2.060");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cg", 4, "2008-206Cg-6", "2", "10", "3", "0", "2.266");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cg", 5, "2008-206Cg-8", "2", "0", "3", "0", "2.060");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cg", 6, "2008-206Cg-9", "2", "10", "3", "0", "2.266");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Cg", 7, "2008-206Cg-12", "2", "0", "3", "0", "2.060");
            TempMasterData.Add(lSlab);

            //eTcs08-206Ch
            lSlab = new SlabTds("eTcs08-206Ch", 1, "2008-206Ch-1", "2", "0", "3", "0", "2.060");
            // Base 2 throughout, like eTcs08-206Cf and eTcs08-206Cg.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ch", 2, "2008-206Ch-2", "2", "10", "3", "0", "2.266");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ch", 3, "2008-206Ch-5", "2", "0", "3", "0", "2.060");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ch", 4, "2008-206Ch-6", "2", "10", "3", "0", "2.266");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ch", 5, "2008-206Ch-8", "2", "0", "3", "0", "2.060");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ch", 6, "2008-206Ch-9", "2", "10", "3", "0", "2.266");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ch", 7, "2008-206Ch-12", "2", "0", "3", "0", "2.060");
            TempMasterData.Add(lSlab);

            //eTcs08-206Ci
            lSlab = new SlabTds("eTcs08-206Ci", 1, "2008-206Ci-1", "1", "0", "3", "0", "1.030");
            // The last category, with base 1 in every row.
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ci", 2, "2008-206Ci-2", "1", "10", "3", "0", "1.133");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ci", 3, "2008-206Ci-5", "1", "0", "3", "0", "1.030");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ci", 4, "2008-206Ci-6", "1", "10", "3", "0", "1.133");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ci", 5, "2008-206Ci-8", "1", "0", "3", "0", "1.030");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ci", 6, "2008-206Ci-9", "1", "10", "3", "0", "1.133");
            TempMasterData.Add(lSlab);
            lSlab = new SlabTds("eTcs08-206Ci", 7, "2008-206Ci-12", "1", "0", "3", "0", "1.030");
            TempMasterData.Add(lSlab);
            #endregion
            // ToArray copies the list into a new array of exactly 182 elements in insertion order.
            // The row objects themselves are shared between the list and the array, not cloned.
            sMasterData = TempMasterData.ToArray();

        }

        public SlabTds()
        { }
        public SlabTds(string pCatgory_Code, int pCatgory_Ctr, string pTax_Code, string pPcTds, string pPcSur, string pPcEcss, string pPcEcssH, string pPcTot)
        {
            mCatgory_Code = pCatgory_Code; mCatgory_Ctr = pCatgory_Ctr; mTax_Code = pTax_Code;
            mPcTds = pPcTds; mPcSur = pPcSur; mPcEcss = pPcEcss; mPcEcssH = pPcEcssH; mPcTot = pPcTot;
        }

        #region MyProperty
        /// <summary>
        /// Category key shared by the seven rows of a category, for example "eTds08-193a". Together
        /// with Catgory_Ctr it picks out exactly one row of the table.
        /// </summary>
        private string mCatgory_Code;
        public string Catgory_Code
        {
            get { return mCatgory_Code; }
            set { mCatgory_Code = value; }
        }
        /// <summary>
        /// Row number inside its category, 1 to 7 in the built-in table. It is not an index into
        /// MasterData, which holds all categories in one array.
        /// </summary>
        private int mCatgory_Ctr;
        public int Catgory_Ctr
        {
            get { return mCatgory_Ctr; }
            set { mCatgory_Ctr = value; }
        }
        /// <summary>
        /// Tax code of the row. It ends with the category part after the prefix, then a dash and a
        /// suffix from 1, 2, 5, 6, 8, 9 or 12. The tax code is different on every one of the 182
        /// rows.
        /// </summary>
        private string mTax_Code;
        public string Tax_Code
        {
            get { return mTax_Code; }
            set { mTax_Code = value; }
        }
        /// <summary>
        /// Base percentage as text, for example "20" or "2.5"; DblValueTds parses it.
        /// </summary>
        private string mPcTds;
        public string PcTds
        {
            get { return mPcTds; }
            set { mPcTds = value; }
        }
        /// <summary>
        /// Surcharge percentage as text. It is only ever "0" or "10" in the built-in rows.
        /// </summary>
        private string mPcSur;
        public string PcSur
        {
            get { return mPcSur; }
            set { mPcSur = value; }
        }
        /// <summary>
        /// PcEcss is "3" in every built-in row. It is the last factor applied in the total, as in
        /// 22 × 1.03 = 22.66.
        /// </summary>
        private string mPcEcss;
        public string PcEcss
        {
            get { return mPcEcss; }
            set { mPcEcss = value; }
        }
        /// <summary>
        /// PcEcssH is "0" in every built-in row, so none of the stored totals shows how a nonzero
        /// value would enter them.
        /// </summary>
        private string mPcEcssH;
        public string PcEcssH
        {
            get { return mPcEcssH; }
            set { mPcEcssH = value; }
        }
        /// <summary>
        /// Total percentage exactly as entered, never worked out from the other fields. In every
        /// built-in row it equals PcTds × (1 + PcSur/100) × (1 + PcEcss/100), so changing one part
        /// without this one leaves the row out of step.
        /// </summary>
        private string mPcTot;
        public string PcTot
        {
            get { return mPcTot; }
            set { mPcTot = value; }
        }
        #endregion
        #region ReadOnlyProperties
        public double DblValueTds
        { get { return Convert.ToDouble(PcTds); } }
        /// <summary>
        /// Reads PcSur, so it returns 10 for a surcharge row and 0 otherwise.
        /// </summary>
        public double DblValueSurC
        { get { return Convert.ToDouble(PcSur); } }
        /// <summary>
        /// Returns 3 for every built-in row.
        /// </summary>
        public double DblValueEcss
        { get { return Convert.ToDouble(PcEcss); } }
        /// <summary>
        /// Returns 0 for the built-in rows, and also 0 when PcEcssH is null.
        /// </summary>
        public double DblValueEcssH
        { get { return Convert.ToDouble(PcEcssH); } }
        /// <summary>
        /// Parsed form of the typed-in total, for example 22.66 for counter 2 of eTds08-193a. It is
        /// not recomputed from the other four values.
        /// </summary>
        public double DblValueTotTds
        { get { return Convert.ToDouble(PcTot); } }

        #endregion
    }

}
