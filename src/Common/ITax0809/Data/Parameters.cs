/*
 * Builds the static catalogue of Parameter rows held in sMasterData. The static constructor
 * creates each row with one of several Parameter constructor overloads, taking from three to
 * eleven arguments, and appends it to a local list in a fixed order. It then walks that list so
 * that a repeated non-null P_Fix_Cd stops construction before the array is published. Rows fall
 * into recurring shapes: plain rows, "prm" and "fdg" parents followed by their child rows, "dg"
 * rows that name a table, settings rows with short configs, and numbered rows that end in a
 * trailing integer.
 */
using System;
using System.Collections.Generic;

using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Library;


namespace BrileNex.ITax0809.Data
{
    public partial class Parameter : iParameterObject
    {
        /// <summary>
        /// Config strings in this file use ';' between parts and '|' inside a part. For example,
        /// "1;Int_1;F;0|2|1;|Yes|No" has five ';' parts, and its fourth part "0|2|1" holds three
        /// '|' values.
        /// </summary>
        public static char[] DataGridConfigSeparatorArray = new char[] { ';' };
        /// <summary>
        /// This is the same character as the data-grid separator, so no part of either kind of
        /// config can contain ';'. Free text after "prm;Amt1;V;" below would become an extra part
        /// if split with these arrays.
        /// </summary>
        public static char[] SubParamConfigSeparatorArray = new char[] { ';' };
        /// <summary>
        /// A leading '|' gives an empty first item, so "|Yes|No" splits into three items. That
        /// matches the three values in "0|2|1".
        /// </summary>
        public static char[] SubParamValuesSeparatorArray = new char[] { '|' };
        /// <summary>
        /// This stays an empty, non-null array until the last line of the static constructor
        /// replaces it with the built catalogue.
        /// </summary>
        private static Parameter[] sMasterData = new Parameter[0];

        /// <summary>
        /// Builds the whole catalogue once per application domain, before the first use of
        /// Parameter. Rows are created in a fixed order, then checked for repeated P_Fix_Cd values,
        /// and only then published to sMasterData. Any exception here, including the duplicate
        /// check, makes every later use of Parameter throw TypeInitializationException. So a bad
        /// row stops the program at first access to this type, not later.
        /// </summary>
        static Parameter()
        {
            // One variable is reused for every row. Each "new" makes a fresh object, so a setting
            // such as PgHelp or mDgvcWidth must come after the "new" for its row and before the
            // next one, or it lands on the wrong row.
            Parameter p;

            // The order of the Add calls is the order of sMasterData. Moving a block here moves
            // its rows in the published array.
            List<Parameter> lst = new List<Parameter>();

            #region "Salary - RX101-RX120 FBT119 SALARY"
            p = null;
            // Opens the Salary rows with the ten-argument form. Only the code, the label, the
            // fifth argument and the tenth argument carry values, and arguments three, four and
            // six to nine are null. The leading '*' in the label recurs on many rows of this same
            // shape, such as 010102, 02O203 and 037PI1, but not on all of them: 03PI01 has the
            // same shape and no '*'. Labels are passed to the constructor as written, so the '*'
            // is part of the stored text.
            p = new Parameter("010101"
                , "*Salary"
                , null
                , null
                , pfcSal_Salry
                , null
                , null
                , null
                , null
                , "Salary Received"
                );
            // This is the first Add, so this row becomes sMasterData[0]. Each later Add moves the
            // insertion point on by one. Counting from here, 01Al01 lands at index 3, the shared
            // PrmHraCity object at index 5 and 01Al10 at index 30. Any block inserted above a row
            // shifts that row's index by the number of rows added.
            lst.Add(p);

            // Passes the literal "01_ProfTax" where 010101 passes the constant pfcSal_Salry. The
            // constructor receives a plain string either way. A later change to the constant's
            // value elsewhere therefore alters 010101 but never this row, whose text is fixed
            // here. The same mix of constants and literals appears in many blocks below.
            p = new Parameter("010102"
                , "*Professional Tax"
                , null
                , null
                , "01_ProfTax"
                , null
                , null
                , null
                , null
                , "Salary - Professional Tax"
                );
            // Index 1 in sMasterData. The tenth argument, "Salary - Professional Tax", starts with
            // the same "Salary - " text as 010103's. 010101's tenth argument, "Salary Received",
            // has no such prefix. The tenth argument is free text, and nothing in this constructor
            // checks its form.
            lst.Add(p);

            // Last of the three ten-argument Salary rows. Like 010102, it passes a literal fifth
            // argument, "01_Tds". The "_Tds" ending also appears in 02O203's "02O_Tds", but the
            // two strings differ in full, so they are distinct values.
            p = new Parameter("010103"
                , "*TDS on Salary"
                , null
                , null
                , "01_Tds"
                , null
                , null
                , null
                , null
                , "Salary - TDS"
                );
            // Index 2. The next row starts the first question group. Its parent uses nine
            // arguments: three flags and a config, and no tenth text.
            lst.Add(p);

            // Parent row of a question group. Its config starts with "prm" and uses slot Amt1. The
            // rows after it pass a null fifth argument and carry their own config, each with a
            // slot not used by the parent or a sibling (Int_1, Amt2, Amt3). Text after the third
            // ';' is free text.
            p = new Parameter("01Al01"
                , "HRA Received"
                , null
                , null
                , pfcSalHra
                , "N", "Y", "Y"
                , "prm;Amt1;V;Annual Salary = (Basic Salary + D A + Commission)"
                );
            // This is the only PgHelp assignment in the constructor. It applies to 01Al01 because
            // it follows that row's "new" and precedes its Add. No other row has PgHelp set here,
            // so every other row keeps whatever its constructor gives it.
            p.PgHelp = "";
            // Index 3. Its group then fills indexes 4 to 7, including the shared PrmHraCity object
            // at index 5. The rows stay together in sMasterData only because they are added one
            // after another, so inserting a row between them would split the group in the
            // published array.
            lst.Add(p);

            // Every Yes/No list in this file has as many values as labels. The value in Yes's
            // position is always 2 and in No's always 1, whichever order the labels come in
            // (compare "0|1|2;|No|Yes" at 01Al0201).
            p = new Parameter("01Al0101"
                , "Own any other Residence ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "1;Int_1;F;0|2|1;|Yes|No"
                );
            // Index 4. This child uses slot Int_1, and the two rows built after the shared object
            // take Amt2 and Amt3. Whatever config the shared PrmHraCity row carries is set in
            // SalaryHra, not here, so its slot cannot be read from this file.
            lst.Add(p);

            // The shared instance comes from SalaryHra. Parameter is a class, so the list holds
            // that same object, not a copy. It goes through the same duplicate check as the rows
            // built here, and its place between 01Al0101 and 01Al0103 keeps it inside this group
            // in sMasterData.
            lst.Add(SalaryHra.PrmHraCity);

            // Its config has three parts, "10", "Amt2" and "V". A split on ';' therefore yields no
            // fourth part with values and no fifth part with labels. Many amount rows use 10 as
            // the first part, with 11, 12 and 6 elsewhere. Each choice row outside the settings
            // block uses 1 with an "F" third part instead.
            p = new Parameter("01Al0103"
                , "Annual Salary Amount Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt2;V"
                );
            // Index 6, one past the shared row at index 5. The Amt2 here is independent of the
            // Amt2 slots used in other groups, because slot names repeat from group to group.
            lst.Add(p);

            // Index 7 and the last child of the HRA group. Amt3 is the highest amount slot this
            // group uses. The first Amt4 in the catalogue appears later, at 01Pq0105.
            p = new Parameter("01Al0104"
                , "Actual Rent Paid Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt3;V"
                );
            lst.Add(p);

            // The parent uses Amt1, and its five children use Int_1, Int_2, Amt2, Amt3 and Int_3.
            // No two rows of this group share a slot.
            p = new Parameter("01Al02"
                , "Gratuity Received"
                , null
                , null
                , pfcSalGrat
                , "N", "Y", "Y"
                , "prm;Amt1;V;( Average Monthly Salary = Basic Salary Last Drawn + DA + Comssn.)"
                );
            // Index 8. The gratuity parent passes the same flags as 01Al01, "N", "Y" and "Y". Its
            // free text after the third ';' holds '.', '+' and parentheses without escaping,
            // because a split on ';' treats them as ordinary characters.
            lst.Add(p);

            // Lists No before Yes, the reverse of 01Al0101. Split on '|', "0|1|2" gives 0, 1 and
            // 2, and "|No|Yes" gives "", "No" and "Yes". By position, No pairs with 1 and Yes with
            // 2. Swapping only the two labels without touching the values would pair Yes with 1
            // instead.
            p = new Parameter("01Al0201"
                , "Received under Gratuity Act ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "1;Int_1;F;0|1|2;|No|Yes"
                );
            lst.Add(p);

            // Same choice list as 01Al0201, but stored in Int_2. The two yes/no answers of this
            // group therefore sit in separate integer slots and do not overwrite each other.
            p = new Parameter("01Al0202"
                , "Retired after 24th Sep, 1997 ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "1;Int_2;F;0|1|2;|No|Yes"
                );
            lst.Add(p);

            // The Amt2 here is a different question from the Amt2 under 01Al01. Slot names repeat
            // across groups, and they are kept apart only within a single group.
            p = new Parameter("01Al0203"
                , "Gratuity Previously Received Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt2;V"
                );
            lst.Add(p);

            // Takes Amt3, which leaves the year count in the next row on Int_3. Swapping the slots
            // of two rows in this group would make them share neither name nor position with their
            // former values.
            p = new Parameter("01Al0204"
                , "Average Monthly Salary / Wages Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt3;V"
                );
            lst.Add(p);

            // First part "2" rather than "10". The count rows 01Al0205, 01Al0403, 01Al0501,
            // 01Pq0601 and 0621101 all use 2, while most money rows use 10 to 12. The slot here,
            // Int_3, is the third integer of this group.
            p = new Parameter("01Al0205"
                , "Number of Completed Years ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "2;Int_3;V"
                );
            // Index 13, which closes the gratuity group at indexes 8 to 13: the parent and its
            // five children.
            lst.Add(p);

            // Its config, "prm;Amt1;V", stops after three parts. There is no third ';', so there
            // is no free text, and split on ';' it gives "prm", "Amt1" and "V". 01Al07 and 01Al08
            // use the same three-part form.
            p = new Parameter("01Al03"
                , "Voluntary Retirement"
                , null
                , null
                , pfcSalVolRet
                , "N", "Y", "Y"
                , "prm;Amt1;V"
                );
            // Index 14. This group has only two children, a choice on Int_1 and an amount on Amt2,
            // so it spans indexes 14 to 16.
            lst.Add(p);

            // Same Yes/No list as 01Al0101, repeated as a separate literal rather than shared. A
            // change to one copy leaves the others unchanged.
            p = new Parameter("01Al0301"
                , "Approved by Commissioner of Income Tax ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "1;Int_1;F;0|2|1;|Yes|No"
                );
            lst.Add(p);

            p = new Parameter("01Al0302"
                , "VR Amount previously Received Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt2;V"
                );
            lst.Add(p);

            // The parent uses Amt1, and its children use Int_1, Amt2 and Int_2.
            p = new Parameter("01Al04"
                , "Leave Encashment"
                , null
                , null
                , pfcSalLvEncash
                , "N", "Y", "Y"
                , "prm;Amt1;V;Average Monthly Salary = (Basic Salary + D A + Commission)"
                );
            // Index 17. The leave-encashment children take Int_1, Amt2 and Int_2 in that order, so
            // integer and amount slots alternate in row order rather than being grouped by type.
            lst.Add(p);

            // The labels are After and Before, not Yes and No, so the Yes-equals-2 rule does not
            // apply here. By position, After pairs with 1 and Before with 2, and the question text
            // names After first, in the same order.
            p = new Parameter("01Al0401"
                , "LE is After / Before Retirement ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "1;Int_1;F;0|1|2;|After|Before"
                );
            lst.Add(p);

            p = new Parameter("01Al0402"
                , "Average Monthly Salary Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt2;V"
                );
            lst.Add(p);

            // Same label text as 01Al0205, "Number of Completed Years ?", but it uses Int_2 where
            // that row uses Int_3. Labels are not required to be unique anywhere in this
            // constructor. Rows are told apart by their codes and by their place in the list.
            p = new Parameter("01Al0403"
                , "Number of Completed Years ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "2;Int_2;V"
                );
            lst.Add(p);

            // The free text "(Excess Amount = )" contains '=' and parentheses, which need no
            // escaping because a split on ';' treats them as ordinary characters. Nothing follows
            // the '=' inside the literal.
            p = new Parameter("01Al05"
                , "Conveyance Allowance"
                , null
                , null
                , pfcSalConvAllc
                , "N", "Y", "Y"
                , "prm;Amt1;V;(Excess Amount = )"
                );
            lst.Add(p);

            // The label has two spaces before '?'. Labels are stored exactly as written, so
            // removing a space changes the stored label.
            p = new Parameter("01Al0501"
                , "Conveyance for No. of Months  ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "2;Int_1;V"
                );
            lst.Add(p);

            // Amt2 follows Int_1 here, so this group uses one integer slot and one amount slot
            // besides the parent's Amt1, and spans indexes 21 to 23.
            p = new Parameter("01Al0502"
                , "Any Excess Amount ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt2;V"
                );
            lst.Add(p);

            // Unlike the parents around it, this row has a plain config, a third flag of "N" and
            // no child rows after it.
            p = new Parameter("01Al06"
                , "Dearness Allowance"
                , null
                , null
                , "01_Mn_DrnsAllwc"
                , "N", "Y", "N"
                , "10;Amt1;V"
                );
            lst.Add(p);

            // Commuted-pension parent with a three-part "prm" config and a single child, 01Al0701,
            // on Amt2. It sits at index 25, right after the childless 01Al06 at index 24.
            p = new Parameter("01Al07"
                , "Commuted Pension"
                , null
                , null
                , pfcSalCmmtdPnsn
                , "N", "Y", "Y"
                , "prm;Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("01Al0701"
                , "Deduction Amount to be Claimed ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt2;V"
                );
            lst.Add(p);

            // Index 27. Retrenchment has one child, a Yes/No choice on Int_1, and no amount child.
            p = new Parameter("01Al08"
                , "Retrenchment"
                , null
                , null
                , pfcSalRtrnchmt
                , "N", "Y", "Y"
                , "prm;Amt1;V"
                );
            lst.Add(p);

            // The last Yes/No child of the Salary region. Its list matches those of 01Al0301 and
            // 01Al0101 character for character.
            p = new Parameter("01Al0801"
                , "Approved by Central Govt. of India ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "1;Int_1;F;0|2|1;|Yes|No"
                );
            lst.Add(p);

            // "dg" configs have only two parts, the second naming a table (dt2 here; dt3, dt4,
            // dtLIP, dtNsc, dt80g and dt80g2 elsewhere). No child rows follow a "dg" row.
            p = new Parameter("01Al09"
                , "Others"
                , null
                , null
                , pfcSalOthers
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            // Shares its flags and its "dg;dt2" config exactly with 01Al09. The two rows differ
            // only in code, label and fifth argument. At index 30, this is the last row of the
            // Salary region.
            p = new Parameter("01Al10"
                , "Allowances exempt u/s 10"
                , null
                , null
                , pfcSalAllwc10
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);
            #endregion SAL101-120

            #region "Perquisites"
            // Perquisite parents pass "prm;;;" with the slot and flag parts empty, followed by
            // free text. Because the parent takes no slot, the children start at Amt1 (01Pq0102)
            // rather than Amt2.
            p = new Parameter("01Pq01"
                , "Rent Free Quarters"
                , null
                , null
                , pfcSalPrqRfq
                , "N", "N", "Y"
                , "prm;;;Annual Salary = (Basic Salary + Bonus + Fees + Commission + All Taxable Allowances + DA)"
                );
            // Index 31, the first perquisite row. Its config "prm;;;Annual Salary = ..." splits on
            // ';' into "prm", "", "" and the free text, because String.Split with no options keeps
            // empty parts. The free text therefore stays the fourth part, the same position it has
            // in 01Al01's config.
            lst.Add(p);

            // The labels "Metro City" and "Other City" pair with 1 and 2. Splitting "0|1|2" and
            // "|Metro City|Other City" on '|' gives three items each. The spaces inside the labels
            // survive because a space is not a separator.
            p = new Parameter("01Pq0101"
                , "RFQ in which City ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "1;Int_1;F;0|1|2;|Metro City|Other City"
                );
            lst.Add(p);

            p = new Parameter("01Pq0102"
                , "Rental value of Accomodation Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("01Pq0103"
                , "Annual Salary Amount Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt2;V"
                );
            lst.Add(p);

            p = new Parameter("01Pq0104"
                , "Value of Furniture & Other Household Appliances Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt3;V"
                );
            lst.Add(p);

            // Amt4, the first fourth amount slot in the catalogue. With Int_1 and Amt1 to Amt4,
            // this group uses five slots across its five children.
            p = new Parameter("01Pq0105"
                , "Actual Rent paid by Employee, if any, Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt4;V"
                );
            lst.Add(p);

            // This free text differs from 01Pq01's only in the sign before DA: "-" here and "+"
            // there. Both signs sit inside the fourth part, after the third ';', so neither
            // separator touches them.
            p = new Parameter("01Pq02"
                , "Concessional Rental Accommodation by CG/SG Employer"
                , null
                , null
                , pfcSalPrqCraG
                , "N", "N", "Y"
                , "prm;;;Annual Salary = (Basic Salary + Bonus + Fees + Commission + All Taxable Allowances - DA)"
                );
            lst.Add(p);

            // License-fee amount on Amt1, followed by three more amounts. Unlike 01Pq01, this
            // group has no choice child, so all four of its children are amount rows.
            p = new Parameter("01Pq0201"
                , "License Fees Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("01Pq0202"
                , "Value of Furniture & Fixtures Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt2;V"
                );
            lst.Add(p);

            p = new Parameter("01Pq0203"
                , "Rent Recoverable from Employee Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt3;V"
                );
            lst.Add(p);

            // Amt4 again. The groups 01Pq01, 01Pq02 and 01Pq04 each reach Amt4, while 01Pq03 and
            // 01Pq05 stop at Amt3.
            p = new Parameter("01Pq0204"
                , "Charges for Furniture & Fixture Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt4;V"
                );
            lst.Add(p);

            // The free text matches 01Pq02's character for character, but the two strings are
            // separate literals, so editing one leaves the other as it is.
            p = new Parameter("01Pq03"
                , "Concessional Rental Accommodation by Other Employer"
                , null
                , null
                , pfcSalPrqCraO
                , "N", "N", "Y"
                , "prm;;;Annual Salary = (Basic Salary + Bonus + Fees + Commission + All Taxable Allowances - DA)"
                );
            lst.Add(p);

            // Takes Amt1 before the city choice on Int_1 that follows, so in this group the first
            // amount slot comes before the integer slot in row order.
            p = new Parameter("01Pq0301"
                , "Annual Salary Amount Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt1;V"
                );
            lst.Add(p);

            // This list has four values and four labels, the first label empty.
            p = new Parameter("01Pq0302"
                , "CRA in which City ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "1;Int_1;F;0|1|2|3;|City > 25 Lacs|City > 10 & < 25|City < 10 Lacs"
                );
            lst.Add(p);

            // Amt2 follows the Int_1 choice and continues the amount count from 01Pq0301 rather
            // than restarting it.
            p = new Parameter("01Pq0303"
                , "Value of Furniture & Fixtures Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt2;V"
                );
            lst.Add(p);

            p = new Parameter("01Pq0304"
                , "Rent from Employee Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt3;V"
                );
            lst.Add(p);

            // Same free text as 01Pq02 and 01Pq03, and the same flags, "N", "N" and "Y". Its four
            // children run Amt1 to Amt4 with no choice row.
            p = new Parameter("01Pq04"
                , "Concessional Rental Accommodation by Employer on Lease"
                , null
                , null
                , pfcSalPrqCraL
                , "N", "N", "Y"
                , "prm;;;Annual Salary = (Basic Salary + Bonus + Fees + Commission + All Taxable Allowances - DA)"
                );
            lst.Add(p);

            p = new Parameter("01Pq0401"
                , "Annual Salary Amount Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("01Pq0402"
                , "Actual Rent paid by Employer Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt2;V"
                );
            lst.Add(p);

            p = new Parameter("01Pq0403"
                , "Value of Furniture & Fixtures Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt3;V"
                );
            lst.Add(p);

            p = new Parameter("01Pq0404"
                , "Rent from Employee Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt4;V"
                );
            lst.Add(p);

            // The hotel-accommodation parent, again with the shared free text. Its three children
            // take Amt1 to Amt3, all amount rows.
            p = new Parameter("01Pq05"
                , "Accommodation by Employer in Hotel > 15 Days"
                , null
                , null
                , pfcSalPrqCraH
                , "N", "N", "Y"
                , "prm;;;Annual Salary = (Basic Salary + Bonus + Fees + Commission + All Taxable Allowances - DA)"
                );
            lst.Add(p);

            p = new Parameter("01Pq0501"
                , "Annual Salary Amount Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("01Pq0502"
                , "Actual charges paid to Hotel Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt2;V"
                );
            lst.Add(p);

            p = new Parameter("01Pq0503"
                , "Rent from Employee Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt3;V"
                );
            lst.Add(p);

            // PropertyGridPrefix stands in for a literal config. The children that follow again
            // start at Int_1 and Amt1.
            p = new Parameter("01Pq06"
                , "Educational Facilities"
                , null
                , null
                , pfcSalPrqEduF
                , "N", "N", "Y"
                , PropertyGridPrefix
                );
            lst.Add(p);

            // Count row with first part "2" on Int_1. The Yes/No child after it takes Int_2, and
            // the only amount child of this group takes Amt1.
            p = new Parameter("01Pq0601"
                , "Number of Children ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "2;Int_1;V"
                );
            lst.Add(p);

            p = new Parameter("01Pq0602"
                , "School maintained / patronised by Employer ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "1;Int_2;F;0|2|1;|Yes|No"
                );
            lst.Add(p);

            p = new Parameter("01Pq0603"
                , "Net Amount of Free Concessional Educational Facilities Rs. ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "10;Amt1;V"
                );
            lst.Add(p);

            // Like 01Pq06, this parent passes PropertyGridPrefix. Its three children are all
            // Yes/No choices on Int_1 to Int_3, and there is no amount row in the group.
            p = new Parameter("01Pq07"
                , "Motor Car"
                , null
                , null
                , pfcSalPrqMCar
                , "N", "N", "Y"
                , PropertyGridPrefix
                );
            lst.Add(p);

            p = new Parameter("01Pq0701"
                , "Maintained by Employer ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "1;Int_1;F;0|2|1;|Yes|No"
                );
            lst.Add(p);

            p = new Parameter("01Pq0702"
                , "Horse Power is > 16 ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "1;Int_2;F;0|2|1;|Yes|No"
                );
            lst.Add(p);

            // The third Yes/No, on Int_3. The three choice lists in this group are identical
            // literals, so each one changes independently of the others.
            p = new Parameter("01Pq0703"
                , "Driven by Chauffeur ?"
                , null
                , null
                , null
                , null
                , null
                , null
                , "1;Int_3;F;0|2|1;|Yes|No"
                );
            lst.Add(p);

            // This config has only two parts, with no flag part after the slot.
            p = new Parameter("01Pq08"
                , "Re-imbursement of Medical Expenses"
                , null
                , null
                , pfcSalPrqMedReImb
                , "N", "Y", "N"
                , "1;Amt1"
                );
            lst.Add(p);

            // The code jumps from 01Pq08 to 01Pq19. Nothing in this constructor requires codes to
            // be consecutive. Only a repeated non-null P_Fix_Cd stops construction.
            p = new Parameter("01Pq19"
                , "Others"
                , null
                , null
                , pfcSalPrqOthers
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);
            #endregion SPQ101-120

            #region "Non Salary Items - Statement Of Income / Section A (Official)"
            // The only row in its region. Its flags are all "N", unlike the "N", "N", "Y" of the
            // "dg" rows 01Al09, 01Al10 and 01Pq19 before it. A "dg" config therefore comes with
            // more than one flag pattern in this file.
            p = new Parameter("01Dn01"
                , "Deductions"
                , null
                , null
                , pfcSalDdnOthr
                , "N", "N", "N"
                , "dg;dt2"
                );
            lst.Add(p);
            #endregion SND101

            #region "HOUSES - ANNEXURES"
            #region "SOP"
            // Ten-argument form with both PropertyGridPrefix and a tenth text. The child that
            // follows passes flags but no fifth argument, a different shape from the Salary
            // children, which pass null flags.
            p = new Parameter("02S101"
                , "Interest on Borrowed Capital"
                , null
                , null
                , pfcSopDedIntBC
                , "N", "Y", "Y"
                , PropertyGridPrefix
                , "HP, OHP - Interest on Borrowed Capital"
                );
            lst.Add(p);

            // Unlike "12;O_Amt2;V" at 0303DCS0101, the config "10;O_Amt2" ends after the slot. A
            // split on ';' yields two parts, "10" and "O_Amt2". This child also passes its own
            // flags, "N", "Y" and "N".
            p = new Parameter("02S10101"
                , "Interest after 1/4/1999 in above Amount Rs."
                , null
                , null
                , null
                , "N", "Y", "N"
                , "10;O_Amt2"
                );
            // Set after construction. Both interest children here, 02S10101 and 02O10101, use 435.
            p.mDgvcWidth = 435;
            lst.Add(p);

            // Closes the SOP region, which holds three rows: a parent that passes
            // PropertyGridPrefix, its single child, and this "dg" row with its own tenth text.
            p = new Parameter("02S102"
                , "Others"
                , null
                , null
                , pfcSopDedOther
                , "N", "N", "Y"
                , "dg;dt2"
                , "HP, OHP - Other Deductions (24)"
                );
            lst.Add(p);
            #endregion SOP

            #region "OHP"
            // The config "prm;" splits on ';' into "prm" and an empty string, two parts, where
            // 02S101 passes PropertyGridPrefix. The two interest parents therefore differ in
            // config even though their flags match.
            p = new Parameter("02O101"
                , "Interest on Borrowed Capital"
                , null
                , null
                , pfcOhpDedIntBC
                , "N", "Y", "Y"
                , "prm;"
                , "HP, SOP - Interest on Borrowed Capital"
                );
            lst.Add(p);

            // Mirrors 02S10101 apart from its code and a label that ends in "Rs./-" instead of
            // "Rs.". The config "10;O_Amt2" and the flags are the same.
            p = new Parameter("02O10101"
                , "Interest after 1/4/1999 in above Amount Rs./-"
                , null
                , null
                , null
                , "N", "Y", "N"
                , "10;O_Amt2"
                );
            // Moving this line above the "new" for 02O10101 would set the width of 02O101 instead,
            // because p would still refer to that earlier object, which is already in the list.
            p.mDgvcWidth = 435;
            lst.Add(p);

            p = new Parameter("02O102"
                , "Others"
                , null
                , null
                , pfcOhpDedOther
                , "N", "N", "Y"
                , "dg;dt2"
                , "HP, SOP - Other Deductions (24)"
                );
            lst.Add(p);

            // A '*' row in the OHP region, built with the ten-argument form and the literal fifth
            // argument "02O_Tds". It is the last house-property row. Business rows follow.
            p = new Parameter("02O203"
                , "*TDS on House Property"
                , null
                , null
                , "02O_Tds"
                , null
                , null
                , null
                , null
                , "HP, OHP - TDS"
                );
            lst.Add(p);
            #endregion OHP
            #endregion HpAnx

            #region "BUSINESS - ANNEXURES"
            #region "A - Net Profit/Loss before tax as per P&L A/c"
            // In this block the third argument is padded with spaces to four characters ("1.  ",
            // "11. ", "37. "). Several rows share one value (three use "37. ", eleven use "4.  "),
            // so it does not identify a row.
            p = new Parameter("030101"
                , "Net Profit/Loss before tax as per P&L A/c"
                , "1.  "
                , null
                , pfcBpPLNetCnsldtd
                , null
                , null
                , null
                , null
                , "(B&P) Business Income"
                );
            lst.Add(p);

            // Ten-argument form with a null tenth argument, unlike 030101, which passes "(B&P)
            // Business Income". From here to the end of this block, every row passes null in the
            // tenth position.
            p = new Parameter("030102"
                , "Net Profit/Loss from speculative business included in P&L A/c"
                , "2.  "
                , null
                , pfcBpPLSpecIncm
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            // The third argument "11. " does not follow code order. 030103 sits between "2.  " and
            // the "37. " rows, so sorting by code and sorting by this text give different orders.
            p = new Parameter("030103"
                , "Depreciation debited included in P&L A/c"
                , "11. "
                , null
                , pfcBpPLDprctn
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            // First of the three rows 030104 to 030106, which share "37. " and differ only in
            // code, label and fifth argument.
            p = new Parameter("030104"
                , "Net Profit/Loss from business or profession after applying Rule 7A"
                , "37. "
                , null
                , pfcBpPL_R7A
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030105"
                , "Net Profit/Loss from business or profession after applying Rule 7B"
                , "37. "
                , null
                , pfcBpPL_R7B
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030106"
                , "Net Profit/Loss from business or profession after applying Rule 7C"
                , "37. "
                , null
                , pfcBpPL_R7C
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            // First of the eleven "4.  " rows, 030110 to 030120. Codes 030107 to 030109 are not
            // used, and the gap has no effect on construction because codes are only checked for
            // repeats.
            p = new Parameter("030110"
                , "Profit/loss included in P&L A/c - 1st Sch."
                , "4.  "
                , null
                , pfcBpPL1st
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030111"
                , "Profit/loss included in P&L A/c u/s 44AD"
                , "4.  "
                , null
                , pfcBpPL44AD
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030112"
                , "Profit/loss included in P&L A/c u/s 44AE"
                , "4.  "
                , null
                , pfcBpPL44AE
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030113"
                , "Profit/loss included in P&L A/c u/s 44AF"
                , "4.  "
                , null
                , pfcBpPL44AF
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030114"
                , "Profit/loss included in P&L A/c u/s 44BB"
                , "4.  "
                , null
                , pfcBpPL44BB
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030115"
                , "Profit/loss included in P&L A/c u/s 44BBA"
                , "4.  "
                , null
                , pfcBpPL44BBA
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030116"
                , "Profit/loss included in P&L A/c u/s 44BBB"
                , "4.  "
                , null
                , pfcBpPL44BBB
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030117"
                , "Profit/loss included in P&L A/c u/s 44B"
                , "4.  "
                , null
                , pfcBpPL44B
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030118"
                , "Profit/loss included in P&L A/c u/s 44D"
                , "4.  "
                , null
                , pfcBpPL44D
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030119"
                , "Profit/loss included in P&L A/c u/s 44DA"
                , "4.  "
                , null
                , pfcBpPL44DA
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030120"
                , "Profit/loss included in P&L A/c u/c XII-G"
                , "4.  "
                , null
                , pfcBpPLXIIG
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            // First of the four "5.  " rows, 030121 to 030124, which end this block.
            p = new Parameter("030121"
                , "Exempt Income Cr.to P&L A/c - Agricultural Income"
                , "5.  "
                , null
                , pfcBpPLAgriI
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030122"
                , "Exempt Income Cr.to P&L A/c - Share of income from firms"
                , "5.  "
                , null
                , pfcBpPLFirmIncm
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030123"
                , "Exempt Income Cr.to P&L A/c - Share of income from AOP/BOI"
                , "5.  "
                , null
                , pfcBpPLAopBoi
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("030124"
                , "Exempt Income Cr.to P&L A/c - Others"
                , "5.  "
                , null
                , pfcBpPLOthrIncm
                , null
                , null
                , null
                , null
                );
            lst.Add(p);
            #endregion BP01

            #region "B - Income not credited to Profit & Loss Account"
            // Ten arguments: flags "N", "Y" and "N", then null ninth and tenth values. The six
            // literal-coded rows 0302ICS01 to 0302ICS06 share this exact shape. The fifth argument
            // spells "Ics" in mixed case where the code has "ICS", so the two are different
            // strings.
            p = new Parameter("0302ICS01"
                , "Dividend"
                , null
                , null
                , "0302IcsDiv"
                , "N", "Y", "N"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("0302ICS02"
                , "Income Tax Refund"
                , null
                , null
                , "0302IcsITRef"
                , "N", "Y", "N"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("0302ICS03"
                , "Excess Provision of I Tax written back"
                , null
                , null
                , "0302IcsXcesIt"
                , "N", "Y", "N"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("0302ICS04"
                , "Rent"
                , null
                , null
                , "0302IcsRent"
                , "N", "Y", "N"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("0302ICS05"
                , "Profit on Sale of Fixed Assets"
                , null
                , null
                , "0302IcsFa"
                , "N", "Y", "N"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("0302ICS06"
                , "Profit on Sale of Shares"
                , null
                , null
                , "0302IcsShr"
                , "N", "Y", "N"
                , null
                , null
                );
            lst.Add(p);

            // Uses a named constant where 0302ICS01 to 0302ICS06 pass literals. It adds "dg;dt2"
            // and a tenth text, which makes it the only row in this region with a config.
            p = new Parameter("0302ICS07"
                , "Others"
                , null
                , null
                , pfcBpIcsOthers
                , "N", "N", "Y"
                , "dg;dt2"
                , "(B&P) Less :- ICS  (Others)"
                );
            lst.Add(p);
            #endregion BP02

            #region "C - Expenditure debited to Profit & Loss Account"
            // Each DCS parent's third argument names a section, and its child rows repeat it. The
            // 35A and 35AB children start at O_Amt2, while the 35D children start at O_Amt1.
            p = new Parameter("0303DCS01"
                , "Expdtr. on Acquisition of Patent/Copy Rights"
                , "35A"
                , null
                , pfcBpDcs_35A
                , "N", "Y", "Y"
                , PropertyGridPrefix
                );
            lst.Add(p);

            // Repeats "35A" from its parent and uses the O_Amt prefix. The first part is "12" here
            // and "10" in 02S10101, although both children store an amount on O_Amt2.
            p = new Parameter("0303DCS0101"
                , "Amount Debited to Profit & Loss Account Rs."
                , "35A"
                , null
                , null
                , null
                , null
                , null
                , "12;O_Amt2;V"
                );
            p.mDgvcWidth = 477;
            lst.Add(p);

            // Parent flags "N", "Y", "Y", as on 0303DCS01. The 35D parent below passes "N", "N",
            // "Y" instead, so parents in one block do not all share flags.
            p = new Parameter("0303DCS02"
                , "Expenditure on account of Know-How"
                , "35AB"
                , null
                , pfcBpDcs_35AB
                , "N", "Y", "Y"
                , PropertyGridPrefix
                );
            lst.Add(p);

            // An amount child with the same config as 0303DCS0101. Two rows under different
            // parents can carry identical configs, because configs are never checked for repeats
            // here.
            p = new Parameter("0303DCS0201"
                , "Amount Debited to Profit & Loss Account Rs."
                , "35AB"
                , null
                , null
                , null
                , null
                , null
                , "12;O_Amt2;V"
                );
            // 255 + 222 = 477, the width given to a lone child row such as 0303DCS0101. The same
            // 255/222 pair appears under 80P and 80U.
            p.mDgvcWidth = 255;
            lst.Add(p);

            // Its fourth part "0|3|6" breaks the 0|1|2 and 0|2|1 patterns of the other choice
            // lists. Paired by position with "|1/3rd|1/6th", the values are 3 for "1/3rd" and 6
            // for "1/6th", not 1 and 2.
            p = new Parameter("0303DCS0202"
                , "Know How Rate  ...  1/3  OR 1/6  ... <3/6>"
                , "35AB"
                , null
                , null
                , null
                , null
                , null
                , "1;O_Amt3;F;0|3|6;|1/3rd|1/6th"
                );
            // Three values (0, 3, 6) and three labels (empty, 1/3rd, 1/6th).
            p.mDgvcWidth = 222;
            lst.Add(p);

            // 35D parent with flags "N", "N", "Y", which differ from the "N", "Y", "Y" of 35A and
            // 35AB. Its three children start at O_Amt1.
            p = new Parameter("0303DCS03"
                , "Amortisation of Preliminary Expenses"
                , "35D"
                , null
                , pfcBpDcs_35D
                , "N", "N", "Y"
                , PropertyGridPrefix
                );
            lst.Add(p);

            // O_Amt1 appears here for the first time as a child slot. The first part is "10",
            // while the 35A and 35AB amount children use "12".
            p = new Parameter("0303DCS0301"
                , "Preliminary Expenses to be Amortised Rs."
                , "35D"
                , null
                , null
                , null
                , null
                , null
                , "10;O_Amt1;V"
                );
            // 160 + 157 + 160 = 477, the same total as the 255/222 pairs and the lone child rows.
            p.mDgvcWidth = 160;
            lst.Add(p);

            // No comes before Yes, as at 01Al0201, so "0|1|2" with "|No|Yes" pairs No with 1 and
            // Yes with 2. The label's "<Y>es / <N>o" shows Y first, but the list itself puts No
            // first.
            p = new Parameter("0303DCS0302"
                , "Prior To 31/03/98   ...   <Y>es / <N>o"
                , "35D"
                , null
                , null
                , null
                , null
                , null
                , "1;O_Amt2;F;0|1|2;|No|Yes"
                );
            p.mDgvcWidth = 157;
            lst.Add(p);

            // This config has four parts, with an extra "N" before the final "V". 0621101 uses the
            // same shape.
            p = new Parameter("0303DCS0303"
                , "Higher of Capital Employed/Cost of Project"
                , "35D"
                , null
                , null
                , null
                , null
                , null
                , "10;O_Amt3;N;V"
                );
            // Same 160 as 0303DCS0301, so the first and third 35D children have equal widths on
            // either side of the middle row's 157.
            p.mDgvcWidth = 160;
            lst.Add(p);

            // Eight-argument form, with the three flags and nothing after them. No child rows
            // follow it, unlike the other DCS rows that pass section text in the third argument.
            p = new Parameter("0303DCS04"
                , "Amortisation of Volutary Retirement Scheme"
                , "35DDA"
                , null
                , pfcBpDcs_35DDA
                , "N", "Y", "N"
                );
            lst.Add(p);

            // The only DCS row with a non-null fourth argument, "BP". It passes both
            // PropertyGridPrefix and a tenth text. Its child repeats "40(b)" but leaves the fourth
            // argument null.
            p = new Parameter("0303DCS07"
                , "Salary/Bonus/Commission/Remunrtn. to Partner"
                , "40(b)"
                , "BP"
                , pfcBpDcs_40b
                , "N", "Y", "Y"
                , PropertyGridPrefix
                , "(B&P) DCS - Salary/Bonus/Comn./Rmunrtn. to Partner"
                );
            lst.Add(p);

            // Amount child on O_Amt2 with first part "10", unlike the "12" of the 35A and 35AB
            // children.
            p = new Parameter("0303DCS0701"
                , "Enter the Actual Amount to be Deducted Rs."
                , "40(b)"
                , null
                , null
                , null
                , null
                , null
                , "10;O_Amt2;V"
                );
            p.mDgvcWidth = 477;
            lst.Add(p);

            // Eight-argument form with a null third argument. From here to 0303DCS15 no section
            // text is passed, and the codes skip 09 and 10.
            p = new Parameter("0303DCS08"
                , "Interest To Partners"
                , null
                , null
                , pfcBpDcs_Int2P
                , "N", "Y", "N"
                );
            lst.Add(p);

            // Literal fifth argument "0303DcsProvTx". This block mixes named constants (DCS08,
            // DCS12) with literals (DCS11, DCS13 to DCS15).
            p = new Parameter("0303DCS11"
                , "Provision for Taxation"
                , null
                , null
                , "0303DcsProvTx"
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("0303DCS12"
                , "Donation"
                , null
                , null
                , pfcBpDcs_Donatn
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("0303DCS13"
                , "Provision for Gratuity"
                , null
                , null
                , "0303_Prov4Grat"
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("0303DCS14"
                , "Loss on Sale of Fixed Assets"
                , null
                , null
                , "0303_FaLoss"
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("0303DCS15"
                , "Motor Car Expenses for Personal Use"
                , null
                , null
                , "0303_MCpUse"
                , "N", "Y", "N"
                );
            lst.Add(p);

            // Closing "dg;dt2" row of the DCS block, with a tenth text like 0302ICS07's. The two
            // "Others" rows differ only in code, label, constant and text.
            p = new Parameter("0303DCS16"
                , "Others"
                , null
                , null
                , pfcBpDcsOthers
                , "N", "N", "Y"
                , "dg;dt2"
                , "(B&P) Add  :- DCS  (Others)"
                );
            lst.Add(p);
            #endregion BP03

            #region "D - Deductions allowable u/s"
            // The label is just the section reference "10A". These four rows pass no third
            // argument, so the section appears only in the label. All four use the eight-argument
            // form with "N", "Y", "N".
            p = new Parameter("031501"
                , "10A"
                , null
                , null
                , pfcBpDedn10_A
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031502"
                , "10AA"
                , null
                , null
                , pfcBpDedn10_AA
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031503"
                , "10B"
                , null
                , null
                , pfcBpDedn10_B
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031504"
                , "10BA"
                , null
                , null
                , pfcBpDedn10_BA
                , "N", "Y", "N"
                );
            lst.Add(p);
            #endregion BP0315

            #region "E - Incomes chargeable at Special rate"
            // Special-rate rows use the same eight-argument form. Codes run 01 to 06, then 10, 12,
            // 14, 16 and 20, and finally 50, with gaps between.
            p = new Parameter("031601"
                , "u/s 44AD"
                , null
                , null
                , pfcBpG44_AD
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031602"
                , "u/s 44AE"
                , null
                , null
                , pfcBpG44_AE
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031603"
                , "u/s 44AF"
                , null
                , null
                , pfcBpG44_AF
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031604"
                , "u/s 44BB"
                , null
                , null
                , pfcBpG44_BB
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031605"
                , "u/s 44BBA"
                , null
                , null
                , pfcBpG44_BBA
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031606"
                , "u/s 44BBB"
                , null
                , null
                , pfcBpG44_BBB
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031610"
                , "u/s 44B"
                , null
                , null
                , pfcBpG44_B
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031612"
                , "u/s 44D"
                , null
                , null
                , pfcBpG44_D
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031614"
                , "u/s 44DA"
                , null
                , null
                , pfcBpG44_DA
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031616"
                , "Chapter XII-G"
                , null
                , null
                , pfcBpG44_XiiG
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031620"
                , "First Schedule of IT-Act"
                , null
                , null
                , pfcBpG44_1st
                , "N", "Y", "N"
                );
            lst.Add(p);

            // The block's only "dg" row. It names dt3 rather than dt2 and passes "N" for all three
            // flags.
            p = new Parameter("031650"
                , "Others"
                , null
                , null
                , pfcBpG_Othrs
                , "N", "N", "N"
                , "dg;dt3"
                );
            lst.Add(p);

            #endregion BP0316

            #region "F - Deduction u/s 33"
            // Eight-argument rows whose label is a section reference, as in the 10A block. There
            // are seven of them, 031701 to 031707, with no third argument.
            p = new Parameter("031701"
                , "33AB"
                , null
                , null
                , pfcBpDi33_AB
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031702"
                , "33ABA"
                , null
                , null
                , pfcBpDi33_ABA
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031703"
                , "35ABB"
                , null
                , null
                , pfcBpDi35_ABB
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031704"
                , "41"
                , null
                , null
                , pfcBpDi41
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031705"
                , "72A"
                , null
                , null
                , pfcBpDi72_A
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031706"
                , "80HHD"
                , null
                , null
                , pfcBpDi80_HHD
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("031707"
                , "80IA"
                , null
                , null
                , pfcBpDi80_IA
                , "N", "Y", "N"
                );
            lst.Add(p);
            #endregion BP0317

            #region "G - Adjustment of Losses - Annexure I Adjustment"
            #region "x - Annexure I Adjustment - To be Added"
            // The third argument "7. (+)" keeps the item number and the sign together. Later rows
            // drop the space before the sign, as in "19.(+)", so these strings vary in length.
            p = new Parameter("031901"
                , "Expenses debited to P&L A/c considered seperately"
                , "7. (+)"
                , null, pfcBpAD_Ecs
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            p = new Parameter("031902"
                , "Expenses debited to P&L A/c relate to Exempt Income"
                , "8. (+)"
                , null
                , pfcBpAD_ExpXmpt
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            p = new Parameter("031903"
                , "Depreciation allowable u/s 32(1)(i)"
                , "12ii.(-)"
                , null
                , pfcBpAD_Dpr32_1i
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);


            // No space between "19." and "(+)", unlike "7. (+)" and "8. (+)" above.
            p = new Parameter("031904"
                , "Interest disallowable u/s 23 of MS and MED Act, 2006"
                , "19.(+)"
                , null
                , pfcBpAD_23MsMed
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            p = new Parameter("031905"
                , "Any other Addition u/s 28 to 44DA"
                , "22.(+)"
                , null
                , pfcBpAD_28_44DA
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            p = new Parameter("031906"
                , "Any other Income/Expense not included/allowable"
                , "23.(+)"
                , null
                , pfcBpAD_NonPL_Ie
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);
            #endregion BP0319

            #region "y - Annexure I Adjustment - To be Deducted"
            // First row of the deducted set. Its "25.(-)" uses the compact form with no space.
            p = new Parameter("031907"
                , "Deduction allowable u/s 32(1)(iii)"
                , "25.(-)"
                , null, pfcBpAD_Ded32_1iii
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            // The only "prm" parent in this block, with the O_Amt1 slot and flags "N", "Y", "Y".
            // Its single child follows.
            p = new Parameter("031908"
                , "Amount debited to Profit & Loss Account u/s 35AC"
                , "29.(-)"
                , null
                , pfcBpAD_35AC
                , "N", "Y", "Y"
                , "prm;O_Amt1;V"
                );
            lst.Add(p);

            // Passes the flags "N", "Y", "Y", like its parent, where most child rows pass null
            // flags. Its third argument is null, although the parent passes "29.(-)".
            p = new Parameter("03190801"
                , "Amount allowable as deduction"
                , null
                , null
                , null
                , "N", "Y", "Y"
                , "12;O_Amt2;V"
                );
            p.mDgvcWidth = 477;
            lst.Add(p);

            p = new Parameter("031909"
                , "Any other amount allowable as Deduction"
                , "30.(-)"
                , null
                , pfcBpAD_DedOthr
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            // The rows 031910 to 031914 number their third argument from "35i.1.(-)" to
            // "35i.5.(-)". 031915 and 031917 put a space before "(-)" ("35ii. (-)", "35iv. (-)"),
            // while 031916 does not.
            p = new Parameter("031910"
                , "Deduction u/s 10A - STP"
                , "35i.1.(-)"
                , null
                , pfcBpAD_10aStp
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            p = new Parameter("031911"
                , "Deduction u/s 10A - EHTP"
                , "35i.2.(-)"
                , null
                , pfcBpAD_10aEhtp
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            p = new Parameter("031912"
                , "Deduction u/s 10A - FTZ"
                , "35i.3.(-)"
                , null
                , pfcBpAD_10aFtz
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            p = new Parameter("031913"
                , "Deduction u/s 10A - EPZ"
                , "35i.4.(-)"
                , null
                , pfcBpAD_10aEpz
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            p = new Parameter("031914"
                , "Deduction u/s 10A - SEZ"
                , "35i.5.(-)"
                , null
                , pfcBpAD_10aSez
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            p = new Parameter("031915"
                , "Deduction u/s 10AA"
                , "35ii. (-)"
                , null
                , pfcBpAD_10aa
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            p = new Parameter("031916"
                , "Deduction u/s 10B"
                , "35iii.(-)"
                , null
                , pfcBpAD_10b
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            p = new Parameter("031917"
                , "Deduction u/s 10BA"
                , "35iv. (-)"
                , null
                , pfcBpAD_10ba
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);
            #endregion BP0319

            #region "z - Adjustment of Losses - All Other Income - START"
            #region "Sch.35"
            // The section-35 rows use the eight-argument form with a section reference as the
            // label. None of the six passes a third argument.
            p = new Parameter("032001"
                , "35(1)(i)"
                , null
                , null
                , pfcBp35_1_1
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("032002"
                , "35(1)(ii)"
                , null
                , null
                , pfcBp35_1_2
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("032003"
                , "35(1)(iii)"
                , null
                , null
                , pfcBp35_1_3
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("032004"
                , "35(1)(iv)"
                , null
                , null
                , pfcBp35_1_4
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("032005"
                , "35(2AA)"
                , null
                , null
                , pfcBp35_2AA
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("032006"
                , "35(2AB)"
                , null
                , null
                , pfcBp35_2AB
                , "N", "Y", "N"
                );
            lst.Add(p);
            #endregion BP0320

            #region "Sch.36"
            // From here the trailing number rises by one per row, 13 to 60, in line order through
            // Sch.36, 37, 40, 40A and 43B, ending at 032165. Leading spaces in these labels are
            // part of the string, so trimming them changes the text.
            p = new Parameter("032100"
                , "U/s 36-Insurance Premium against damage of stocks"
                , null
                , null
                , pfcBpOi_36InsDmg
                , "N", "Y", "N"
                , null
                , null
                , 13
                );
            lst.Add(p);


            // Trailing number 14, one more than 032100's 13. For Sch.36 the number equals the last
            // two digits of the code plus 13: 032101 gives 14 and 032114 gives 27.
            p = new Parameter("032101"
                , "       Insurance Premium on Health of employees"
                , null
                , null
                , pfcBpOi_36InsHlth
                , "N", "Y", "N"
                , null
                , null
                , 14
                );
            lst.Add(p);


            p = new Parameter("032102"
                , "       Bonus or Commission to an employee"
                , null
                , null
                , pfcBpOi_36EyBonus
                , "N", "Y", "N"
                , null
                , null
                , 15
                );
            lst.Add(p);


            p = new Parameter("032103"
                , "       Interest paid iro borrowed Capital"
                , null
                , null
                , pfcBpOi_36IntBc
                , "N", "Y", "N"
                , null
                , null
                , 16
                );
            lst.Add(p);


            p = new Parameter("032104"
                , "       Discount on a zero coupon bond"
                , null
                , null
                , pfcBpOi_36ZeroCb
                , "N", "Y", "N"
                , null
                , null
                , 17
                );
            lst.Add(p);


            p = new Parameter("032105"
                , "       Contribution to Recognised PF"
                , null
                , null
                , pfcBpOi_36Rpf
                , "N", "Y", "N"
                , null
                , null
                , 18
                );
            lst.Add(p);


            p = new Parameter("032106"
                , "       Contribution to approved superannuation fund"
                , null
                , null
                , pfcBpOi_36Asf
                , "N", "Y", "N"
                , null
                , null
                , 19
                );
            lst.Add(p);


            p = new Parameter("032107"
                , "       Contribution to approved Gratuity"
                , null
                , null
                , pfcBpOi_36Gratty
                , "N", "Y", "N"
                , null
                , null
                , 20
                );
            lst.Add(p);


            p = new Parameter("032108"
                , "       Contribution to other Fund"
                , null
                , null
                , pfcBpOi_36OthrF
                , "N", "Y", "N"
                , null
                , null
                , 21
                );
            lst.Add(p);


            // A worked case of the Sch.36 offset: code 032109 ends in 09, and 09 plus 13 gives the
            // trailing 22.
            p = new Parameter("032109"
                , "       Amount of Bad & Doubtful Debts"
                , null
                , null
                , pfcBpOi_36BdDebt
                , "N", "Y", "N"
                , null
                , null
                , 22
                );
            lst.Add(p);


            p = new Parameter("032110"
                , "       Provision for Bad & Doubtful Debts"
                , null
                , null
                , pfcBpOi_36ProvBdd
                , "N", "Y", "N"
                , null
                , null
                , 23
                );
            lst.Add(p);


            p = new Parameter("032111"
                , "       Amount transferred to Special Reserve"
                , null
                , null
                , pfcBpOi_36SpclRsrv
                , "N", "Y", "N"
                , null
                , null
                , 24
                );
            lst.Add(p);


            p = new Parameter("032112"
                , "       Expndtr. for promoting Fly.planning"
                , null
                , null
                , pfcBpOi_36FlyPlng
                , "N", "Y", "N"
                , null
                , null
                , 25
                );
            lst.Add(p);


            p = new Parameter("032113"
                , "       Sum from employee as contribution to any fund"
                , null
                , null
                , pfcBpOi_36Esi
                , "N", "Y", "N"
                , null
                , null
                , 26
                );
            lst.Add(p);


            p = new Parameter("032114"
                , "       Any other disallowance"
                , null
                , null
                , pfcBpOi_36OthrDa
                , "N", "Y", "N"
                , null
                , null
                , 27
                );
            lst.Add(p);
            #endregion BP0321

            #region "Sch.37"
            // Sch.37 codes restart at 20 while the number continues at 28, so the offset between
            // code and number drops from 13 to 8. 032120 gives 28, and 032127 gives 35.
            p = new Parameter("032120"
                , "U/s 37-Expndtr. of Personal nature"
                , null
                , null
                , pfcBpOi_37Prsnl
                , "N", "Y", "N"
                , null
                , null
                , 28
                );
            lst.Add(p);


            p = new Parameter("032121"
                , "       Expndtr. on Advertisement"
                , null
                , null
                , pfcBpOi_37Advtsmt
                , "N", "Y", "N"
                , null
                , null
                , 29
                );
            lst.Add(p);


            p = new Parameter("032122"
                , "       Penalty/Fine for violation of any law"
                , null
                , null
                , pfcBpOi_37FineL
                , "N", "Y", "N"
                , null
                , null
                , 30
                );
            lst.Add(p);


            p = new Parameter("032123"
                , "       Any other Penalty/Fine"
                , null
                , null
                , pfcBpOi_37FineOthr
                , "N", "Y", "N"
                , null
                , null
                , 31
                );
            lst.Add(p);


            p = new Parameter("032124"
                , "       Expenditure on offence"
                , null
                , null
                , pfcBpOi_37Offns
                , "N", "Y", "N"
                , null
                , null
                , 32
                );
            lst.Add(p);


            p = new Parameter("032125"
                , "       Liability of contingent nature"
                , null
                , null
                , pfcBpOi_37Contgnt
                , "N", "Y", "N"
                , null
                , null
                , 33
                );
            lst.Add(p);


            p = new Parameter("032126"
                , "       Income not forming part of Total Income"
                , null
                , null
                , pfcBpOi_37NotTI
                , "N", "Y", "N"
                , null
                , null
                , 34
                );
            lst.Add(p);


            p = new Parameter("032127"
                , "       Any other amount Disallowable u/s 37"
                , null
                , null
                , pfcBpOi_37OthrNa
                , "N", "Y", "N"
                , null
                , null
                , 35
                );
            lst.Add(p);
            #endregion BP0321

            #region "Sch.40"
            // Sch.40 starts at code 032130 with number 36, so the offset drops to 6 (30 plus 6).
            // 032137 gives 43.
            p = new Parameter("032130"
                , "U/s 40-Provisions of Chapter XVII-B"
                , null
                , null
                , pfcBpOi_40ProvChap
                , "N", "Y", "N"
                , null
                , null
                , 36
                );
            lst.Add(p);


            p = new Parameter("032131"
                , "       Paid as STT"
                , null
                , null
                , pfcBpOi_40Stt
                , "N", "Y", "N"
                , null
                , null
                , 37
                );
            lst.Add(p);


            p = new Parameter("032132"
                , "       Paid as FBT"
                , null
                , null
                , pfcBpOi_40Fbt
                , "N", "Y", "N"
                , null
                , null
                , 38
                );
            lst.Add(p);


            p = new Parameter("032133"
                , "       Tax assessed on the basis of Profits"
                , null
                , null
                , pfcBpOi_40OnProfit
                , "N", "Y", "N"
                , null
                , null
                , 39
                );
            lst.Add(p);


            p = new Parameter("032134"
                , "       Paid as Wealth Tax"
                , null
                , null
                , pfcBpOi_40Wtx
                , "N", "Y", "N"
                , null
                , null
                , 40
                );
            lst.Add(p);


            p = new Parameter("032135"
                , "       Interest/Salary/Bonus to partner"
                , null
                , null
                , pfcBpOi_40Isbc
                , "N", "Y", "N"
                , null
                , null
                , 41
                );
            lst.Add(p);


            p = new Parameter("032136"
                , "       Any other disallowance"
                , null
                , null
                , pfcBpOi_40OthrDa
                , "N", "Y", "N"
                , null
                , null
                , 42
                );
            lst.Add(p);


            p = new Parameter("032137"
                , "       Disallowed in preceding Prvs.Yr."
                , null
                , null
                , pfcBpOi_40PrvsYr
                , "N", "Y", "N"
                , null
                , null
                , 43
                );
            lst.Add(p);
            #endregion BP0321

            #region "Sch.40A"
            // Sch.40A: 032140 carries 44, an offset of 4. The four indented rows after it run from
            // 45 to 48.
            p = new Parameter("032140"
                , "U/s 40A-Paid to persons specified in Sec.40A(2)(b)"
                , null
                , null
                , pfcBpOi_40aPersn
                , "N", "Y", "N"
                , null
                , null
                , 44
                );
            lst.Add(p);


            // The label and the following null share one line. The call still passes eleven
            // arguments, the same as its neighbours.
            p = new Parameter("032141"
                , "        Amount in excess of Rs.20,000/=", null
                , null
                , pfcBpOi_40aXcs20K
                , "N", "Y", "N"
                , null
                , null
                , 45
                );
            lst.Add(p);


            p = new Parameter("032142"
                , "        Provision for payment of Gratuity"
                , null
                , null
                , pfcBpOi_40aGraty
                , "N", "Y", "N"
                , null
                , null
                , 46
                );
            lst.Add(p);


            p = new Parameter("032143"
                , "        Paid by assessee as an Employer to any fund"
                , null
                , null
                , pfcBpOi_40aAopBoi
                , "N", "Y", "N"
                , null
                , null
                , 47
                );
            lst.Add(p);


            p = new Parameter("032144"
                , "        Any other disallowance"
                , null
                , null
                , pfcBpOi_40aOthrDa
                , "N", "Y", "N"
                , null
                , null
                , 48
                );
            lst.Add(p);
            #endregion BP0321

            #region "Sch.43B"
            // Sch.43B: 032150 carries 49, an offset of minus 1. Codes 032151 to 032155 run from 50
            // to 54.
            p = new Parameter("032150"
                , "U/s 43B-Sum in the nature of Tax, duty etc."
                , null
                , null
                , pfcBpOi_43bTdcf
                , "N", "Y", "N"
                , null
                , null
                , 49
                );
            lst.Add(p);


            p = new Parameter("032151"
                , "        Contribution to any Fund"
                , null
                , null
                , pfcBpOi_43bPfSf
                , "N", "Y", "N"
                , null
                , null
                , 50
                );
            lst.Add(p);


            p = new Parameter("032152"
                , "        Sum to an employee as Bonus/Commission"
                , null
                , null
                , pfcBpOi_43bBonus
                , "N", "Y", "N"
                , null
                , null
                , 51
                );
            lst.Add(p);


            p = new Parameter("032153"
                , "        Sum as Interest on any Loan"
                , null
                , null
                , pfcBpOi_43bLoanInt
                , "N", "Y", "N"
                , null
                , null
                , 52
                );
            lst.Add(p);


            p = new Parameter("032154"
                , "        Sum as Interest on any Sch.Bank Loan"
                , null
                , null
                , pfcBpOi_43bIntBank
                , "N", "Y", "N"
                , null
                , null
                , 53
                );
            lst.Add(p);


            p = new Parameter("032155"
                , "        Sum towards Leave encashment"
                , null
                , null
                , pfcBpOi_43bLvEncsh
                , "N", "Y", "N"
                , null
                , null
                , 54
                );
            lst.Add(p);


            // The code jumps to 032160 while the number continues from 54 to 55, so this second
            // 43B group has an offset of minus 5. Its last row, 032165, carries 60.
            p = new Parameter("032160"
                , "Dr.to P&L u/s 43B - Sum in the nature of Tax, duty etc."
                , null
                , null
                , pfcBpOi_43bDrTdcf
                , "N", "Y", "N"
                , null
                , null
                , 55
                );
            lst.Add(p);


            // Indented with fewer leading spaces than the 032151 to 032155 labels. The text after
            // the spaces repeats theirs, so only the spacing and the code tell the two sets apart.
            p = new Parameter("032161"
                , "      Contribution to any Fund"
                , null
                , null
                , pfcBpOi_43bDrPfSf
                , "N", "Y", "N"
                , null
                , null
                , 56
                );
            lst.Add(p);


            p = new Parameter("032162"
                , "      Sum to an employee as Bonus/Commission"
                , null
                , null
                , pfcBpOi_43bDrBonus
                , "N", "Y", "N"
                , null
                , null
                , 57
                );
            lst.Add(p);


            p = new Parameter("032163"
                , "      Sum as Interest on any Loan"
                , null
                , null
                , pfcBpOi_43bDrLoanInt
                , "N", "Y", "N"
                , null
                , null
                , 58
                );
            lst.Add(p);


            p = new Parameter("032164"
                , "      Sum as Interest on any Sch.Bank Loan"
                , null
                , null
                , pfcBpOi_43bDrIntBank
                , "N", "Y", "N"
                , null
                , null
                , 59
                );
            lst.Add(p);


            p = new Parameter("032165"
                , "      Sum towards Leave encashment"
                , null
                , null
                , pfcBpOi_43bDrLvEncsh
                , "N", "Y", "N"
                , null
                , null
                , 60
                );
            lst.Add(p);
            #endregion BP0321
            #endregion BP0321
            #endregion

            #region "Book Profit"
            // Every Book Profit and Misc row passes 60 as the trailing number, the same as the
            // last Sch.43B row. The "Others" rows use the "dg" form instead and pass no number.
            p = new Parameter("033101"
                , "Income Tax paid or payable or its provision (othr than FBT)"
                , "Add  (+)"
                , null, pfcBpBukA_ItxPd
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            // The third argument "     (+)" is five spaces plus "(+)", eight characters in all.
            // That is the same length as "Add  (+)" on 033101, so the sign sits at the same
            // character position whether or not the word appears.
            p = new Parameter("033102"
                , "Reserve (except reserve u/s 33AC)"
                , "     (+)"
                , null, pfcBpBukA_Rsrve
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            p = new Parameter("033103"
                , "Provisions for unascertained liability"
                , "     (+)"
                , null, pfcBpBukA_ProvUL
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            p = new Parameter("033104"
                , "Provisions for loss of subsidiary companies"
                , "     (+)"
                , null, pfcBpBukA_ProvLosSc
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            p = new Parameter("033105"
                , "Dividend paid or proposed"
                , "     (+)"
                , null, pfcBpBukA_DivPd
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            p = new Parameter("033106"
                , "Expenditure related to exempt income u/s 10,10A,10B,11 or 12"
                , "     (+)"
                , null, pfcBpBukA_Exp10
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            p = new Parameter("033107"
                , "Depreciation attributable to revaluation of assets"
                , "     (+)"
                , null, pfcBpBukA_Dprctn
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            // The "Others" row of the added set keeps the "     (+)" third argument of its block.
            // It switches to the "dg;dt2" form with flags "N", "N", "Y" and passes no trailing
            // number.
            p = new Parameter("033129"
                , "Others"
                , "     (+)"
                , null, pfcBpBukA_Othr
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);

            // "Less (-)" is also eight characters, matching "Add  (+)" and "     (-)". The
            // subtracted rows start here with code 033151.
            p = new Parameter("033151"
                , "Amount withdrawn from Reserve or provisions, credited to P&L"
                , "Less (-)"
                , null, pfcBpBukD_WthdrwRsrv
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            p = new Parameter("033152"
                , "Income exempt u/s 11 or 12"
                , "     (-)"
                , null, pfcBpBukD_Xmpt10
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            p = new Parameter("033153"
                , "Amount withdrawn from Revaluation reserve, credited to P&L"
                , "     (-)"
                , null, pfcBpBukD_WthdrwRrDpr
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            p = new Parameter("033154"
                , "Loss b/fd or unabsorbed depreciation"
                , "     (-)"
                , null, pfcBpBukD_UnabsDpr
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            p = new Parameter("033155"
                , "Profit of sick Indstrl.Co. till accumulated losses"
                , "     (-)"
                , null, pfcBpBukD_SickIndlCo
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            // Closes the subtracted set, as 033129 closes the added set, with the same "dg;dt2"
            // config and flags.
            p = new Parameter("033179"
                , "Others"
                , "     (-)"
                , null, pfcBpBukD_Othr
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);
            #endregion item4 of [Book Profit] - Profit & Loss Account

            #region "Misc.Part2"
            // The label spells out the accepted answers itself. The row carries no config, so no
            // value list is attached to it here. The third argument "Misc" is shared by the four
            // rows of this region.
            p = new Parameter("033191"
                , "P&L prepared in accordance with Sch.6 of Co.Act ?  1=Yes, 2=No"
                , "Misc"
                , null, pfcBpBukM_PlSch6
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            p = new Parameter("033192"
                , "Methods adopted for A/cs laid befor Co.AGM same as P&L ?  1=Yes, 2=No"
                , "Misc"
                , null, pfcBpBukM_PlChngeAgm
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);

            p = new Parameter("033193"
                , "Tax u/s 115JB in Ass.Year 2007-08 ?"
                , "Misc"
                , null, pfcBpBukM_PrvYrTx115
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);

            p = new Parameter("033194"
                , "Tax u/other prov.of Act in Ass.Year 2007-08 ?"
                , "Misc"
                , null, pfcBpBukM_PrvYrTxNrml
                , "N", "Y", "N"
                , null, null, 60
                );
            lst.Add(p);
            #endregion BP99

            #region "Presumptive Income"
            // The presumptive-income rows return to the ten-argument '*' shape, with literal fifth
            // arguments ending in "_GR", "_Add" and "_Ded".
            p = new Parameter("037PI1"
                , "*Presumptive Income u/s 44AD"
                , null
                , null
                , "03BP_44AD_GR"
                , null
                , null
                , null
                , null
                , "(B&P) 44AD - Gross Receipts"
                );
            lst.Add(p);

            p = new Parameter("037PI2"
                , "*u/s 44AD - Additions"
                , null
                , null
                , "03BP_44AD_Add"
                , null
                , null
                , null
                , null
                , "(B&P) 44AD - Additions"
                );
            lst.Add(p);

            p = new Parameter("037PI3"
                , "*u/s 44AD - Deductions"
                , null
                , null
                , "03BP_44AD_Ded"
                , null
                , null
                , null
                , null
                , "(B&P) 44AD - Deductions"
                );
            lst.Add(p);

            // Its tenth argument is null, while 037PI1 and 039PI1 pass a "Gross Receipts" text.
            // Its siblings 038PI2 and 038PI3 do pass a text.
            p = new Parameter("038PI1"
                , "*Presumptive Income u/s 44AE"
                , null
                , null
                , "03BP_44AE_GR"
                , null
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("038PI2"
                , "*u/s 44AE - Additions"
                , null
                , null
                , "03BP_44AE_Add"
                , null
                , null
                , null
                , null
                , "(B&P) 44AE - Additions"
                );
            lst.Add(p);

            p = new Parameter("038PI3"
                , "*u/s 44AE - Deductions"
                , null
                , null
                , "03BP_44AE_Ded"
                , null
                , null
                , null
                , null
                , "(B&P) 44AE - Deductions"
                );
            lst.Add(p);


            p = new Parameter("039PI1"
                , "*Presumptive Income u/s 44AF"
                , null
                , null
                , "03BP_44AF_GR"
                , null
                , null
                , null
                , null
                , "(B&P) 44AF - Gross Receipts"
                );
            lst.Add(p);

            p = new Parameter("039PI2"
                , "*u/s 44AF - Additions"
                , null
                , null
                , "03BP_44AF_Add"
                , null
                , null
                , null
                , null
                , "(B&P) 44AF - Additions"
                );
            lst.Add(p);

            p = new Parameter("039PI3"
                , "*u/s 44AF - Deductions"
                , null
                , null
                , "03BP_44AF_Ded"
                , null
                , null
                , null
                , null
                , "(B&P) 44AF - Deductions"
                );
            lst.Add(p);
            #endregion BP09-11

            #region "Exempt Income"
            // Seven-argument form: two flags and no third. The third argument "10 (2A)" has a
            // space inside it, while the label writes "10(2A)" without one, so the two strings
            // differ.
            p = new Parameter("03FD01"
                , "Exempt u/s 10(2A)"
                , "10 (2A)"
                , null, "03F_10_2A"
                , "N", "Y"
                );
            lst.Add(p);
            #endregion BP23

            #region "Profession - BP60-73 PROFESSION"
            // Unlike 037PI1, this label has no leading '*', though its two children 03PI012 and
            // 03PI013 keep theirs. The child codes append one digit to the parent's code, so
            // "03PI01" is a prefix of "03PI012", yet the two are different strings.
            p = new Parameter("03PI01"
                , "Presumptive Income u/s 44AD"
                , null
                , null
                , "03PI_44AD_GR"
                , null
                , null
                , null
                , null
                , "(PI) 44AD - Gross Receipts"
                );
            lst.Add(p);

            p = new Parameter("03PI012"
                , "*u/s 44AD - Additions"
                , null
                , null
                , "03PI_44AD_Add"
                , null
                , null
                , null
                , null
                , "(PI) 44AD - Additions"
                );
            lst.Add(p);

            p = new Parameter("03PI013"
                , "*u/s 44AD - Deductions"
                , null
                , null
                , "03PI_44AD_Ded"
                , null
                , null
                , null
                , null
                , "(PI) 44AD - Deductions"
                );
            lst.Add(p);

            // Tenth argument null, as on 038PI1, the other 44AE gross-receipts row.
            p = new Parameter("03PI02"
                , "Presumptive Income u/s 44AE"
                , null
                , null
                , "03PI_44AE_GR"
                , null
                , null
                , null
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("03PI022"
                , "*u/s 44AE - Additions"
                , null
                , null
                , "03PI_44AE_Add"
                , null
                , null
                , null
                , null
                , "(PI) 44AE - Additions"
                );
            lst.Add(p);

            p = new Parameter("03PI023"
                , "*u/s 44AE - Deductions"
                , null
                , null
                , "03PI_44AE_Ded"
                , null
                , null
                , null
                , null
                , "(PI) 44AE - Deductions"
                );
            lst.Add(p);

            p = new Parameter("03PI03"
                , "Presumptive Income u/s 44AF"
                , null
                , null
                , "03PI_44AF_GR"
                , null
                , null
                , null
                , null
                , "(PI) 44AF - Gross Receipts"
                );
            lst.Add(p);

            p = new Parameter("03PI032"
                , "*u/s 44AF - Additions"
                , null
                , null
                , "03PI_44AF_Add"
                , null
                , null
                , null
                , null
                , "(PI) 44AF - Additions"
                );
            lst.Add(p);

            p = new Parameter("03PI033"
                , "*u/s 44AF - Deductions"
                , null
                , null
                , "03PI_44AF_Ded"
                , null
                , null
                , null
                , null
                , "(PI) 44AF - Deductions"
                );
            lst.Add(p);
            #endregion BP60-73

            #region "Speculation Income"
            // The two speculation rows keep the '*' ten-argument shape. Their tenth texts restate
            // the labels without the '*'.
            p = new Parameter("03SI1"
                , "*Speculation Income"
                , null
                , null
                , "03SI_SpecIncm"
                , null
                , null
                , null
                , null
                , "Speculation Income"
                );
            lst.Add(p);

            p = new Parameter("03SI2"
                , "*Speculation Income (Common Exp)"
                , null
                , null
                , "03SI_ComnExp"
                , null
                , null
                , null
                , null
                , "Speculation Income (Common Expenses)"
                );
            lst.Add(p);
            #endregion BP74-75

            #region "Share Profit of Firms"
            // Share-profit rows in the same '*' shape. Each tenth text drops the '*' but otherwise
            // matches its label.
            p = new Parameter("03Spf01"
                , "*Share Profit Of Firms (Profit)"
                , null
                , null
                , "03SPF_Profit"
                , null
                , null
                , null
                , null
                , "Share Profit Of Firms (Profit)"
                );
            lst.Add(p);

            p = new Parameter("03Spf02"
                , "*Share Profit Of Firms (Interest)"
                , null
                , null
                , "03SPF_Interest"
                , null
                , null
                , null
                , null
                , "Share Profit Of Firms (Interest)"
                );
            lst.Add(p);

            p = new Parameter("03Spf03"
                , "*Share Profit Of Firms (Sal/Remnrtn)"
                , null
                , null
                , "03SPF_SalRem"
                , null
                , null
                , null
                , null
                , "Share Profit Of Firms (Sal/Remnrtn)"
                );
            lst.Add(p);

            p = new Parameter("03Spf04"
                , "*Share Profit Of Firms (Deductions)"
                , null
                , null
                , "03SPF_DEDN"
                , null
                , null
                , null
                , null
                , "Share Profit Of Firms (Deductions)"
                );
            lst.Add(p);

            // No '*', a null tenth argument, and a constant fifth argument where 03Spf01 to
            // 03Spf04 pass literals.
            p = new Parameter("03Spf05"
                , "Exempt u/s 10(2A)"
                , null
                , null
                , pfcSpfXmpt10_2A
                , null
                , null
                , null
                , null
                , null
                );
            lst.Add(p);
            #endregion BP76-80

            #region "URF/AOP/BOI"
            // The URF rows follow the same '*' ten-argument shape, with literal fifth arguments
            // starting "03URF_".
            p = new Parameter("03Urf01"
                , "*Share of URF/AOP/BOI"
                , null
                , null
                , "03URF_Share"
                , null
                , null
                , null
                , null
                , "Share of URF/AOP/BOI"
                );
            lst.Add(p);

            p = new Parameter("03Urf02"
                , "*Share of URF/AOP/BOI (Deductions)"
                , null
                , null
                , "03URF_DEDN"
                , null
                , null
                , null
                , null
                , "Share Of URF/AOP/BOI (Deductions)"
                );
            lst.Add(p);
            #endregion BP81-82
            #endregion BP

            #region "CAPITAL GAIN - ANNEXURES"
            #region "LT-CG"
            #region "Deductions"
            // Seven-argument form, with section text in the third argument and two flags. The LT
            // deduction codes run 01, 03, then by threes to 21, followed by 31 and 50.
            p = new Parameter("04LtD01"
                , "Sale of Resdntl.House & Inv. in Resdntl.House"
                , "54"
                , null
                , pfcCgLt_54
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04LtD03"
                , "Transfer of Land used for Agricultural purpose"
                , "54B"
                , null
                , pfcCgLt_54B
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04LtD06"
                , "Compulsory Acqsn.of Lands & Bldgs...owning IU"
                , "54D"
                , null
                , pfcCgLt_54D
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04LtD09"
                , "Investment of C-Gain in LT Specified Assets"
                , "54EC"
                , null
                , pfcCgLt_54EC
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04LtD12"
                , "On transfer of certain Listed Securities/Unit"
                , "54ED"
                , null
                , pfcCgLt_54ED
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04LtD15"
                , "Sale of Other Asset & Investment in Res.House"
                , "54F"
                , null
                , pfcCgLt_54F
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04LtD18"
                , "Capital Gains on shifting IU from Urban Areas"
                , "54G"
                , null
                , pfcCgLt_54G
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04LtD21"
                , "Capital Gains on shifting IU to SEZ"
                , "54GA"
                , null
                , pfcCgLt_54GA
                , "N", "Y"
                );
            lst.Add(p);

            // The only LT deduction row with a fourth argument, "GDEW". The ST deduction list
            // below has no 11(1A) row.
            p = new Parameter("04LtD31"
                , "Deductions U/s 11(1A) for Charitable Trust"
                , "11(1A)"
                , "GDEW"
                , pfcCgLt_11_1A
                , "N", "Y"
                );
            lst.Add(p);

            // The "Others" row passes "Y" as its first flag, unlike the "N" of every deduction row
            // above it. The ST block repeats this at 04StD50.
            p = new Parameter("04LtD50"
                , "Others"
                , null
                , null
                , pfcCgLt_Othrs
                , "Y", "Y", "N"
                );
            lst.Add(p);
            #endregion CG07-16

            #region "DCG Annexure"
            // A '*' row for the deemed-income annexure that passes the literal "04DI" as its fifth
            // argument.
            p = new Parameter("04DI1"
                , "*Deemed Income"
                , null
                , null
                , "04DI"
                , null
                , null
                , null
                , null
                , "Cg - Deemed Income"
                );
            lst.Add(p);
            #endregion CG18-25
            #endregion LT

            #region "ST-CG"
            // The codes "04LT1" and "04LTX1" use upper-case "LT", while the deduction rows use
            // "Lt". Both rows sit inside the ST-CG region.
            p = new Parameter("04LT1"
                , "*Long Term Capital Gains"
                , null
                , null
                , pfcCgLT
                , null
                , null
                , null
                , null
                , "Cg - Long Term Capital Gains"
                );
            lst.Add(p);

            p = new Parameter("04LTX1"
                , "*Exempt Long Term Capital Gains"
                , null
                , null
                , pfcCgLTXmpt
                , null
                , null
                , null
                , null
                , "Cg - Exempt Long Term CG u/s 10(36,38)"
                );
            lst.Add(p);

            // A short-term '*' row with a constant fifth argument, followed by 04ST2, which passes
            // a literal.
            p = new Parameter("04ST1"
                , "*Short Term Capital Gains"
                , null
                , null
                , pfcCgST
                , null
                , null
                , null
                , null
                , "Cg - Short Term Capital Gains"
                );
            lst.Add(p);

            p = new Parameter("04ST2"
                , "*Short Term CG (Common Expenses)"
                , null
                , null
                , "04STCG_CmnExp"
                , null
                , null
                , null
                , null
                , "Cg - Short Term CG (Common Expenses)"
                );
            lst.Add(p);

            #region "Deductions"
            // The ST deduction rows mirror 04LtD01 to 04LtD21 code for code, with "St" in place of
            // "Lt" and the same section texts in the third argument.
            p = new Parameter("04StD01"
                , "Sale of Resdntl.House & Inv. in Resdntl.House"
                , "54"
                , null
                , pfcCgSt_54
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04StD03"
                , "Transfer of Land used for Agricultural purpose"
                , "54B"
                , null
                , pfcCgSt_54B
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04StD06"
                , "Compulsory Acqsn.of Lands & Bldgs...owning IU"
                , "54D"
                , null
                , pfcCgSt_54D
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04StD09"
                , "Investment of C-Gain in LT Specified Assets"
                , "54EC"
                , null
                , pfcCgSt_54EC
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04StD12"
                , "On transfer of certain Listed Securities/Unit"
                , "54ED"
                , null
                , pfcCgSt_54ED
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04StD15"
                , "Sale of Other Asset & Investment in Res.House"
                , "54F"
                , null
                , pfcCgSt_54F
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04StD18"
                , "Capital Gains on shifting IU from Urban Areas"
                , "54G"
                , null
                , pfcCgSt_54G
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04StD21"
                , "Capital Gains on shifting IU to SEZ"
                , "54GA"
                , null
                , pfcCgSt_54GA
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("04StD50"
                , "Others"
                , null
                , null
                , pfcCgSt_Othrs
                , "Y", "Y", "N"
                );
            lst.Add(p);
            #endregion

            #region "DCG Annexure"
            // Deemed-gain rows use the eight-argument form, with the section as the label and no
            // third argument. There are nine codes, stepping by three from 01 to 24.
            p = new Parameter("04StDg01"
                , "50B"
                , null
                , null
                , pfcCgDmdGnSt_50B
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04StDg03"
                , "54"
                , null
                , null
                , pfcCgDmdGnSt_54
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04StDg06"
                , "54B"
                , null
                , null
                , pfcCgDmdGnSt_54B
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04StDg09"
                , "54D"
                , null
                , null
                , pfcCgDmdGnSt_54D
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04StDg12"
                , "54EC"
                , null
                , null
                , pfcCgDmdGnSt_54EC
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04StDg15"
                , "54ED"
                , null
                , null
                , pfcCgDmdGnSt_54ED
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04StDg18"
                , "54F"
                , null
                , null
                , pfcCgDmdGnSt_54F
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04StDg21"
                , "54G"
                , null
                , null
                , pfcCgDmdGnSt_54G
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04StDg24"
                , "54GA"
                , null
                , null
                , pfcCgDmdGnSt_54GA
                , "N", "Y", "N"
                );
            lst.Add(p);
            #endregion CG36-9

            #region "DCG Annexure"
            // The LT deemed-gain list repeats the ST list with "Lt" codes and constants. Here
            // "null, null" sits on one line, which does not change the call.
            p = new Parameter("04LtDg01"
                , "50B"
                , null, null
                , pfcCgDmdGnLt_50B
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04LtDg03"
                , "54"
                , null
                , null
                , pfcCgDmdGnLt_54
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04LtDg06"
                , "54B"
                , null
                , null
                , pfcCgDmdGnLt_54B
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04LtDg09"
                , "54D"
                , null
                , null
                , pfcCgDmdGnLt_54D
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04LtDg12"
                , "54EC"
                , null
                , null
                , pfcCgDmdGnLt_54EC
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04LtDg15"
                , "54ED"
                , null
                , null
                , pfcCgDmdGnLt_54ED
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04LtDg18"
                , "54F"
                , null
                , null
                , pfcCgDmdGnLt_54F
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04LtDg21"
                , "54G"
                , null
                , null
                , pfcCgDmdGnLt_54G
                , "N", "Y", "N"
                );
            lst.Add(p);
            p = new Parameter("04LtDg24"
                , "54GA"
                , null
                , null
                , pfcCgDmdGnLt_54GA
                , "N", "Y", "N"
                );
            lst.Add(p);
            #endregion CG37-10
            #endregion ST

            #region "LA-OS"
            // Ten-argument form with flags "N", "Y", "N", a null ninth argument and a tenth text.
            // 05102 has the same shape.
            p = new Parameter("05101"
                , "Winnings from Lottery,C/W Puzzle,Card Gme.etc"
                , null
                , null
                , pfcIfosLotry
                , "N", "Y", "N"
                , null
                , "IFOS - Lottery Income"
                );
            lst.Add(p);

            p = new Parameter("05102"
                , "From owning & maintaining Race Horses"
                , null
                , null
                , pfcIfosHorse
                , "N", "Y", "N"
                , null
                , "IFOS - Horse Race Income"
                );
            lst.Add(p);

            // Most interest rows pass a trailing true. 05121 passes false, and 05115 and 05122
            // leave it out, so they take the overload without it.
            p = new Parameter("05113"
                , "Interest on Debentures"
                , null
                , null
                , pfcIfosDebInt
                , "N", "N", "Y"
                , "dg;dt4"
                , "IFOS - Debenture Interest"
                , true
                );
            lst.Add(p);

            // Eleven arguments ending in true, like 05113. The config "dg;dt4" names table dt4
            // rather than dt2.
            p = new Parameter("05114"
                , "Interest on Securities"
                , null
                , null
                , pfcIfosSecInt
                , "N", "N", "Y"
                , "dg;dt4"
                , "IFOS - Securities Interest"
                , true
                );
            lst.Add(p);

            // Same config and flags as 05114. Apart from the missing trailing argument, it differs
            // only in code, label, constant and text.
            p = new Parameter("05115"
                , "Interest on Loan"
                , null
                , null
                , pfcIfosLoanInt
                , "N", "N", "Y"
                , "dg;dt4"
                , "IFOS - Loan Interest  (Rcvd)"
                );
            lst.Add(p);

            p = new Parameter("05116"
                , "Interest on FD with Companies"
                , null
                , null
                , pfcIfosFdInt
                , "N", "N", "Y"
                , "dg;dt4"
                , "IFOS - FD with Co. Interest"
                , true
                );
            lst.Add(p);

            p = new Parameter("05117"
                , "Interest From Finance Company for Housing"
                , null
                , null
                , pfcIfosHsgFinInt
                , "N", "N", "Y"
                , "dg;dt4"
                , "Interest from Hsg. Finance Co."
                , true
                );
            lst.Add(p);

            p = new Parameter("05118"
                , "Interest on Security of Central / State Govt."
                , null
                , null
                , pfcIfosGovtSec
                , "N", "N", "Y"
                , "dg;dt4"
                , "Interest on Security of Central / State Govt."
                , true
                );
            lst.Add(p);

            p = new Parameter("05119"
                , "Bank Interest"
                , null
                , null
                , pfcIfosBnkInt
                , "N", "N", "Y"
                , "dg;dt4"
                , "Bank Interest"
                , true
                );
            lst.Add(p);

            // Between two "dg" rows, this one passes a null config and the flags "N", "Y", "N", so
            // the interest rows do not all share one shape.
            p = new Parameter("05120"
                , "Interest on N.S.C. encashed"
                , null
                , null
                , pfcIfosNscEncshd
                , "N", "Y", "N"
                , null
                , "Interest on NSC Encashed"
                );
            lst.Add(p);

            // The only config in the catalogue that names dtNsc.
            p = new Parameter("05121"
                , "Interest Accrued on N.S.C."
                , null
                , null
                , pfcIfosNscAcc
                , "N", "N", "Y"
                , "dg;dtNsc"
                , "NSC Interest Accrued"
                , false
                );
            lst.Add(p);

            p = new Parameter("05122"
                , "Interest on Infrastructure Bonds"
                , null
                , null
                , pfcIfosInfraB
                , "N", "N", "Y"
                , "dg;dt4"
                , "Infrastructure Bonds Interest"
                );
            lst.Add(p);

            // Eight-argument form with no text. 05123 and 05124 are the only interest rows in this
            // region without a tenth text.
            p = new Parameter("05123"
                , "Interest on Deposits with Finance Co. for Housing"
                , null
                , null
                , pfcIfosIntFinCoDeposit
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("05124"
                , "Interest on Deposits with Housing Boards,etc."
                , null
                , null
                , pfcIfosIntHsgBDeposit
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("05125"
                , "Other Interest"
                , null
                , null
                , pfcIfosOthrInt
                , "N", "N", "Y"
                , "dg;dt4"
                , "IFOS - Other Interest"
                , true
                );
            lst.Add(p);

            p = new Parameter("05136"
                , "Dividend Income (Not Exempted)"
                , null
                , null
                , pfcIfosDivNotXmptd
                , "N", "N", "Y"
                , "dg;dt4"
                , "IFOS - Dividends (Not Exempted)"
                , true
                );
            lst.Add(p);

            // Here "null, null" shares a line. The call still passes ten arguments, matching
            // 05101.
            p = new Parameter("05137"
                , "Rental Income from Machinery, Plants etc."
                , null, null
                , pfcIfosRentalIncm
                , "N", "Y", "N"
                , null
                , "IFOS - Rental Income on Machinery, plants etc."
                );
            lst.Add(p);

            #region "KI_5140"
            // A commission parent with PropertyGridPrefix and a tenth text. Its two children use
            // "Os_" slots, a prefix not seen elsewhere in the catalogue.
            p = new Parameter("05140"
                , "Commission Income from LIC"
                , null
                , null
                , pfcIfosLic, "N", "Y", "Y"
                , PropertyGridPrefix
                , "IFOS - Commission Income - LIC"
                );
            lst.Add(p);
            p = new Parameter("0514001"
                , "First Year Commission Amount\u00A0?"
                , null
                , null
                , null
                , null, null, null
                , "12;Os_Qty;V"
                );
            // 235 + 210 = 445 for this pair of children.
            p.mDgvcWidth = 235;
            lst.Add(p);
            // The same non-breaking space before '?'. This second child's slot is Os_Tds, and its
            // first part "12" matches its sibling's.
            p = new Parameter("0514002"
                , "Renewal Commission Amount\u00A0?"
                , null
                , null
                , null
                , null, null, null
                , "12;Os_Tds;V"
                );
            p.mDgvcWidth = 210;
            lst.Add(p);
            #endregion KI_5140

            // Back to the ten-argument shape, with a null config and a tenth text.
            p = new Parameter("05150"
                , "Commission Income from UTI/MF/PO"
                , null
                , null
                , pfcIfosUtiMf
                , "N", "Y", "N"
                , null
                , "IFOS - Commission Income - UTI/MF"
                );
            lst.Add(p);

            p = new Parameter("05151"
                , "Income from Family Pension"
                , null
                , null
                , pfcIfosFmlyPnsn
                , "N", "Y", "N"
                , null
                , "IFOS - Family Pension"
                );
            lst.Add(p);

            p = new Parameter("05152"
                , "Gift taxable as Income U/s.56(2)(v)"
                , null
                , null
                , pfcIfosGiftTax
                , "N", "Y", "N"
                , null
                , "IFOS - Gifts Received"
                );
            lst.Add(p);

            // Shares its tenth text, "IFOS - Gifts Received", with 05152. Tenth texts are not
            // required to be unique.
            p = new Parameter("05155"
                , "Gift taxable (upto Rs.50,000)"
                , null
                , null
                , pfcIfosGiftTax2
                , "N", "Y", "N"
                , null
                , "IFOS - Gifts Received"
                );
            lst.Add(p);

            // Eight-argument rows with "GDEW" as the fourth argument, the same four-letter string
            // as 04LtD31's. The rows 05170 to 05172 all share it.
            p = new Parameter("05170"
                , "Voluntary contrbutn. received U/s 12"
                , null
                , "GDEW"
                , pfcIfosVc12
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("05171"
                , "Voluntary contrbutn. towards corpus of Trust"
                , null
                , "GDEW"
                , pfcIfosVccTrust
                , "N", "Y", "N"
                );
            lst.Add(p);

            p = new Parameter("05172"
                , "Anonymous donations to be taxed u/s 115BBC"
                , null
                , "GDEW"
                , pfcIfosAnymsDontn
                , "N", "Y", "N"
                );
            lst.Add(p);

            // The region's "Others" row passes true, like the "dg;dt4" interest rows.
            p = new Parameter("05190"
                , "Others"
                , null
                , null
                , pfcIfosOthers
                , "N", "N", "Y"
                , "dg;dt4"
                , "IFOS - Others"
                , true
                );
            lst.Add(p);
            #endregion IFOS01-29

            #region "IFOS30"
            // All three flags are "N" and there is no trailing bool, while 05202 just after passes
            // "N", "N", "Y" and true. Apart from code, label, constant and text, that is all that
            // separates the two "dg;dt2" rows.
            p = new Parameter("05201"
                , "Interest Paid"
                , null
                , null
                , pfcIfosIntPd
                , "N", "N", "N"
                , "dg;dt2"
                , "IFOS - Interest Paid"
                );
            lst.Add(p);
            p = new Parameter("05202"
                , "Expenses Incurred"
                , null
                , null
                , pfcIfosExpI
                , "N", "N", "Y"
                , "dg;dt2"
                , "IFOS - Expenses Incurred"
                , true
                );
            lst.Add(p);
            p = new Parameter("05203"
                , "Depreciation"
                , null
                , null
                , pfcIfosDprctn
                , "N", "Y", "N"
                , null
                , "IFOS - Depreciation"
                );
            lst.Add(p);
            p = new Parameter("05204"
                , "Expenses related to maintaining race horses"
                , null
                , null
                , pfcIfosExpHr
                , "N", "Y", "N"
                , null
                , "IFOS - Depreciation"
                );
            lst.Add(p);
            #endregion IFOS30
            #endregion IFOS

            #region "D6A - D6A01-D6A19"
            #region "D6A - 080C"
            // First 80C row, with "80C" as the third argument and the "dg;dtLIP" config.
            p = new Parameter("06101"
                , "Life Insurance Premium"
                , "80C"
                , null
                , pfcD6a_80c_Lip
                , "N", "N", "Y"
                , "dg;dtLIP"
                , "80C - Life Insurance Premium"
                );
            lst.Add(p);

            // The third flag is null here, where the rows above pass "N" or "Y". Most amount rows
            // from 06102 to 06114 use "N", "Y", null with the config "10;D_Amt1;V".
            p = new Parameter("06102"
                , "Subscriptions to Public Provident Fund"
                , "80C"
                , null
                , pfcD6a_80c_Ppf
                , "N", "Y", null
                , "10;D_Amt1;V"
                , "80C - PPF"
                );
            lst.Add(p);

            // Nine arguments and no tenth text, unlike 06102. The literal fifth argument starts
            // "061_".
            p = new Parameter("06103"
                , "Contribution to Recognised Provident Fund"
                , "80C"
                , null
                , "061_80cPF"
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("06104"
                , "Issue for opertg. New Infrastructure Facility"
                , "80C"
                , null
                , pfcD6a_80c_Infra
                , "N", "N", "Y"
                , "dg;dt2"
                , "80C - New Infrastructure Facility"
                );
            lst.Add(p);

            p = new Parameter("06105"
                , "Payment for the Purchase of Residential House"
                , "80C"
                , null
                , "061_80cPRH"
                , "N", "Y", null
                , "10;D_Amt1;V"
                , "80C - Purchase of Residential House"
                );
            lst.Add(p);

            p = new Parameter("06106"
                , "Payment for Construction of Residential House"
                , "80C"
                , null
                , "061_80cCRH"
                , "N", "Y", null
                , "10;D_Amt1;V"
                , "80C - Construction of Residential House"
                );
            lst.Add(p);

            // Same flags as its neighbours but a null config, so this 80C row names no D_Amt1
            // slot. It does pass a tenth text.
            p = new Parameter("06107"
                , "Repayment of Housing Loan"
                , "80C"
                , null
                , "061_80cRepayHL"
                , "N", "Y", null
                , null
                , "80C - Repayment of Housing Loan"
                );
            lst.Add(p);

            p = new Parameter("06108"
                , "Contribution made to Family Pension Scheme"
                , "80C"
                , null
                , "061_80cFPS"
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("06109"
                , "Deposits 10/15 Yr. in P O Savings Bank"
                , "80C"
                , null
                , "061_80cPO"
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("06110"
                , "Contr. in Unit-Linked Insurance Plan 71-UTI"
                , "80C"
                , null
                , "061_80cULIP"
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("06111"
                , "Subscription to N.S.C."
                , "80C"
                , null
                , "061_80cSNSC"
                , "N", "Y", null
                , "10;D_Amt1;V"
                , "80C - NSC Subscription"
                );
            lst.Add(p);

            p = new Parameter("06112"
                , "Interest Accrued on N.S.C."
                , "80C"
                , null
                , pfcD6a_80c_NscIntAcc
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("06113"
                , "Tuition Fees of Children"
                , "80C"
                , null
                , "061_80cTtnFees"
                , "N", "Y", null
                , "10;D_Amt1;V"
                , "80C - Tuition Fees"
                );
            lst.Add(p);

            p = new Parameter("06114"
                , "5 Year Fixed Deposit with Bank"
                , "80C"
                , null
                , "061_80cBnkFd5Yr"
                , "N", "Y", null
                , "10;D_Amt1;V"
                , "80C - 5 Year Bank FD"
                );
            lst.Add(p);

            // The code jumps from 06114 to 06125 for the 80C "Others" row, a "dg;dt2" row with a
            // tenth text.
            p = new Parameter("06125"
                , "Others"
                , "80C"
                , null
                , pfcD6a_80c_Others
                , "N", "N", "Y"
                , "dg;dt2"
                , "80C - Others"
                );
            lst.Add(p);


            // The fourth argument "I" appears here for the first time. 06203, 06207 and 06226 pass
            // it too.
            p = new Parameter("06202"
                , "Contribution to certain Pension Funds (23AAB)"
                , "80CCC"
                , "I"
                , pfcD6a_80CCC
                , "N", "Y", null
                , "10;D_Amt1;V"
                , "80CCC - Pension Funds (23AAB)"
                );
            lst.Add(p);

            p = new Parameter("06203"
                , "Contribution to Pension scheme of C-Govt."
                , "80CCD"
                , "I"
                , pfcD6a_80CCD
                , "N", "Y", null
                , "10;D_Amt1;V"
                , "80CCD - Pension Scheme of C-Govt."
                );
            lst.Add(p);
            #endregion 080C

            #region "D6A - 080D-080DDB"
            // A "prm" parent with fourth argument "HNI", the same as 06205, 06206 and 06211.
            p = new Parameter("06204"
                , "Medical Insurance Premia (MediClaim)"
                , "80D"
                , "HNI"
                , pfcD6a_80D
                , "N", "Y", "Y"
                , "prm;D_Amt1;V"
                , "80D - MediClaim"
                );
            lst.Add(p);

            // The child config's first part is "6", a value shared only with 0620601. D_Amt2
            // follows the parent's D_Amt1.
            p = new Parameter("0620401"
                , "SENIOR CITIZEN's share included in above Amount"
                , null, null
                , null
                , null, null, null
                , "6;D_Amt2;V"
                );
            p.mDgvcWidth = 477;
            lst.Add(p);

            p = new Parameter("06205"
                , "Medical Treatment of Handicapped dependents"
                , "80DD"
                , "HNI"
                , pfcD6a_80DD
                , "N", "Y", "Y"
                , "prm;D_Amt1;V"
                , "80DD  - Treatment of Handicapped dependents"
                );
            lst.Add(p);

            // A Yes/No child stored in D_Amt2. Both choice configs and amount configs use D_Amt
            // slots in this block.
            p = new Parameter("0620501"
                , "DISABILITY accounts to >= 80 %   ...  <Y>es / <N>o"
                , null, null
                , null
                , null, null, null
                , "1;D_Amt2;F;0|2|1;|Yes|No"
                );
            p.mDgvcWidth = 477;
            lst.Add(p);

            // Nine arguments with no tenth text, unlike 06204 and 06205.
            p = new Parameter("06206"
                , "Deduction in respect of Medical Treatment"
                , "80DDB"
                , "HNI"
                , pfcD6a_80DDB
                , "N", "Y", "Y"
                , "prm;D_Amt1;V"
                );
            lst.Add(p);

            // Same label and config as 0620401, but under the 80DDB parent instead of 80D.
            p = new Parameter("0620601"
                , "SENIOR CITIZEN's share included in above Amount"
                , null, null
                , null
                , null, null, null
                , "6;D_Amt2;V"
                );
            p.mDgvcWidth = 477;
            lst.Add(p);
            #endregion 080DD and 080DDB

            #region "080E-080GG"
            p = new Parameter("06207"
                , "Interest on Loan taken for Higher Education"
                , "80E"
                , "I"
                , pfcD6a_80E
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            // The fourth argument "ACHNIBPLTGDEW" is thirteen characters. 06209, 06210, 06212,
            // 06215 and 06220 pass the same string.
            p = new Parameter("06208"
                , "Donations-50% with Qualifying Amount limit"
                , "80G"
                , "ACHNIBPLTGDEW"
                , pfcD6a_80G1
                , "N", "N", "Y"
                , "dg;dt80g"
                , "80G  - Donation 50% with Qualifying Amount limit"
                );
            lst.Add(p);

            // dt80g2 here and on 06210, while 06208 alone uses dt80g.
            p = new Parameter("06209"
                , "Donations-50% without Qulfyg. Amount limit"
                , "80G"
                , "ACHNIBPLTGDEW"
                , pfcD6a_80G2
                , "N", "N", "Y"
                , "dg;dt80g2"
                , "80G  - Donation 50% without Qulfyg. Amt."
                );
            lst.Add(p);

            p = new Parameter("06210"
                , "Donations-100% to C-Gvt./ PM's Fund"
                , "80G"
                , "ACHNIBPLTGDEW"
                , pfcD6a_80G3
                , "N", "N", "Y"
                , "dg;dt80g2"
                , "80G  - Donation 100% to C-Gvt./ PM's Fund"
                );
            lst.Add(p);

            // The label and "80GG" share one line, and the call still has ten arguments. This
            // "prm" parent's child, 0621101, has a four-part config.
            p = new Parameter("06211"
                , "Deduction in respect of Rents paid", "80GG"
                , "HNI"
                , pfcD6a_80GG
                , "N", "Y", "Y"
                , "prm;D_Amt1;V"
                , "80GG  - Rents paid"
                );
            lst.Add(p);

            p = new Parameter("0621101"
                , "No. of Months"
                , null, null
                , null
                , null, null, null
                , "2;D_Amt2;N;V"
                );
            p.mDgvcWidth = 477;
            lst.Add(p);
            #endregion 080E-080GG

            #region "080GGA-080GGC"
            p = new Parameter("06212"
                , "Deduction - Scientific Research of Rural Dev."
                , "80GGA"
                , "ACHNIBPLTGDEW"
                , pfcD6a_80GGA
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            // Fourth argument null, unlike 06212's thirteen-letter string. The label, "80GGB",
            // null and the constant span two lines.
            p = new Parameter("06213"
                , "Contribution made by Co. to political party", "80GGB"
                , null, pfcD6a_80GGB
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("06214"
                , "Contribution by any Person to political party", "80GGC"
                , null, pfcD6a_80GGC
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);
            #endregion 080GGA-080GGC

            #region "080IA-080IBm"
            // Children of an "fdg" parent (0621501 to 0621505) carry their own fifth argument and
            // no config. This is the reverse of "prm" children, which carry a config and a null
            // fifth argument.
            p = new Parameter("06215"
                , "Profit/Gain - Indstrl.U/takings in some cases"
                , "80IA"
                , "ACHNIBPLTGDEW"
                , pfcD6a_80IA
                , "N", "N", "Y"
                , "fdg;dtIA_B"
                );
            lst.Add(p);

            // Five-argument child: code, label, two nulls and its own constant, with no flags or
            // config.
            p = new Parameter("0621501"
                , "Profits of an enterprise - 80-IA(4)(i)"
                , null, null
                , pfcD6a_80IAa
                );
            lst.Add(p);

            p = new Parameter("0621502"
                , "Profits of an undertaking - 80-IA(4)(ii)"
                , null, null
                , pfcD6a_80IAb
                );
            lst.Add(p);

            p = new Parameter("0621503"
                , "Profits of an undertaking - 80-IA(4)(iii)"
                , null, null
                , pfcD6a_80IAc
                );
            lst.Add(p);

            p = new Parameter("0621504"
                , "Profits of an undertaking - 80-IA(4)(iv)"
                , null, null
                , pfcD6a_80IAd
                );
            lst.Add(p);

            p = new Parameter("0621505"
                , "Profits of an undertaking - 80-IA(4)(v)"
                , null, null
                , pfcD6a_80IAe
                );
            lst.Add(p);

            // The 80IB parent reuses "fdg;dtIA_B", the same table name as 06215. Its fourth
            // argument is null, where 06215's is the thirteen-letter string.
            p = new Parameter("06216"
                , "Gain-Indstrl.U/tkg not engaged in Infrastrucr."
                , "80IB"
                , null
                , pfcD6a_80IB
                , "N", "N", "Y"
                , "fdg;dtIA_B"
                );
            lst.Add(p);

            // First of the thirteen 80IB children, 0621601 to 0621613. Each uses the five-argument
            // form with a constant ending in a letter from a to m.
            p = new Parameter("0621601"
                , "Industrial undertaking - 80-IB(3)"
                , null, null
                , pfcD6a_80IBa
                );
            lst.Add(p);

            p = new Parameter("0621602"
                , "Industrial undertaking located in - J & K"
                , null, null
                , pfcD6a_80IBb
                );
            lst.Add(p);

            p = new Parameter("0621603"
                , "Industrial undertaking specified in SCH.8"
                , null, null
                , pfcD6a_80IBc
                );
            lst.Add(p);

            p = new Parameter("0621604"
                , "Industrial undertaking - 80-IB(5)"
                , null, null
                , pfcD6a_80IBd
                );
            lst.Add(p);

            p = new Parameter("0621605"
                , "Multiplex theatre - 80-IB(7A)"
                , null, null
                , pfcD6a_80IBe
                );
            lst.Add(p);

            p = new Parameter("0621606"
                , "Convention centre - 80-IB(5)"
                , null, null
                , pfcD6a_80IBf
                );
            lst.Add(p);

            p = new Parameter("0621607"
                , "Co.carrying on scientific research - 80-IB(8A)"
                , null, null
                , pfcD6a_80IBg
                );
            lst.Add(p);

            p = new Parameter("0621608"
                , "Mineral oil - 80-IB(9)"
                , null, null
                , pfcD6a_80IBh
                );
            lst.Add(p);

            p = new Parameter("0621609"
                , "Developing & building Hsg.projects - 80-IB(10)"
                , null, null
                , pfcD6a_80IBi
                );
            lst.Add(p);

            p = new Parameter("0621610"
                , "Operating a cold chain facility - 80-IB(11)"
                , null, null
                , pfcD6a_80IBj
                );
            lst.Add(p);

            p = new Parameter("0621611"
                , "Processing fruits & vegetables - 80-IB(11A)"
                , null, null
                , pfcD6a_80IBk
                );
            lst.Add(p);

            p = new Parameter("0621612"
                , "Business of foodgrains"
                , null, null
                , pfcD6a_80IBl
                );
            lst.Add(p);

            p = new Parameter("0621613"
                , "Operating & maintaining rural Hospital-80-IB(11B)"
                , null, null
                , pfcD6a_80IBm
                );
            lst.Add(p);

            // The same "fdg" shape as 80IA, with ten children 0621701 to 0621710.
            p = new Parameter("06217"
                , "Undertakings/Enterprise in special category states"
                , "80IC"
                , null
                , pfcD6a_80IC
                , "N", "N", "Y"
                , "fdg;dtIC"
                );
            lst.Add(p);

            // The 80IC children 0621701 to 0621710 pass constants ending a to j, one per row, in
            // the same five-argument form.
            p = new Parameter("0621701"
                , "Industrial undertaking located at - Sikkim"
                , null, null
                , pfcD6a_80ICa
                );
            lst.Add(p);

            p = new Parameter("0621702"
                , "Industrial undertaking located at - HP"
                , null, null
                , pfcD6a_80ICb
                );
            lst.Add(p);

            p = new Parameter("0621703"
                , "Industrial undertaking located at - Uttaranchal"
                , null, null
                , pfcD6a_80ICc
                );
            lst.Add(p);

            p = new Parameter("0621704"
                , "Industrial undertaking located at - Assam"
                , null, null
                , pfcD6a_80ICd
                );
            lst.Add(p);

            p = new Parameter("0621705"
                , "Industrial undertaking located at - Arunachal P"
                , null, null
                , pfcD6a_80ICe
                );
            lst.Add(p);

            p = new Parameter("0621706"
                , "Industrial undertaking located at - Manipur"
                , null, null
                , pfcD6a_80ICf
                );
            lst.Add(p);

            p = new Parameter("0621707"
                , "Industrial undertaking located at - Mizoram"
                , null, null
                , pfcD6a_80ICg
                );
            lst.Add(p);

            p = new Parameter("0621708"
                , "Industrial undertaking located at - Meghalaya"
                , null, null
                , pfcD6a_80ICh
                );
            lst.Add(p);

            p = new Parameter("0621709"
                , "Industrial undertaking located at - Nagaland"
                , null, null
                , pfcD6a_80ICi
                );
            lst.Add(p);

            p = new Parameter("0621710"
                , "Industrial undertaking located at - Tripura"
                , null, null
                , pfcD6a_80ICj
                );
            lst.Add(p);

            // Back to a config row, with flags "N", "Y", "N" where the 80C amount rows use "N",
            // "Y", null.
            p = new Parameter("06218"
                , "Business of Hotels & Convention Centres in specified area"
                , "80ID"
                , null
                , pfcD6a_80ID
                , "N", "Y", "N"
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("06219"
                , "Undertakings in North-Eastern States"
                , "80IE"
                , null
                , pfcD6a_80IE
                , "N", "Y", "N"
                , "10;D_Amt1;V"
                );
            lst.Add(p);
            #endregion 080IA-080IBm

            #region "080JJA-080U"
            p = new Parameter("06220"
                , "Profit/Gain from Bio-degradabl.waste business"
                , "80JJA"
                , "ACHNIBPLTGDEW"
                , pfcD6a_80JJA
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            // The fourth argument "LT" is two letters, shorter than the other fourth-argument
            // strings in this block.
            p = new Parameter("06221"
                , "Deduction for Employing new Workmen"
                , "80JJAA"
                , "LT"
                , pfcD6a_80JJAA
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("06222"
                , "Income of offshore Banking Units"
                , "80LA"
                , null
                , pfcD6a_80LA
                , "N", "Y", "N"
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            // 80P parent with fourth argument "C", flags "N", "N", "Y" and config "prm;D_Amt1;V".
            p = new Parameter("06223"
                , "Income of Co-operative Societies"
                , "80P"
                , "C"
                , pfcD6a_80P
                , "N", "N", "Y"
                , "prm;D_Amt1;V"
                );
            lst.Add(p);

            // First part "11". Its sibling 0622302 also uses 11, and 0622701 is the only other row
            // with that value.
            p = new Parameter("0622301"
                , "Enter Amount for Deductions U/s 80 P(2) - 100%"
                , null, null
                , null
                , null, null, null
                , "11;D_Amt1;V"
                );
            p.mDgvcWidth = 255;
            lst.Add(p);

            p = new Parameter("0622302"
                , "Enter Amount for Deductions U/s 80 P(2)(c)"
                , null, null
                , null
                , null, null, null
                , "11;D_Amt2;V"
                );
            p.mDgvcWidth = 222;
            lst.Add(p);

            p = new Parameter("06224"
                , "Royalty Income of Authors", "80QQB"
                , null, pfcD6a_80QQB
                , "N", "Y", null
                , "10;D_Amt1;V"
                , "80QQB - Royalty Income of Authors"
                );
            lst.Add(p);

            p = new Parameter("06225"
                , "Income from Royalty on Patents"
                , "80RRB"
                , null
                , pfcD6a_80RRB
                , "N", "Y", null
                , "10;D_Amt1;V"
                , "80RRB - Royalty on Patents"
                );
            lst.Add(p);

            // 80U parent with fourth argument "I" and a "prm" config. Two Yes/No children follow,
            // 255 and 222 wide.
            p = new Parameter("06226"
                , "Income of Blind or Handicapped persons"
                , "80U"
                , "I"
                , pfcD6a_80U
                , "N", "N", "Y"
                , "prm;D_Amt1;V"
                );
            lst.Add(p);

            // 255 + 222 = 477 again, as under 35AB and 80P.
            p = new Parameter("0622601"
                , "Would like to Select this SECTION  .. <Y>es / <N>o"
                , null, null
                , null
                , null, null, null
                , "1;D_Amt1;F;0|2|1;|Yes|No"
                );
            p.mDgvcWidth = 255;
            lst.Add(p);

            // A non-breaking space sits before '%' in the label, as before 0514001's '?'. An
            // ordinary space there would make a different string.
            p = new Parameter("0622602"
                , "DISABILITY accounts to >= 80\u00A0%     .. <Y>es / <N>o"
                , null, null
                , null
                , null, null, null
                , "1;D_Amt2;F;0|2|1;|Yes|No"
                );
            p.mDgvcWidth = 222;
            lst.Add(p);

            // 88E parent with "prm;D_Amt1;V" and a tenth text. Its one child passes flags and its
            // own text, unlike the 80-series children.
            p = new Parameter("06227"
                , "Security Transaction Tax paid  (Business)"
                , "88E"
                , null
                , pfcD6a_88E
                , "N", "Y", "Y"
                , "prm;D_Amt1;V"
                , "88E   - STT paid  (Business)"
                );
            lst.Add(p);

            // Ten arguments, with flags "N", "Y", "Y", a config on D_Amt2 and its own tenth text.
            // A width of 477 is set after it.
            p = new Parameter("0622701"
                , "Security Transaction Tax paid  (Speculation Income)"
                , null
                , null
                , null
                , "N", "Y", "Y"
                , "11;D_Amt2;V"
                , "88E   - STT paid  (Speculation Income)"
                );
            p.mDgvcWidth = 477;
            lst.Add(p);
            #endregion 080JJA-080U

            #region "080SB-080Y"
            // All-"N" flags, a null config and a tenth text. 06601 has the same shape.
            p = new Parameter("06501"
                , "Relief for Arrears u/s 89"
                , "89"
                , null
                , pfcD6a89
                , "N", "N", "N"
                , null
                , "89(1) - Relief"
                );
            lst.Add(p);

            // The third argument "90/91" contains '/', which is neither separator, so a split on
            // ';' or '|' leaves it whole.
            p = new Parameter("06601"
                , "Relief for Arrears u/s 90, 91"
                , "90/91"
                , null
                , pfcD6a90
                , "N", "N", "N"
                , null
                , "90/91 - Relief"
                );
            lst.Add(p);
            #endregion 080SB-080Y
            #endregion D6A

            #region "888 - GTI-0701-0760 GTI"
            // Nine arguments: two flags, then a null where other rows put a third flag, then a
            // null config. The fifth arguments in this region are Prm-prefixed constants.
            p = new Parameter("07101"
                , "Self Occupied Property"
                , null
                , null
                , PrmMinorSop
                , "N", "Y"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("07102"
                , "Other House Property"
                , null, null
                , PrmMinorOhp
                , "N", "Y"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("07103"
                , "Business Income"
                , null, null
                , PrmMinorBp
                , "N", "Y"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("07104"
                , "Share Profit of Firms"
                , null, null
                , PrmMinorSpf
                , "N", "Y"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("07105"
                , "Speculation Income"
                , null, null
                , PrmMinorSpec
                , "N", "Y"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("07106"
                , "Short Term C-Gains (111A)"
                , null, null
                , PrmMinorSt10
                , "N", "Y"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("07107"
                , "Short Term C-Gains (Others)"
                , null, null
                , PrmMinorSt20
                , "N", "Y"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("07108"
                , "Long Term C-Gains  (10%)"
                , null, null
                , PrmMinorLt10
                , "N", "Y"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("07109"
                , "Long Term C-Gains  (20%)"
                , null, null
                , PrmMinorLt20
                , "N", "Y"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("07110"
                , "Income From Other Sources"
                , null, null
                , PrmMinorIfos
                , "N", "Y"
                , null
                , null
                );
            lst.Add(p);

            p = new Parameter("07111"
                , "Chapter VI-A Deductions except 80C"
                , null, null
                , PrmMinorD6a
                , "N", "Y"
                , null
                , null
                );
            lst.Add(p);
            #endregion GTI

            #region "Exempt Income Alloc - 0720-0740ExIAlloc"
            // Eleven arguments ending in true, with the third argument "10(11)" carrying the
            // section. All six exempt-income rows, 07201 to 07220, pass true.
            p = new Parameter("07201"
                , "Income from PPF Interest"
                , "10(11)"
                , null, pfcXmptIPpfInt
                , "N", "N", "Y"
                , "dg;dt2"
                , "Xmpt Income - PPF Interest - 10(11)"
                , true
                );
            lst.Add(p);

            p = new Parameter("07202"
                , "Dividend from Indian Company"
                , "10(34)"
                , null
                , pfcXmptIDivIncm
                , "N", "N", "Y"
                , "dg;dt2"
                , "Xmpt Income - Dividend from Indian Co."
                , true
                );
            lst.Add(p);

            p = new Parameter("07203"
                , "Income of units from UTI"
                , "10(35)"
                , null, pfcXmptIUtiIncm
                , "N", "N", "Y"
                , "dg;dt2"
                , "Xmpt Income - Units from UTI - 10(35)"
                , true
                );
            lst.Add(p);

            // Shares "10(35)" with 07203. Third arguments repeat across rows without affecting
            // construction.
            p = new Parameter("07204"
                , "Income from Mutual Funds"
                , "10(35)"
                , null
                , pfcXmptMtlFund
                , "N", "N", "Y"
                , "dg;dt2"
                , "Xmpt Income - Mutual Funds - 10(35)"
                , true
                );
            lst.Add(p);

            p = new Parameter("07205"
                , "Other Interest"
                , "10"
                , null
                , pfcXmptIOthrInt
                , "N", "N", "Y"
                , "dg;dt2"
                , "Xmpt Income - Others Interest u/s 10"
                , true
                );
            lst.Add(p);

            p = new Parameter("07220"
                , "Others"
                , null
                , null
                , pfcXmptIOthers
                , "N", "N", "Y"
                , "dg;dt2"
                , "Xmpt Income - Others"
                , true
                );
            lst.Add(p);
            #endregion BU425

            #region "UMI031131 11 PARTICULAR"
            // Seven-argument form, with two flags and no third text. Codes 073101 to 073111 skip
            // 06.
            p = new Parameter("073101"
                , "Amt.set apart for future, not exceeding 15%"
                , null
                , null
                , pfcX11_15pc
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("073102"
                , "Amount spend for Charitable Trusts"
                , null
                , null
                , pfcX11AmtSpent
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("073103"
                , "Amt.deemed to be spent in earlier Years"
                , null
                , null
                , pfcX11AmtDmdSpent
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("073104"
                , "Amt.deemed to have been applied U/s 11(1)"
                , null
                , null
                , pfcX11_1
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("073105"
                , "Amt.accumultd.for specific purpose U/s 11(2)"
                , null
                , null
                , pfcX11_Spcfc11_2
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("073107"
                , "Amt.deemed to have been applied U/s 11(1)(a)"
                , null
                , null
                , pfcX11_1a
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("073108"
                , "Amt.eligible for exemption u/s 11(1)(c)"
                , null
                , null
                , pfcX11_1c
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("073109"
                , "Amt.eligible for exemption u/s 11(1)(d)"
                , null
                , null
                , pfcX11_1d
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("073110"
                , "Amt.applied to Charitable purposes in India"
                , null
                , null
                , pfcX11_ChrRlgs
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("073111"
                , "Amt.claimed/exempt u/s 13A"
                , null
                , null
                , pfcX11_13a
                , "N", "Y"
                );
            lst.Add(p);

            // This region's "Others" row is a "dg;dt2" row with flags "N", "N", "Y".
            p = new Parameter("073129"
                , "Others"
                , null
                , null
                , pfcX11Others
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);
            #endregion 0711 11 PARTICULAR

            #region "UMI031161 11 ADD PARTICULAR"
            p = new Parameter("074101"
                , "Income chargeable u/s 11(1B)"
                , null
                , null
                , pfcX11Add_11_1B
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("074102"
                , "Income chargeable u/s 11(3)"
                , null
                , null
                , pfcX11Add_11_3
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("074103"
                , "Income chargeable u/provisions of section 13"
                , null
                , null
                , pfcX11Add_13
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("074104"
                , "Income chargeable u/s 12(2)"
                , null
                , null
                , pfcX11Add_12_2
                , "N", "Y"
                );
            lst.Add(p);

            p = new Parameter("074129"
                , "Others"
                , null
                , null
                , pfcX11Add_Othrs
                , "N", "N", "Y"
                , "dg;dt2"
                );
            lst.Add(p);
            #endregion 0741

            #region "CL-AGRI"
            // All-"N" flags, a null config and a tenth text. The next two rows drop to eight
            // arguments.
            p = new Parameter("07401"
                , "Agriculture Income"
                , null
                , null
                , pfcAgriIncm
                , "N", "N", "N"
                , null
                , "Agriculture Income"
                );
            lst.Add(p);

            p = new Parameter("07402"
                , "Aop Income"
                , null
                , null
                , pfcAopIncm
                , "N", "N", "N"
                );
            lst.Add(p);

            p = new Parameter("07403"
                , "Chapter VII Income"
                , null
                , null
                , pfcChp7Incm
                , "N", "N", "N"
                );
            lst.Add(p);
            #endregion 0800

            #region "0810-Tax Payment"
            // Five-argument form. Only this first row passes a third argument, "TDS"; 08102 onward
            // pass null there.
            p = new Parameter("08101"
                , "Interest on Debenture"
                , "TDS"
                , null
                , "081_051DebInt"
                );
            lst.Add(p);

            p = new Parameter("08102"
                , "Interest on Securities"
                , null
                , null
                , "081_051SecInt"
                );
            lst.Add(p);

            p = new Parameter("08103"
                , "Interest on Loan"
                , null
                , null
                , "081_051LoanInt"
                );
            lst.Add(p);

            p = new Parameter("08104"
                , "Interest on FD with Companies"
                , null
                , null
                , "081_051FDInt"
                );
            lst.Add(p);

            p = new Parameter("08105"
                , "Bank Interest"
                , null
                , null
                , "081_052BnkInt"
                );
            lst.Add(p);

            p = new Parameter("08106"
                , "Interest on Infrastructure Bonds"
                , null
                , null
                , "081_052InfraB"
                );
            lst.Add(p);

            // Rows from 08118 on use constants, where 08101 to 08106 use literals starting "081_".
            p = new Parameter("08118"
                , "TDS on Salary"
                , null
                , null
                , pfcTxTdsSal
                );
            lst.Add(p);

            p = new Parameter("08119"
                , "TDS on Business & Profession"
                , null
                , null
                , pfcTxTdsBp
                );
            lst.Add(p);

            p = new Parameter("08120"
                , "TDS on House Property"
                , null
                , null
                , pfcTxTdsHpO
                );
            lst.Add(p);

            p = new Parameter("08121"
                , "TDS Others"
                , null
                , null
                , pfcTxTdsOthers
                );
            lst.Add(p);

            // The only ten-argument row in this region: null flags and config, with a tenth text.
            p = new Parameter("08201"
                , "Advance Tax Items"
                , null
                , null
                , pfcTxAdvCur
                , null, null, null
                , null
                , "Advance Tax Paid"
                );
            lst.Add(p);

            p = new Parameter("08301"
                , "Self Assessment Challan"
                , null
                , null
                , pfcTxSa
                );
            lst.Add(p);

            p = new Parameter("08401"
                , "Section 234 (A & B)"
                , null
                , null
                , pfcTxS234_AB
                );
            lst.Add(p);

            p = new Parameter("08501"
                , "Prepared By"
                , null
                , null
                , pfcPrprdBy
                );
            lst.Add(p);

            p = new Parameter("08601"
                , "TCS"
                , null
                , null
                , pfcTxTcs
                );
            lst.Add(p);

            // Challan rows use the five-argument form with constants. The codes restart at
            // 09Chln01 and jump from 03 to 11 and from 13 to 21.
            p = new Parameter("09Chln01"
                , "Advance Tax Challan   (Next Year)"
                , null
                , null
                , pfcChllnAdvNext
                );
            lst.Add(p);

            p = new Parameter("09Chln02"
                , "Tds Challan    (Current Year)"
                , null
                , null
                , pfcChllnTdsCurr
                );
            lst.Add(p);

            p = new Parameter("09Chln03"
                , "Tds Challan    (Next Year)"
                , null
                , null
                , pfcChllnTdsNext
                );
            lst.Add(p);

            p = new Parameter("09Chln11"
                , "Fringe Benefit Tax (Curr. Year)"
                , null
                , null
                , pfcChllnFbtCurr
                );
            lst.Add(p);

            p = new Parameter("09Chln12"
                , "Fringe Benefit Tax (Next Year)"
                , null
                , null
                , pfcChllnFbtNext
                );
            lst.Add(p);

            p = new Parameter("09Chln13"
                , "Fringe Benefit Tax (SA)"
                , null
                , null
                , pfcChllnFbtSa
                );
            lst.Add(p);

            p = new Parameter("09Chln21"
                , "Security Transaction Tax Challan"
                , null
                , null
                , pfcChllnSttCurr
                );
            lst.Add(p);

            // The last challan row passes a Prm-prefixed constant, where the other challan rows
            // use pfc-prefixed ones.
            p = new Parameter("09Chln22"
                , "Service Tax Challan"
                , null
                , null
                , PrmSTxChllnCurr
                );
            lst.Add(p);
            #endregion 0810

            #region "Advance Tax Calculation - 0950-0970Adv"
            // Six-argument form: a constant and a single flag, "N". ATC01 to ATC08 share this
            // form.
            p = new Parameter("ATC01"
                , "Salary Income"
                , null, null
                , PrmAdvTxCalSal, "N"
                );
            lst.Add(p);

            p = new Parameter("ATC02"
                , "House Property"
                , null, null
                , PrmAdvTxCalHp, "N"
                );
            lst.Add(p);

            p = new Parameter("ATC03"
                , "Business & Profession"
                , null, null
                , PrmAdvTxCalBp, "N"
                );
            lst.Add(p);

            p = new Parameter("ATC04"
                , "ST-Capital Gains (Normal)"
                , null, null
                , PrmAdvTxCalStN, "N"
                );
            lst.Add(p);

            p = new Parameter("ATC05"
                , "ST-Capital Gains (u/s 111A)"
                , null, null
                , PrmAdvTxCalSt10, "N"
                );
            lst.Add(p);

            p = new Parameter("ATC06"
                , "LT-Capital Gains @ 10%"
                , null, null
                , PrmAdvTxCalLt10, "N"
                );
            lst.Add(p);

            p = new Parameter("ATC07"
                , "LT-Capital Gains @ 20%"
                , null, null
                , PrmAdvTxCalLt20, "N"
                );
            lst.Add(p);

            p = new Parameter("ATC08"
                , "Income from Other Sources"
                , null, null
                , PrmAdvTxCalOs, "N"
                );
            lst.Add(p);

            // Seven arguments, with two "N" flags; it is the only row of this block that passes a
            // second "N".
            p = new Parameter("ATC09"
                , "ESTIMATED INCOME"
                , null, null
                , PrmAdvTxCalEstIncm
                , "N", "N"
                );
            lst.Add(p);
            #endregion 0950

            #region "Advance Tax Calculation - 0970Adv"
            // Two "Y" flags. ATC10 to ATC19 all pass "Y", "Y".
            p = new Parameter("ATC10"
                , "DUC VIA-1"
                , null, null
                , PrmAdvTxCal6a
                , "Y", "Y"
                );
            lst.Add(p);

            // The literal codes "ATC_6A2" to "ATC_6A10" continue the count after ATC10, which uses
            // the PrmAdvTxCal6a constant instead of a literal.
            p = new Parameter("ATC11"
                , "DUC VIA-2"
                , null, null
                , "ATC_6A2", "Y", "Y"
                );
            lst.Add(p);

            p = new Parameter("ATC12"
                , "DUC VIA-3"
                , null, null
                , "ATC_6A3", "Y", "Y"
                );
            lst.Add(p);

            p = new Parameter("ATC13"
                , "DUC VIA-4"
                , null, null
                , "ATC_6A4", "Y", "Y"
                );
            lst.Add(p);

            p = new Parameter("ATC14"
                , "DUC VIA-5"
                , null, null
                , "ATC_6A5", "Y", "Y"
                );
            lst.Add(p);

            p = new Parameter("ATC15"
                , "DUC VIA-6"
                , null, null
                , "ATC_6A6", "Y", "Y"
                );
            lst.Add(p);

            p = new Parameter("ATC16"
                , "DUC VIA-7"
                , null, null
                , "ATC_6A7", "Y", "Y"
                );
            lst.Add(p);

            p = new Parameter("ATC17"
                , "DUC VIA-8"
                , null, null
                , "ATC_6A8", "Y", "Y"
                );
            lst.Add(p);

            p = new Parameter("ATC18"
                , "DUC VIA-9"
                , null, null
                , "ATC_6A9", "Y", "Y"
                );
            lst.Add(p);

            p = new Parameter("ATC19"
                , "DUC VIA-10"
                , null, null
                , "ATC_6A10", "Y", "Y"
                );
            lst.Add(p);

            // Flags "N", "Y" end the block.
            p = new Parameter("ATC20"
                , "Tds / Tcs"
                , null, null
                , PrmAdvTxCalTds
                , "N", "Y"
                );
            lst.Add(p);
            #endregion 0970Adv

            #region "FV Work Sheet"
            // Five-argument rows. The comma after the label sits at the end of the line, which C#
            // treats like any other whitespace between arguments.
            p = new Parameter("FV_101FnlOrg_Sal"
                , "Salary (Anx)",
                null, null
                , "FnlOrg_Sal"
                );
            lst.Add(p);

            p = new Parameter("FV_102FnlCal_Sal"
                , "Salary (Fnl)",
                null, null,
                "FnlCal_Sal"
                );
            lst.Add(p);

            p = new Parameter("FV_201FnlOrg_HPS"
                , "S O P (Anx)"
                , null, null
                , "FnlOrg_HPS"
                );
            lst.Add(p);

            p = new Parameter("FV_202FnlOrg_HPO"
                , "O H P (Anx)"
                , null, null
                , "FnlOrg_HPO"
                );
            lst.Add(p);

            p = new Parameter("FV_203FnlCal_HP"
                , "H P (Fnl)"
                , null, null
                , "FnlCal_HP"
                );
            lst.Add(p);

            p = new Parameter("FV_301FnlOrg_BP"
                , "B & P (Anx)"
                , null, null
                , "FnlOrg_BP"
                );
            lst.Add(p);

            p = new Parameter("FV_302FnlCal_BP"
                , "B & P (Fnl)"
                , null, null
                , "FnlCal_BP"
                );
            lst.Add(p);

            p = new Parameter("FV_303FnlOrg_BpSPF"
                , "Shr.Profit (Anx)"
                , null, null
                , "FnlOrg_BpSPF"
                );
            lst.Add(p);

            p = new Parameter("FV_304FnlOrg_BpURF"
                , "URF Profit (Anx)"
                , null, null
                , "FnlOrg_BpURF"
                );
            lst.Add(p);

            p = new Parameter("FV_401FnlOrg_ST"
                , "ST-Gain (Anx)"
                , null, null
                , "FnlOrg_ST"
                );
            lst.Add(p);

            p = new Parameter("FV_402FnlCal_ST"
                , "ST-Gain (Fnl)"
                , null, null
                , "FnlCal_ST"
                );
            lst.Add(p);

            p = new Parameter("FV_403FnlCal_DmdIncm"
                , "Dmd.Incm. (Anx)"
                , null, null
                , "FnlOrg_STDeemI"
                );
            lst.Add(p);

            p = new Parameter("FV_404FnlOrg_LT"
                , "LT-Gain (Anx)"
                , null, null
                , "FnlOrg_LT"
                );
            lst.Add(p);

            p = new Parameter("FV_405FnlCal_LT"
                , "LT-Gain (Fnl)"
                , null, null
                , "FnlCal_LT"
                );
            lst.Add(p);

            p = new Parameter("FV_406FnlCal_CG"
                , "C Gain (Fnl)"
                , null, null
                , "FnlCal_CG"
                );
            lst.Add(p);

            p = new Parameter("FV_501FnlOrg_OS"
                , "I F O S (Anx)"
                , null, null
                , "FnlOrg_OS"
                );
            lst.Add(p);

            p = new Parameter("FV_502FnlCal_Ifos"
                , "I F O S (Fnl)"
                , null, null
                , "FnlCal_Ifos"
                );
            lst.Add(p);

            p = new Parameter("FV_503FnlOrg_XCT_11"
                , "Xmpt.Incm. U/s.11"
                , null, null
                , "FnlOrg_XCT_11"
                );
            lst.Add(p);

            p = new Parameter("FV_504FnlOrg_XmptInc"
                , "Exempt Incm."
                , null, null
                , "FnlOrg_XmptIncm"
                );
            lst.Add(p);

            p = new Parameter("FV_601FnlOrg_D6A"
                , "Ded. VI-A (Anx)"
                , null, null
                , "FnlOrg_D6A"
                );
            lst.Add(p);

            // Its fifth argument, "SI_TotIncm288A", does not follow the "Fnl" naming of its
            // neighbours.
            p = new Parameter("FV_602Fnl_Gti"
                , "Gti (u/s 288A)"
                , null, null
                , "SI_TotIncm288A"
                );
            lst.Add(p);

            p = new Parameter("FV_604FnlOrg_D88"
                , "Rebate 88 (Anx)"
                , null, null
                , "FnlOrg_D88"
                );
            lst.Add(p);

            // The label and the fifth argument are the same string, "FnlOrg_R89".
            p = new Parameter("FV_606FnlOrg_R89"
                , "FnlOrg_R89"
                , null, null
                , "FnlOrg_R89"
                );
            lst.Add(p);

            p = new Parameter("FV_701FnlOrg_AgrI"
                , "Agri.Income"
                , null, null
                , "FnlOrg_AgrI"
                );
            lst.Add(p);

            p = new Parameter("FV_702FnlOrg_Tds"
                , "T.D.S."
                , null, null
                , "FnlOrg_Tds"
                );
            lst.Add(p);

            p = new Parameter("FV_703FnlOrg_Adv"
                , "Advance Tax"
                , null, null
                , "FnlOrg_Adv"
                );
            lst.Add(p);

            // From here on, the fifth arguments take the "SI_" prefix that also appears in the
            // codes.
            p = new Parameter("FV_901SI_SurCharge"
                , "Surcharge"
                , null, null
                , "SI_SurCharge"
                );
            lst.Add(p);


            p = new Parameter("FV_902SI_EducCss"
                , "Eductn.Cess"
                , null, null
                , "SI_EduCss"
                );
            lst.Add(p);

            p = new Parameter("FV_907SI_Int234"
                , "Int.u/s234"
                , null, null
                , "SI_234Tot"
                );
            lst.Add(p);

            p = new Parameter("FV_910SI_Tax_PR"
                , "Tax Pay/Rfnd", null, null
                , "SI_FnlTax_P_R"
                );
            lst.Add(p);

            // The UL rows' codes and fifth arguments share the "UL_Clmd_" text, with the code
            // adding "FV_" in front.
            p = new Parameter("FV_UL_Clmd_BP"
                , "Prv.Loss Clmd.BP"
                , null, null
                , "UL_Clmd_BP"
                );
            lst.Add(p);

            p = new Parameter("FV_UL_Clmd_Dpr"
                , "Prv.Loss Clmd.Dpr"
                , null, null
                , "UL_Clmd_Dpr"
                );
            lst.Add(p);

            p = new Parameter("FV_UL_Clmd_HP"
                , "Prv.Loss Clmd.HP"
                , null, null
                , "UL_Clmd_HP"
                );
            lst.Add(p);

            p = new Parameter("FV_UL_Clmd_LT"
                , "Prv.Loss Clmd.LT"
                , null, null
                , "UL_Clmd_LT"
                );
            lst.Add(p);

            p = new Parameter("FV_UL_Clmd_OS"
                , "Prv.Loss Clmd.OS"
                , null, null
                , "UL_Clmd_OS"
                );
            lst.Add(p);

            p = new Parameter("FV_UL_Clmd_SpecI"
                , "Prv.Loss Clmd.Spec"
                , null, null, "UL_Clmd_SpecI"
                );
            lst.Add(p);

            p = new Parameter("FV_UL_Clmd_ST"
                , "Prv.Loss Clmd.ST"
                , null, null
                , "UL_Clmd_ST"
                );
            lst.Add(p);
            #endregion "0980"

            #region "0990-0995REF"
            // REF rows pass a null fifth argument and put a name such as "R_ITRates" where other
            // rows put their config.
            p = new Parameter("REF01"
                , "RATES OF INCOME-TAX", null, null
                , null
                , "N", "Y", null
                , "R_ITRates"
                );
            lst.Add(p);


            // There is no REF02 row: the codes run REF01, REF03, REF04, REF05.
            p = new Parameter("REF03"
                , "INTEREST ON NSC-VIII ISSUE", null, null
                , null
                , "N", "Y", null
                , "R_NscInt"
                );
            lst.Add(p);

            p = new Parameter("REF04"
                , "NOTIFICATION ON COST INFLATION INDEX", null, null
                , null
                , "N", "Y", null
                , "R_IndxCofI"
                );
            lst.Add(p);


            p = new Parameter("REF05"
                , "VALUATION OF GOLD AND SILVER", null, null
                , null
                , "N", "Y", null
                , "R_GoldSilv"
                );
            lst.Add(p);
            #endregion REF

            #region "0120-0220pXXXXSERVICE TAX"
            #region "Service Id 0120-0140pXXXX"
            // Five arguments, with an eight-digit third argument and a constant fifth. This
            // "Blank" row comes before the numbered service codes.
            p = new Parameter("STxCd000"
                , "Blank"
                , "00440000", null
                , PrmSTxBlankPFixCd
                );
            lst.Add(p);

            // For STxCd001 to STxCd082, the fifth argument is 100 plus the code's number, as text:
            // STxCd001 gives "101", STxCd082 gives "182". Codes missing from the run (018, 021)
            // leave the same gaps there.
            p = new Parameter("STxCd001"
                , "b    - Telephone connection"
                , "00440003"
                , null, "101"
                , null, null, null
                , "00440119"
                );
            lst.Add(p);


            // Third "00440005" and ninth "00440006" differ by one in their last digits. That
            // one-step gap holds for STxCd002, STxCd003 and every row from STxCd007 to STxCd082.
            // STxCd001, STxCd004, STxCd005 and STxCd006 have wider gaps.
            p = new Parameter("STxCd002"
                , "d    - General Insurance"
                , "00440005", null, "102"
                , null, null, null
                , "00440006"
                );
            lst.Add(p);


            p = new Parameter("STxCd003"
                , "a    - Stock Broking"
                , "00440008", null, "103"
                , null, null, null
                , "00440009"
                );
            lst.Add(p);


            // Gap of three here, 00440013 to 00440016. The next two rows have gaps of four and
            // five.
            p = new Parameter("STxCd004"
                , "e    - Advertising Agency"
                , "00440013", null, "104"
                , null, null, null
                , "00440016"
                );
            lst.Add(p);


            p = new Parameter("STxCd005"
                , "f    - Courier"
                , "00440014", null, "105"
                , null, null, null
                , "00440018"
                );
            lst.Add(p);


            p = new Parameter("STxCd006"
                , "c    - Radio paging"
                , "00440015", null, "106"
                , null, null, null
                , "00440020"
                );
            lst.Add(p);


            p = new Parameter("STxCd007"
                , "h    - Custom House Agent"
                , "00440026", null, "107"
                , null, null, null
                , "00440027"
                );
            lst.Add(p);


            p = new Parameter("STxCd008"
                , "i    - Steamer Agent"
                , "00440029", null, "108"
                , null, null, null
                , "00440030"
                );
            lst.Add(p);


            p = new Parameter("STxCd009"
                , "l    - Air Travel Agents Service"
                , "00440032", null, "109"
                , null, null, null
                , "00440033"
                );
            lst.Add(p);


            p = new Parameter("STxCd010"
                , "m    - Mandap Keeper"
                , "00440035", null, "110"
                , null, null, null
                , "00440036"
                );
            lst.Add(p);


            p = new Parameter("STxCd011"
                , "j    - Clearing & Forwarding"
                , "00440045", null, "111"
                , null, null, null
                , "00440046"
                );
            lst.Add(p);


            p = new Parameter("STxCd012"
                , "o    - Rent-a-Cab Operators"
                , "00440048", null, "112"
                , null, null, null
                , "00440049"
                );
            lst.Add(p);


            // The letter code "zzt" plus two spaces fills five characters before " - ", as "b    "
            // and "za   " do. Labels in this block keep that alignment up to STxCd140.
            p = new Parameter("STxCd013"
                , "zzt  - Outdoor Catering Service"
                , "00440051", null, "113"
                , null, null, null
                , "00440052"
                );
            lst.Add(p);


            p = new Parameter("STxCd014"
                , "zzw  - Pandal and Shamiana"
                , "00440054", null, "114"
                , null, null, null
                , "00440055"
                );
            lst.Add(p);


            p = new Parameter("STxCd015"
                , "g    - Consulting Engineer"
                , "00440057", null, "115"
                , null, null, null
                , "00440058"
                );
            lst.Add(p);


            p = new Parameter("STxCd016"
                , "k    - Man Power Recruitment/Supply"
                , "00440060", null, "116"
                , null, null, null
                , "00440061"
                );
            lst.Add(p);


            p = new Parameter("STxCd017"
                , "n    - Tour Operator"
                , "00440063", null, "117"
                , null, null, null
                , "00440064"
                );
            lst.Add(p);


            // The third argument jumps from 00440064 to 00440072 at this row, where code 018 is
            // skipped.
            p = new Parameter("STxCd019"
                , "p    - Architect"
                , "00440072", null, "119"
                , null, null, null
                , "00440073"
                );
            lst.Add(p);


            p = new Parameter("STxCd020"
                , "q    - Interior Decorator"
                , "00440076", null, "120"
                , null, null, null
                , "00440077"
                );
            lst.Add(p);


            // After STxCd020 the code skips 021, and the third argument jumps from 00440077 to
            // 00440084.
            p = new Parameter("STxCd022"
                , "z    - Under Writer"
                , "00440084", null, "122"
                , null, null, null
                , "00440085"
                );
            lst.Add(p);


            p = new Parameter("STxCd023"
                , "x    - Credit Rating Agency Services"
                , "00440088", null, "123"
                , null, null, null
                , "00440089"
                );
            lst.Add(p);


            p = new Parameter("STxCd024"
                , "s    - Chartered Accountant"
                , "00440092", null, "124"
                , null, null, null
                , "00440093"
                );
            lst.Add(p);


            p = new Parameter("STxCd025"
                , "t    - Cost Accountant"
                , "00440096", null, "125"
                , null, null, null
                , "00440097"
                );
            lst.Add(p);


            p = new Parameter("STxCd026"
                , "u    - Company Secretary"
                , "00440100", null, "126"
                , null, null, null
                , "00440101"
                );
            lst.Add(p);


            p = new Parameter("STxCd027"
                , "v    - Real Estate Agent/Consultant"
                , "00440104", null, "127"
                , null, null, null
                , "00440105"
                );
            lst.Add(p);


            p = new Parameter("STxCd028"
                , "w    - Security Agency"
                , "00440108", null, "128"
                , null, null, null
                , "00440109"
                );
            lst.Add(p);


            p = new Parameter("STxCd029"
                , "y    - Market Research Agency"
                , "00440112", null, "129"
                , null, null, null
                , "00440113"
                );
            lst.Add(p);


            p = new Parameter("STxCd030"
                , "r    - Management Consultant"
                , "00440116", null, "130"
                , null, null, null
                , "00440117"
                );
            lst.Add(p);


            p = new Parameter("STxCd031"
                , "za   - Scientfic & Technical Consultancy"
                , "00440125", null, "131"
                , null, null, null
                , "00440126"
                );
            lst.Add(p);


            p = new Parameter("STxCd032"
                , "zb   - Photography"
                , "00440129", null, "132"
                , null, null, null
                , "00440130"
                );
            lst.Add(p);


            p = new Parameter("STxCd033"
                , "zc   - Convention Services"
                , "00440133", null, "133"
                , null, null, null
                , "00440134"
                );
            lst.Add(p);


            p = new Parameter("STxCd034"
                , "zd   - Leased Circuits"
                , "00440137", null, "134"
                , null, null, null
                , "00440138"
                );
            lst.Add(p);


            p = new Parameter("STxCd035"
                , "ze   - Telegraph"
                , "00440141", null, "135"
                , null, null, null
                , "00440142"
                );
            lst.Add(p);


            p = new Parameter("STxCd036"
                , "zf   - Telex"
                , "00440145", null, "136"
                , null, null, null
                , "00440146"
                );
            lst.Add(p);


            p = new Parameter("STxCd037"
                , "zg   - Facsimile (FAX)"
                , "00440149", null, "137"
                , null, null, null
                , "00440150"
                );
            lst.Add(p);


            p = new Parameter("STxCd038"
                , "zh   - On-line Information and Data"
                , "00440153", null, "138"
                , null, null, null
                , "00440154"
                );
            lst.Add(p);


            p = new Parameter("STxCd039"
                , "zi   - Video Tape Production"
                , "00440157", null, "139"
                , null, null, null
                , "00440158"
                );
            lst.Add(p);


            p = new Parameter("STxCd040"
                , "zj   - Sound recording"
                , "00440161", null, "140"
                , null, null, null
                , "00440162"
                );
            lst.Add(p);


            p = new Parameter("STxCd041"
                , "zk   - Broadcasting"
                , "00440165", null, "141"
                , null, null, null
                , "00440166"
                );
            lst.Add(p);


            p = new Parameter("STxCd042"
                , "zl   - Insurance Auxiliary (General Insurance)"
                , "00440169", null, "142"
                , null, null, null
                , "00440170"
                );
            lst.Add(p);


            p = new Parameter("STxCd043"
                , "zm   - Banking and other Financial"
                , "00440173", null, "143"
                , null, null, null
                , "00440174"
                );
            lst.Add(p);


            p = new Parameter("STxCd044"
                , "zn   - Port Services"
                , "00440177", null, "144"
                , null, null, null
                , "00440178"
                );
            lst.Add(p);


            p = new Parameter("STxCd045"
                , "zo   - Authorised Automobile Repair & Maintenance"
                , "00440181", null, "145"
                , null, null, null
                , "00440182"
                );
            lst.Add(p);


            p = new Parameter("STxCd046"
                , "zx   - Life Insurance"
                , "00440185", null, "146"
                , null, null, null
                , "00440186"
                );
            lst.Add(p);


            p = new Parameter("STxCd047"
                , "zr   - Cargo Handling"
                , "00440189", null, "147"
                , null, null, null
                , "00440190"
                );
            lst.Add(p);


            p = new Parameter("STxCd048"
                , "zza  - Storage and Warehouse"
                , "00440193", null, "148"
                , null, null, null
                , "00440194"
                );
            lst.Add(p);


            p = new Parameter("STxCd049"
                , "zu   - Event Management"
                , "00440197", null, "149"
                , null, null, null
                , "00440198"
                );
            lst.Add(p);


            p = new Parameter("STxCd050"
                , "zz   - Rail Travel Agent"
                , "00440201", null, "150"
                , null, null, null
                , "00440202"
                );
            lst.Add(p);


            p = new Parameter("STxCd051"
                , "zw   - Health Club and Fitness Centers"
                , "00440205", null, "151"
                , null, null, null
                , "00440206"
                );
            lst.Add(p);


            p = new Parameter("STxCd052"
                , "zq   - Beauty parlour"
                , "00440209", null, "152"
                , null, null, null
                , "00440210"
                );
            lst.Add(p);


            p = new Parameter("STxCd053"
                , "zv   - Fashion Designer"
                , "00440213", null, "153"
                , null, null, null
                , "00440214"
                );
            lst.Add(p);


            p = new Parameter("STxCd054"
                , "zs   - Cable Operators"
                , "00440217", null, "154"
                , null, null, null
                , "00440218"
                );
            lst.Add(p);


            p = new Parameter("STxCd055"
                , "zt   - Dry Cleaning"
                , "00440221", null, "155"
                , null, null, null
                , "00440222"
                );
            lst.Add(p);


            p = new Parameter("STxCd056"
                , "zzb  - Business Auxiliary"
                , "00440225", null, "156"
                , null, null, null
                , "00440226"
                );
            lst.Add(p);


            p = new Parameter("STxCd057"
                , "zzc  - Commercial Coaching or Training"
                , "00440229", null, "157"
                , null, null, null
                , "00440230"
                );
            lst.Add(p);


            p = new Parameter("STxCd058"
                , "zzd  - Erection, Commissioning or Installation"
                , "00440233", null, "158"
                , null, null, null
                , "00440234"
                );
            lst.Add(p);


            p = new Parameter("STxCd059"
                , "zze  - Franchise Services"
                , "00440237", null, "159"
                , null, null, null
                , "00440238"
                );
            lst.Add(p);


            p = new Parameter("STxCd060"
                , "zzf  - Internet Cafe"
                , "00440241", null, "160"
                , null, null, null
                , "00440242"
                );
            lst.Add(p);


            p = new Parameter("STxCd061"
                , "zzg  - Maintenance, Maintenance or Repair"
                , "00440245", null, "161"
                , null, null, null
                , "00440246"
                );
            lst.Add(p);


            p = new Parameter("STxCd062"
                , "zzi  - Technical Inspection and Certification"
                , "00440249", null, "162"
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd063"
                , "zzo  - Business Exhibition Service"
                , "00440254", null, "163"
                , null, null, null
                , "00440255"
                );
            lst.Add(p);


            p = new Parameter("STxCd064"
                , "zzm  - Airport Services"
                , "00440258", null, "164"
                , null, null, null
                , "00440259"
                );
            lst.Add(p);


            p = new Parameter("STxCd065"
                , "zzp  - Goods Transport by Road"
                , "00440262", null, "165"
                , null, null, null
                , "00440263"
                );
            lst.Add(p);


            p = new Parameter("STxCd066"
                , "zzn  - Air Transport of Goods service"
                , "00440266", null, "166"
                , null, null, null
                , "00440267"
                );
            lst.Add(p);


            p = new Parameter("STxCd067"
                , "zzv  - Survey and Exploration of Mineral Sevice"
                , "00440270", null, "167"
                , null, null, null
                , "00440271"
                );
            lst.Add(p);


            p = new Parameter("STxCd068"
                , "zzs  - Opinion poll Service"
                , "00440274", null, "168"
                , null, null, null
                , "00440275"
                );
            lst.Add(p);


            p = new Parameter("STxCd069"
                , "zzr  - Intellectual property service"
                , "00440278", null, "169"
                , null, null, null
                , "00440279"
                );
            lst.Add(p);


            p = new Parameter("STxCd070"
                , "zzy  - Forward contract Brokerage"
                , "00440282", null, "170"
                , null, null, null
                , "00440283"
                );
            lst.Add(p);


            p = new Parameter("STxCd071"
                , "zzu  - TV / Radio programme production"
                , "00440286", null, "171"
                , null, null, null
                , "00440287"
                );
            lst.Add(p);


            p = new Parameter("STxCd072"
                , "zzq  - Construction of Commercial complex"
                , "00440290", null, "172"
                , null, null, null
                , "00440291"
                );
            lst.Add(p);


            p = new Parameter("STxCd073"
                , "zzx  - Travel Agent"
                , "00440294", null, "173"
                , null, null, null
                , "00440295"
                );
            lst.Add(p);


            // The third argument jumps from 00440295 to 00440302 here.
            p = new Parameter("STxCd074"
                , "zzz  - Transport through pipeline"
                , "00440302", null, "174"
                , null, null, null
                , "00440303"
                );
            lst.Add(p);


            p = new Parameter("STxCd075"
                , "zzza - Site preparation"
                , "00440306", null, "175"
                , null, null, null
                , "00440307"
                );
            lst.Add(p);


            p = new Parameter("STxCd076"
                , "zzzb - Dredging"
                , "00440310", null, "176"
                , null, null, null
                , "00440311"
                );
            lst.Add(p);


            p = new Parameter("STxCd077"
                , "zzzc - Survey and map making"
                , "00440314", null, "177"
                , null, null, null
                , "00440315"
                );
            lst.Add(p);


            p = new Parameter("STxCd078"
                , "zzzd - Cleaning service"
                , "00440318", null, "178"
                , null, null, null
                , "00440319"
                );
            lst.Add(p);


            p = new Parameter("STxCd079"
                , "zzze - Clubs and associations Service"
                , "00440322", null, "179"
                , null, null, null
                , "00440323"
                );
            lst.Add(p);


            p = new Parameter("STxCd080"
                , "zzzf - Packaging service"
                , "00440326", null, "180"
                , null, null, null
                , "00440327"
                );
            lst.Add(p);


            p = new Parameter("STxCd081"
                , "zzzg - Mailing list compilation and mailing"
                , "00440330", null, "181"
                , null, null, null
                , "00440331"
                );
            lst.Add(p);


            p = new Parameter("STxCd082"
                , "zzzh - Residential complex Construction"
                , "00440334"
                , null, "182"
                , null, null, null
                , "00440335"
                );
            lst.Add(p);


            // From here to STxCd139 the fifth argument is null and the third is the letter code
            // that starts the label. The ninth is "00440250" except here, where STxCd108 reuses
            // STxCd042's "00440170"; both labels begin "Insurance Auxiliary".
            p = new Parameter("STxCd108"
                , "zy   - Insurance Auxiliary service (Life Insurance)"
                , "zy"
                , null, null
                , null, null, null
                , "00440170"
                );
            lst.Add(p);


            // The ninth argument "00440250" is the same string as STxCd062's ninth. Several rows
            // share it, from here to STxCd154.
            p = new Parameter("STxCd110"
                , "zzh  - Technical testing and analysis"
                , "zzh"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd111"
                , "zzk  - Forex exchange broking"
                , "zzk"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd112"
                , "zzl  - Port other than those covered in 'zn'"
                , "zzl"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            // Codes jump from STxCd112 to STxCd123.
            p = new Parameter("STxCd123"
                , "zzzi - Registrar service to an issue"
                , "zzzi"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd124"
                , "zzzj - Share transfer agent"
                , "zzzj"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd125"
                , "zzzk - ATM operation , management, maintenance"
                , "zzzk"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd126"
                , "zzzl - Recovery agents"
                , "zzzl"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd127"
                , "zzzm - Sale of space for advertisement"
                , "zzzm"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd128"
                , "zzzn - Sponsorship"
                , "zzzn"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd129"
                , "zzzo - International air travel"
                , "zzzo"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd130"
                , "zzzp - Containerized rail transport"
                , "zzzp"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd131"
                , "zzzq - Business support service"
                , "zzzq"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd132"
                , "zzzr - Auction service"
                , "zzzr"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd133"
                , "zzzs - Public relation management"
                , "zzzs"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd134"
                , "zzzt - Ship management"
                , "zzzt"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd135"
                , "zzzu - Internet telephony"
                , "zzzu"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd136"
                , "zzzv - Ship Cruise tour"
                , "zzzv"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd137"
                , "zzzw - Credit/debit/charged card"
                , "zzzw"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd138"
                , "zzzx - Telecommunication service"
                , "zzzx"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd139"
                , "zzzy - Mining of mineral, oil or gas"
                , "zzzy"
                , null, null
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            // This row differs from its neighbours: its third argument is eight digits and its
            // fifth is the letter code "zzzz".
            p = new Parameter("STxCd140"
                , "zzzz - Renting of immovable property"
                , "00440406"
                , null, "zzzz"
                , null, null, null
                , "00440407"
                );
            lst.Add(p);


            // STxCd151 to STxCd160 pass the letter code as both third and fifth argument. From
            // STxCd155 the ninth argument is empty instead of "00440250".
            p = new Parameter("STxCd151"
                , "zzzza - Works contract"
                , "zzzza"
                , null, "zzzza"
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            // A long label passed whole. Its commas and spaces are not separators, so the label
            // stays one value.
            p = new Parameter("STxCd152"
                , "zzzzb - Development and supply of content for telecom, advertising and online information and database retrievable"
                , "zzzzb"
                , null, "zzzzb"
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd153"
                , "zzzzc - Assets management service (other than 'Zm' above)"
                , "zzzzc"
                , null, "zzzzc"
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd154"
                , "zzzzd - Design services (other than 'q' and 'zv' above)"
                , "zzzzd"
                , null, "zzzzd"
                , null, null, null
                , "00440250"
                );
            lst.Add(p);


            p = new Parameter("STxCd155"
                , "zzzze - Information technology software services for furtherance of business or commerce"
                , "zzzze"
                , null, "zzzze"
                , null, null, null
                , ""
                );
            lst.Add(p);


            p = new Parameter("STxCd156"
                , "zzzzf - Management of investment under unit linked insurance business (ULIP) scheme"
                , "zzzzf"
                , null, "zzzzf"
                , null, null, null
                , ""
                );
            lst.Add(p);


            p = new Parameter("STxCd157"
                , "zzzzg - Stock exchange services"
                , "zzzzg"
                , null, "zzzzg"
                , null, null, null
                , ""
                );
            lst.Add(p);


            p = new Parameter("STxCd158"
                , "zzzzh - Services provided by a recognized/registered association (commodity exchanges) for transaction in goods or forward contracts"
                , "zzzzh"
                , null, "zzzzh"
                , null, null, null
                , ""
                );
            lst.Add(p);


            p = new Parameter("STxCd159"
                , "zzzzi - Processing and clearing house services in relation to processing, clearing and settlement of transactions in securities, goods or forward contracts"
                , "zzzzi"
                , null, "zzzzi"
                , null, null, null
                , ""
                );
            lst.Add(p);


            p = new Parameter("STxCd160"
                , "zzzzj - Supply of tangible goods services"
                , "zzzzj"
                , null, "zzzzj"
                , null, null, null
                , ""
                );
            lst.Add(p);
            #endregion STXCD

            #region "Service Return - 0220-0250pXXXSERVICE TAX"
            #region "Service Return 0220-0223"
            // This is the only service-return row that passes a trailing number (10). The rest use
            // the five-argument form.
            p = new Parameter("STxR0101"
                , "Amount received towards taxable service(s) provided"
                , null, null
                , "PyMnRcvdTxbl"
                , null, null, null
                , null
                , null, 10
                );
            lst.Add(p);

            // Five-argument form with a literal fifth argument. The rest of the service-return
            // rows follow this form.
            p = new Parameter("STxR0102"
                , "Amount received in advance towards taxable service(s) to be provided"
                , null, null
                , "PyMnRcvdAdv"
                );
            lst.Add(p);

            p = new Parameter("STxR0103"
                , "Amount Billed Gross"
                , null
                , null
                , "PyMnByldGross"
                );
            lst.Add(p);

            p = new Parameter("STxR0104"
                , "Amount Billed for exempted Services other than Export"
                , null
                , null
                , "PyMnByldXmpt"
                );
            lst.Add(p);

            p = new Parameter("STxR0105"
                , "Amount Billed for Exported Sevices, without payment of Tax"
                , null
                , null
                , "PyMnByldExport"
                );
            lst.Add(p);

            p = new Parameter("STxR0106"
                , "Amount Billed for Services on which tax is to be paid"
                , null
                , null
                , "PyMnByldSrvc"
                );
            lst.Add(p);

            p = new Parameter("STxR0107"
                , "Abatement claimed - Value"
                , null
                , null
                , "PyMnAbtmnt"
                );
            lst.Add(p);

            p = new Parameter("STxR0108"
                , "Notification number of Abatement"
                , null
                , null
                , "PyMnNotyNoAb"
                );
            lst.Add(p);

            p = new Parameter("STxR0109"
                , "Notification number of Exemption"
                , null
                , null
                , "PyMnNotyNoXmpt"
                );
            lst.Add(p);

            p = new Parameter("STxR0110"
                , "Provisional Assessment Order No."
                , null
                , null
                , "PyMnAoNoProv"
                );
            lst.Add(p);

            p = new Parameter("STxR0111"
                , "Service Tax payable"
                , null
                , null
                , "PyMnStxPybl"
                );
            lst.Add(p);

            p = new Parameter("STxR0112"
                , "Education Cess payable"
                , null
                , null
                , "PyMnEdCssPybl"
                );
            lst.Add(p);

            p = new Parameter("STxR0113"
                , "Service Tax paid in Cash"
                , null
                , null
                , "PyMnStxCash"
                );
            lst.Add(p);

            p = new Parameter("STxR0114"
                , "Challan Number"
                , null
                , null
                , "PyMnChllnNo"
                );
            lst.Add(p);

            p = new Parameter("STxR0115"
                , "Challan Date"
                , null
                , null
                , "PyMnChllnDt"
                );
            lst.Add(p);

            p = new Parameter("STxR0116"
                , "Service Tax paid through Cenvat Credit"
                , null
                , null
                , "PyMnPdCnvtCr"
                );
            lst.Add(p);

            p = new Parameter("STxR0117"
                , "Education cess paid in Cash"
                , null
                , null
                , "PyMnECssCash"
                );
            lst.Add(p);

            p = new Parameter("STxR0118"
                , "Education cess paid through Education cess Credit"
                , null
                , null
                , "PyMnECssCr"
                );
            lst.Add(p);
            #endregion SvcPYMN01

            #region "Service Return 0224"
            // Codes restart at 0201 for the next group, and the null and the literal share one
            // line.
            p = new Parameter("STxR0201"
                , "Arrear of Service Tax"
                , null
                , null, "PyOthrArrearSTx"
                );
            lst.Add(p);

            p = new Parameter("STxR0202"
                , "Education Cess"
                , null
                , null
                , "PyOthrEdCess"
                );
            lst.Add(p);

            p = new Parameter("STxR0203"
                , "Interest"
                , null
                , null
                , "PyOthrInterest"
                );
            lst.Add(p);

            p = new Parameter("STxR0204"
                , "Penalty", null
                , null
                , "PyOthrPenlty"
                );
            lst.Add(p);

            p = new Parameter("STxR0205"
                , "Miscellaneous"
                , null
                , null
                , "PyOthrMisc"
                );
            lst.Add(p);

            p = new Parameter("STxR0206"
                , "Excess Amount paid & adjusted subsequently**"
                , null
                , null
                , "PyOthrExcess"
                );
            lst.Add(p);
            #endregion SvcPYOTH

            #region "Service Return 0230-0236"
            p = new Parameter("STxR0301"
                , "Opening Balance"
                , null
                , null
                , "CrCnvtOpng"
                );
            lst.Add(p);

            p = new Parameter("STxR0302"
                , "Cr. Taken on Inputs"
                , null
                , null
                , "CrCnvtInput"
                );
            lst.Add(p);

            p = new Parameter("STxR0303"
                , "Cr.T on Capital Goods"
                , null
                , null
                , "CrCnvtCapital"
                );
            lst.Add(p);

            p = new Parameter("STxR0304"
                , "Cr.T on Input Services rcvd. directly"
                , null
                , null
                , "CrCnvtRcvdInSrvc"
                );
            lst.Add(p);

            p = new Parameter("STxR0305"
                , "Cr.Rcvd.from Input Service Distributor"
                , null
                , null
                , "CrCnvtRcvdInDstrbtr"
                );
            lst.Add(p);

            p = new Parameter("STxR0306"
                , "Total Credit availed"
                , null
                , null
                , "CrCnvtTotal"
                );
            lst.Add(p);

            p = new Parameter("STxR0307"
                , "Credit utilized towards payment of Service Tax"
                , null
                , null
                , "CrCnvtPymnt"
                );
            lst.Add(p);

            p = new Parameter("STxR0308"
                , "Closing Balance"
                , null
                , null
                , "CrCnvtClsgBal"
                );
            lst.Add(p);
            #endregion SvcCrCNVT

            #region "Service Return 0240-0244"
            // A constant here and on STxR0405, while the three rows between pass literals.
            p = new Parameter("STxR0401"
                , "Opening Balance"
                , null
                , null
                , pfcST_CrEcssOpng
                );
            lst.Add(p);

            p = new Parameter("STxR0402"
                , "Credit of Education Cess availed on Goods"
                , null
                , null
                , "CrEcssGoods"
                );
            lst.Add(p);

            p = new Parameter("STxR0403"
                , "Credit of Education Cess availed on Services"
                , null
                , null
                , "CrEcssSrvcs"
                );
            lst.Add(p);

            p = new Parameter("STxR0404"
                , "Credit of Education Cess utilized for Payment of Service Tax"
                , null
                , null
                , "CrEcssPymnt"
                );
            lst.Add(p);

            p = new Parameter("STxR0405"
                , "Closing Balance"
                , null
                , null
                , pfcST_CrEcssClsgBal
                );
            lst.Add(p);
            #endregion SvcPYCrEcss

            #region "Service Return 0250-0254"
            // ISD rows: literals starting "Isd", codes 0501 to 0505.
            p = new Parameter("STxR0501"
                , "Opening Balance"
                , null
                , null
                , "IsdOpng"
                );
            lst.Add(p);

            p = new Parameter("STxR0502"
                , "Credit of Service Tax received"
                , null
                , null
                , "IsdCrStRcvd"
                );
            lst.Add(p);

            p = new Parameter("STxR0503"
                , "Credit of Service Tax distributed"
                , null
                , null
                , "IsdCrStDstrbtd"
                );
            lst.Add(p);

            p = new Parameter("STxR0504"
                , "Credit of Service Tax not eligible to be distributed*"
                , null
                , null
                , "IsdCrStNotElgbl"
                );
            lst.Add(p);

            p = new Parameter("STxR0505"
                , "Closing Balance"
                , null
                , null
                , "IsdCrClsgBal"
                );
            lst.Add(p);
            #endregion SvcISD

            #region "Service Return 0260-0264"
            p = new Parameter("STxR0601"
                , "Opening Balance"
                , null
                , null
                , "EcssRcvdOpng"
                );
            lst.Add(p);

            p = new Parameter("STxR0602"
                , "Credit of Education Cess received"
                , null
                , null
                , "EcssRcvd"
                );
            lst.Add(p);

            p = new Parameter("STxR0603"
                , "Credit of Education Cess distributed"
                , null
                , null
                , "EcssDstrbtd"
                );
            lst.Add(p);

            p = new Parameter("STxR0604"
                , "Credit of Education Cess not eligible to be distributed*"
                , null
                , null
                , "EcssNotElgbl"
                );
            lst.Add(p);

            p = new Parameter("STxR0605"
                , "Closing Balance"
                , null
                , null
                , "EcssClsgBal"
                );
            lst.Add(p);
            #endregion SvcISD
            #endregion 0220-0250SVC
            #endregion

            #region "TDS Ucnx"
            // The fourth argument is always three characters. A longer section keeps its last
            // three ("194BB" gives "4BB"), and a section shared by several rows adds a letter in
            // row order ("192" gives "92A" and "92B"; "206C" gives "6CA" to "6CE"). TdsCd005 uses
            // the constant PrmTdsSecInt instead.
            p = new Parameter("TdsCd001"
                , "192   - Payment to Govt.Employees Other than Union Govt. Employees"
                , null
                , "92A"
                );
            lst.Add(p);

            // Four-argument form: code, label, a null third argument and the three-character
            // fourth. The second 192 row gets "92B".
            p = new Parameter("TdsCd002"
                , "192   - Payment of Employees Other than Govt. Employees"
                , null
                , "92B"
                );
            lst.Add(p);

            // A three-digit section keeps all three characters, so "193" needs no trimming.
            p = new Parameter("TdsCd003"
                , "193   - Interest on Securities"
                , null
                , "193"
                );
            lst.Add(p);

            p = new Parameter("TdsCd004"
                , "194   - Dividend"
                , null
                , "194"
                );
            lst.Add(p);

            p = new Parameter("TdsCd005"
                , "194A  - Interest other than Interest on Securities"
                , null
                , PrmTdsSecInt
                );
            lst.Add(p);

            p = new Parameter("TdsCd006"
                , "194B  - Winnings from Lotteries & Crossword Puzzles."
                , null
                , "94B"
                );
            lst.Add(p);

            // "194BB" has five characters, and its last three give "4BB".
            p = new Parameter("TdsCd007"
                , "194BB - Winnings from Horse race"
                , null
                , "4BB"
                );
            lst.Add(p);

            p = new Parameter("TdsCd008"
                , "194C  - Payment of Contractors & Sub-Contractor"
                , null
                , "94C"
                );
            lst.Add(p);

            p = new Parameter("TdsCd009"
                , "194D  - Insurance Commission"
                , null
                , "94D"
                );
            lst.Add(p);

            p = new Parameter("TdsCd010"
                , "194E  - Payments to Non-resident Sportsmen/S-Ass"
                , null
                , "94E"
                );
            lst.Add(p);

            // "194EE" gives "4EE" by the same last-three rule.
            p = new Parameter("TdsCd011"
                , "194EE - Payments i.r.o. deposits under NSS"
                , null
                , "4EE"
                );
            lst.Add(p);

            p = new Parameter("TdsCd012"
                , "194F  - Payments on A/c of re-purchase of units"
                , null
                , "94F"
                );
            lst.Add(p);

            p = new Parameter("TdsCd013"
                , "194G  - Commsn.,Prize etc. on sale of Lottery Tckt"
                , null
                , "94G"
                );
            lst.Add(p);

            p = new Parameter("TdsCd014"
                , "194H  - Commission or Brokerage"
                , null
                , "94H"
                );
            lst.Add(p);

            p = new Parameter("TdsCd015"
                , "194I  - Rent"
                , null
                , "94I"
                );
            lst.Add(p);

            p = new Parameter("TdsCd016"
                , "194J  - Fees for Professional or Technical Services"
                , null
                , "94J"
                );
            lst.Add(p);

            p = new Parameter("TdsCd017"
                , "194K  - Income payable to Resident Assessee"
                , null
                , "94K"
                );
            lst.Add(p);

            // "195" keeps all three characters.
            p = new Parameter("TdsCd018"
                , "195   - Other Sums payable to a Non-Resident"
                , null
                , "195"
                );
            lst.Add(p);

            p = new Parameter("TdsCd019"
                , "196A  - Income i.r.o units of Non-Residents"
                , null
                , "96A"
                );
            lst.Add(p);

            p = new Parameter("TdsCd020"
                , "196B  - Payments i.r.o units to an Offshore Fund"
                , null
                , "96B"
                );
            lst.Add(p);

            p = new Parameter("TdsCd021"
                , "196C  - Income from Foreign currency bonds/share"
                , null
                , "96C"
                );
            lst.Add(p);

            p = new Parameter("TdsCd022"
                , "196D  - Income of foreign Institutional investor"
                , null
                , "96D"
                );
            lst.Add(p);

            // First of the five "206C" rows. The letter after "6C" runs from A to E in row order.
            p = new Parameter("TdsCd023"
                , "206C  - C at S from Liquor for Human consumption"
                , null
                , "6CA"
                );
            lst.Add(p);

            p = new Parameter("TdsCd024"
                , "206C  - C at S from Timber obtnd.under Forest lease"
                , null
                , "6CB"
                );
            lst.Add(p);

            p = new Parameter("TdsCd025"
                , "206C  - C at S from Timber obtnd.other than Forest lease"
                , null
                , "6CC"
                );
            lst.Add(p);

            p = new Parameter("TdsCd026"
                , "206C  - C at S from other Forest Produce-not Tendu lease"
                , null
                , "6CD"
                );
            lst.Add(p);

            p = new Parameter("TdsCd027"
                , "206C  - Collection at Source from Scrap"
                , null
                , "6CE"
                );
            lst.Add(p);
            #endregion TDSCD

            #region "eTDS 6A"
            // The "e:" prefix makes these field strings differ from any code without that prefix,
            // so they can sit alongside the D6A rows for the same sections.
            p = new Parameter("eTds6A-101"
                , "LIP, PF etc."
                , "80C"
                , null
                , "e:061_80cLIP"
                , "N", "N", "Y"
                , "dg;dtLIP"
                );
            lst.Add(p);

            // The eTDS rows copy the D6A arguments but prefix the fifth with "e:" and use "062_"
            // literals in place of the pfc constants.
            p = new Parameter("eTds6A-102"
                , "Contribution to certain Pension Funds (23AAB)"
                , "80CCC"
                , "I"
                , "e:062_80CCC"
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("eTds6A-103"
                , "Contribution to Pension scheme of C-Govt."
                , "80CCD"
                , "I"
                , "e:062_80CCD"
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            // The eTds codes step by two from -110 onward, after -101 to -103.
            p = new Parameter("eTds6A-110"
                , "Medical Insurance Premia (MediClaim)"
                , "80D"
                , "HNI"
                , "e:062_80D"
                , "N", "Y", "Y"
                , "prm;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("eTds6A-112"
                , "Medical Treatment of Handicapped dependents"
                , "80DD"
                , "HNI"
                , "e:062_80DD"
                , "N", "Y", "Y"
                , "prm;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("eTds6A-114"
                , "Deduction in respect of Medical Treatment"
                , "80DDB"
                , "HNI"
                , "e:062_80DDB"
                , "N", "Y", "Y"
                , "prm;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("eTds6A-116"
                , "Interest on Loan taken for Higher Education"
                , "80E"
                , "I"
                , "e:062_80E"
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            // Only the 100% donation row appears here, with dt80g2.
            p = new Parameter("eTds6A-118"
                , "Donations-100% to C-Gvt./ PM's Fund"
                , "80G"
                , "ACHNIBPLTGDEW"
                , "e:062_80G3"
                , "N", "N", "Y"
                , "dg;dt80g2"
                );
            lst.Add(p);

            p = new Parameter("eTds6A-120"
                , "Deduction in respect of Rents paid"
                , "80GG"
                , "HNI"
                , "e:062_80GG"
                , "N", "Y", "Y"
                , "prm;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("eTds6A-122"
                , "Deduction - Scientific Research of Rural Dev."
                , "80GGA"
                , "ACHNIBPLTGDEW"
                , "e:062_80GGA"
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("eTds6A-124"
                , "Contribution by any Person to political party"
                , "80GGC"
                , null
                , "e:062_80GGC"
                , "N", "Y", null
                , "10;D_Amt1;V"
                );
            lst.Add(p);

            p = new Parameter("eTds6A-126"
                , "Income of Blind or Handicapped persons"
                , "80U"
                , "I"
                , "e:062_80U"
                , "N", "N", "Y"
                , "prm;D_Amt1;V"
                );
            lst.Add(p);
            #endregion

            #region "ANNEXURE UPDATE"
            // Settings rows use a three-part config. "F" rows list their choices in the third
            // part, separated by '|'. "V" rows leave the third part empty, as in "S;V;".
            p = new Parameter("UP0103", "Print each ANNEXURE on New Page ?                    .. Y/N", "Annexures", null, UpAx_PryntOnNewPg, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            // Each settings row is one line: code, label, section text, null, constant, "N", "Y",
            // "N" and a config.
            p = new Parameter("UP0109", "Print along with ALL ANNEXURE ? NSC                  .. Y/N", "Annexures", null, UpAx_PryntNsc, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            // "S;F;N|Y" lists N before Y, unlike the other Y/N settings. Its third part splits on
            // '|' into "N" and "Y" with no leading empty item, because it does not start with '|'.
            p = new Parameter("UP0112", "Print along with ALL ANNEXURE ? UnAbsorbed Loss      .. Y/N", "Annexures", null, UpAx_PryntUnAbLoss, "N", "Y", "N", "S;F;N|Y");
            lst.Add(p);
            p = new Parameter("UP0115", "Print along with ALL ANNEXURE ? Docmts.Attached List .. Y/N", "Annexures", null, UpAx_PryntDocsAList, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP0118", "Print along with ALL ANNEXURE ? Generate Enclosures  .. Y/N", "Annexures", null, UpAx_PryntGenEncl, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            #endregion

            #region "STATEMENT OF INCOME UPDATE"
            // First part "I" instead of "S". The third part "1|2|3|4" splits into four items, the
            // same number as the options listed in the label.
            p = new Parameter("UP0201", "S of I Default Option ... <1=S / 2=S&A / 3=D / 4=Dtl & Sum>", "Statement of Income", null, UpSi_DefoChoys, "N", "Y", "N", "I;F;1|2|3|4");
            lst.Add(p);
            p = new Parameter("UP0202", "Lock Statement of Income's 1st Four Default Options  .. Y/N", "Statement of Income", null, UpSi_LockChoys, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP0204", "Print FILE # in Statement of Income & ANNEXURES ?    .. Y/N", "Statement of Income", null, UpSi_PryntFyleNo, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP0206", "Print BANK A/c & BANK NAME in Statement of Income ?  .. Y/N", "Statement of Income", null, UpSi_PryntBnkNm, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP0209", "Print RETURN FILED Details of LAST YEAR in S of I ?  .. Y/N", "Statement of Income", null, UpSi_PryntLastYrDtl, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP0211", "Print All Original Anex Totals  [Else Sch.71 Totals] .. Y/N", "Statement of Income", null, UpSi_PryntSch71Tot, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP0212", "Calculate 234-C by Default in Statement of Income ?  .. Y/N", "Statement of Income", null, UpSi_Ask234C, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP0215", "Calculate Simple 234-C ? (ie. on Final Tax incldg.LT).. Y/N", "Statement of Income", null, UpSi_234CSimple, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP0218", "Print 112 working if LT Gain Annexure applicable ?   .. Y/N", "Statement of Income", null, UpSi_Prynt112Ltg, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP0224", "Adjust LONG TERM INDEX LOSS with BOOK GAIN for 112 ? .. Y/N", "Statement of Income", null, UpSi_AdjLtIL_BL, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP0226", "Print the Firm's Name on Statement of Income ?       .. Y/N", "Statement of Income", null, UpSi_PryntFirmName, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            #endregion

            #region "IT RETURNS UPDATE"
            // The section text "IT Returns " ends in a space, so it is a different string from "IT
            // Returns".
            p = new Parameter("UP0304", "Print TELEPHONE # in RETURN Forms ?                  .. Y/N", "IT Returns ", null, UpFc_TelNoOnRet, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            #endregion

            #region "BILLING UPDATE"
            // The choices "F|H" match the F/H shown in the label.
            p = new Parameter("UP0401", "BILL Printing on BLANK Paper ?  Full / Half page     .. F/H", "Billing", null, UpBl_Pg_FH, "N", "Y", "N", "S;F;F|H");
            lst.Add(p);
            p = new Parameter("UP0402", "Print FILE No. in BILL Printing ?                    .. Y/N", "Billing", null, UpBl_FileNo, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP0405", "Print Financial Year with Bill # ?                   .. Y/N", "Billing", null, UpBl_FinYrOnBill, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            #endregion

            #region "USER INFORMATION UPDATE"
            // The firm-information rows share "Firm's Informations" as third argument and "S;V;"
            // as config. Five of the six pass named constants.
            p = new Parameter("UP0601", "Signing Person's Name", "Firm's Informations", null, UpFi_SigngBy, "N", "Y", "N", "S;V;");
            lst.Add(p);
            p = new Parameter("UP0602", "Partner / Proprietor", "Firm's Informations", null, UpFi_PtnrProp, "N", "Y", "N", "S;V;");
            lst.Add(p);
            p = new Parameter("UP0603", "Membership Number", "Firm's Informations", null, UpFi_MmbrshpNo, "N", "Y", "N", "S;V;");
            lst.Add(p);
            p = new Parameter("UP0605", "Place", "Firm's Informations", null, UpFi_Place, "N", "Y", "N", "S;V;");
            lst.Add(p);
            p = new Parameter("UP0606", "Profession", "Firm's Informations", null, UpFi_Profession, "N", "Y", "N", "S;V;");
            lst.Add(p);
            // This is the only settings row passing the literal "0" where the others pass a named
            // constant.
            p = new Parameter("UP0607", "ZERO Value for ITR Forms", "Firm's Informations", null, "0", "N", "Y", "N", "S;V;");
            lst.Add(p);
            #endregion

            #region "FINANCIAL ACCOUNTING UPDATE"
            // Section "Financial A/cg". The '/' is plain text.
            p = new Parameter("UP0801", "Print each ACCOUNTS on New Page in General Leger ?   .. Y/N", "Financial A/cg", null, UpFa_GL_AccNewPg, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP0803", "Print GROUP Heading in Profit & Loss A/c ?           .. Y/N", "Financial A/cg", null, UpFa_PL_GrpHdg, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            #endregion

            #region "ETDS GENERATOR UPDATE"
            // The single eTds settings row.
            p = new Parameter("UP0901", "Folder of eTds FVU", "eTds", null, UpTds_FvuPath, "N", "Y", "N", "S;V;");
            lst.Add(p);
            #endregion

            #region "MISC UPDATE - Index, Service Tax & Education Cess % added"
            // The label is built once, while this constructor runs. Reading ConstantsYears.EYr and
            // NYr triggers ConstantsYears' own static initialisation first, and the text does not
            // change afterwards.
            p = new Parameter("UP1001", "Cost of Inflation Index  [" + ConstantsYears.EYr + "-" + ConstantsYears.NYr + " ]", "Miscellaneous", null, UpMc_IndexCost, "N", "Y", "N", "N;V;");
            lst.Add(p);
            // First part "N" on UP1001 to UP1007, where the other settings rows use "S" or "I".
            p = new Parameter("UP1003", "Service Tax % ?", "Miscellaneous", null, UpMc_SrvcTaxPc, "N", "Y", "N", "N;V;");
            lst.Add(p);
            p = new Parameter("UP1004", "Education Cess % ?", "Miscellaneous", null, UpMc_EduCessPc, "N", "Y", "N", "N;V;");
            lst.Add(p);
            p = new Parameter("UP1007", "Higher Education Cess % ?", "Miscellaneous", null, UpMc_HghrEC_Pc, "N", "Y", "N", "N;V;");
            lst.Add(p);
            // Back to "S;F;Y|N" within the Miscellaneous section.
            p = new Parameter("UP1012", "Capital Loss Quarterly Totals of eFiling in (-) if negative .. Y/N", "Miscellaneous", null, UpMc_Cg_Nve, "N", "Y", "N", "S;F;Y|N");
            lst.Add(p);
            p = new Parameter("UP1014", "Last Year Server's IP Address", "Miscellaneous", null, UpMc_LastYrIpAddr, "N", "Y", "N", "S;V;");
            lst.Add(p);
            // The font names contain spaces. That is harmless here because only ';' and '|'
            // separate items.
            p = new Parameter("UP1016", "Font for Reports (S of I & Annexures)", "Miscellaneous", null, UpMc_RepoFont, "N", "Y", "N", "S;F;Andale Mono|Courier New|Trebuchet MS|Verdana");
            lst.Add(p);
            #endregion

            #region "Sch.FN1"
            // For FBT rows, the third argument is the item number padded to four characters and
            // the fourth is a decimal string. The trailing number runs 1 to 31 in line order.
            p = new Parameter("FbtI101"
                , "Free or concessional tickets provided for private journeys of Employees or their family members"
                , "1.  ", "100.00"
                , pfcF_FreeTckt
                , "N", null, null
                , null
                , null, 1);
            lst.Add(p);

            // The fourth argument "100.00" is text. The FBT rows pass "100.00", "50.00", "20.00"
            // or "5.00", each as a string with two decimals.
            p = new Parameter("FbtI102"
                , "Contribution to an approved superannuation fund for Employees"
                , "2.  ", "100.00"
                , pfcF_Asf
                , "N", null, null
                , null
                , null, 2);
            lst.Add(p);

            p = new Parameter("FbtI103"
                , "Entertainment"
                , "3.  ", "20.00"
                , pfcF_Entrtnmt
                , "N", null, null
                , null
                , null, 3);
            lst.Add(p);

            // The third argument "4a. " is four characters with a trailing space. "10a." later has
            // no trailing space but is still four characters.
            p = new Parameter("FbtI104"
                , "Hospitality in the business other than the business referred to in 4b or 4c or 4d"
                , "4a. ", "20.00"
                , pfcF_HspOthr
                , "N", null, null
                , null
                , null, 4);
            lst.Add(p);

            p = new Parameter("FbtI105"
                , "Hospitality in the business of hotel"
                , "4b. ", "5.00"
                , pfcF_HspHotl
                , "N", null, null
                , null
                , null, 5);
            lst.Add(p);

            p = new Parameter("FbtI106"
                , "Hospitality in the business of carriage of passengers or goods by aircraft"
                , "4c. ", "5.00"
                , pfcF_HspArcrft
                , "N", null, null
                , null
                , null, 6);
            lst.Add(p);

            p = new Parameter("FbtI107"
                , "Hospitality in the business of carriage of passengers or goods by ship"
                , "4d. ", "5.00"
                , pfcF_HspShip
                , "N", null, null
                , null
                , null, 7);
            lst.Add(p);

            p = new Parameter("FbtI108"
                , "Conference"
                , "5.  ", "20.00"
                , pfcF_Confrnc
                , "N", null, null
                , null
                , null, 8);
            lst.Add(p);

            p = new Parameter("FbtI109"
                , "Sale promotion including publicity"
                , "6.  ", "20.00"
                , pfcF_SlPrmtn
                , "N", null, null
                , null
                , null, 9);
            lst.Add(p);

            p = new Parameter("FbtI110"
                , "Employee's welfare"
                , "7.  ", "20.00"
                , pfcF_EyeWlfr
                , "N", null, null
                , null
                , null, 10);
            lst.Add(p);

            p = new Parameter("FbtI111"
                , "Conveyance in the business other than the business other than the business referred to in 8b or 8c or 8d"
                , "8a. ", "20.00"
                , pfcF_CnvyOthr
                , "N", null, null
                , null
                , null, 11);
            lst.Add(p);

            p = new Parameter("FbtI112"
                , "Conveyance in business of construction"
                , "8b. ", "5.00"
                , pfcF_CnvyCnstrctn
                , "N", null, null
                , null
                , null, 12);
            lst.Add(p);

            p = new Parameter("FbtI113"
                , "Conveyance in business of manufacture or production of pharmaceuticals"
                , "8c. ", "5.00"
                , pfcF_CnvyPharma
                , "N", null, null
                , null
                , null, 13);
            lst.Add(p);

            p = new Parameter("FbtI114"
                , "Conveyance in business of manufacture or production of computer software"
                , "8d. ", "5.00"
                , pfcF_CnvySoftwr
                , "N", null, null
                , null
                , null, 14);
            lst.Add(p);

            p = new Parameter("FbtI115"
                , "Use of hotel, boarding and lodging facilities in the business other than the business referred to in 9b or 9c or 9d or 9e"
                , "9a. ", "20.00"
                , pfcF_HtlOthr
                , "N", null, null
                , null
                , null, 15);
            lst.Add(p);

            p = new Parameter("FbtI116"
                , "Use of hotel, boarding and lodging facilities in the business of manufacture or production of pharmaceuticals"
                , "9b. ", "5.00"
                , pfcF_HtlPharma
                , "N", null, null
                , null
                , null, 16);
            lst.Add(p);

            p = new Parameter("FbtI117"
                , "Use of hotel, boarding and lodging facilities in the business of manufacture or production of computer software"
                , "9c. ", "5.00"
                , pfcF_HtlSoftwr
                , "N", null, null
                , null
                , null, 17);
            lst.Add(p);

            p = new Parameter("FbtI118"
                , "Use of hotel, boarding and lodging facilities in the business of carriage of passengers or goods by aircraft"
                , "9d. ", "5.00"
                , pfcF_HtlArcrft
                , "N", null, null
                , null
                , null, 18);
            lst.Add(p);

            p = new Parameter("FbtI119"
                , "Use of hotel, boarding and lodging facilities in the business of carriage of passengers or goods by ship"
                , "9e. ", "5.00"
                , pfcF_HtlShip
                , "N", null, null
                , null
                , null, 19);
            lst.Add(p);

            // The third argument "10a." fills four characters without a trailing space. The flags
            // "N", null, null match the rest of this block.
            p = new Parameter("FbtI120"
                , "Repair, running (including fuel), maintenance of motor cars and the amount of depreciation thereon in the business other than the business of carriage of passengers or goods by motor car"
                , "10a."
                , "20.00"
                , pfcF_RprOthr
                , "N", null, null
                , null
                , null, 20);
            lst.Add(p);

            p = new Parameter("FbtI121"
                , "Repair, running (including fuel), maintenance of motor cars and the amount of depreciation thereon in the business of carriage of passengers or goods by motor car"
                , "10b."
                , "5.00"
                , pfcF_RprPsngr
                , "N", null, null
                , null
                , null, 21);
            lst.Add(p);

            p = new Parameter("FbtI122"
                , "Repair, running (including fuel) and maintenance of aircrafts and the amount of depreciation thereon in the business other than the business of carriage of passengers or goods by aircraft"
                , "11. "
                , "20.00"
                , pfcF_RprArcrft
                , "N", null, null
                , null
                , null, 22);
            lst.Add(p);

            p = new Parameter("FbtI123"
                , "Use of telephone (including mobile phone) other than expenditure on leased telephone lines"
                , "12. "
                , "20.00"
                , pfcF_Tele
                , "N", null, null
                , null
                , null, 23);
            lst.Add(p);

            p = new Parameter("FbtI124"
                , "Maintenance of any accommodation in the nature of guest house other than accommodation used for training purposes"
                , "13. "
                , "20.00"
                , pfcF_GustHs
                , "N", null, null
                , null
                , null, 24);
            lst.Add(p);

            p = new Parameter("FbtI125"
                , "Festival Celebration"
                , "14. "
                , "50.00"
                , pfcF_Fstvl
                , "N", null, null
                , null
                , null, 25);
            lst.Add(p);

            p = new Parameter("FbtI126"
                , "Use of health club and similar facilities"
                , "15. "
                , "50.00"
                , pfcF_ClubHlth
                , "N", null, null
                , null
                , null, 26);
            lst.Add(p);

            p = new Parameter("FbtI127"
                , "Use of any other Club facilities"
                , "16. "
                , "50.00"
                , pfcF_ClubOthr
                , "N", null, null
                , null
                , null, 27);
            lst.Add(p);

            p = new Parameter("FbtI128"
                , "Gifts"
                , "17. "
                , "50.00"
                , pfcF_Gift
                , "N", null, null
                , null
                , null, 28);
            lst.Add(p);

            p = new Parameter("FbtI129"
                , "Scholarships"
                , "18. "
                , "50.00"
                , pfcF_Schlrshp
                , "N", null, null
                , null
                , null, 29);
            lst.Add(p);

            p = new Parameter("FbtI130"
                , "Tour & Travel (including foreign travel)"
                , "19. "
                , "5.00"
                , pfcF_Tour
                , "N", null, null
                , null
                , null, 30);
            lst.Add(p);

            p = new Parameter("FbtI131"
               , "Specified security / Sweat Equity"
               , "20. "
               , "100.00"
               , pfcF_SwtEqty
               , "N", null, null
               , null
               , null, 31);
            lst.Add(p);

            // Six-argument form with one "N" flag. FbtM06 to FbtM09 follow the FbtI rows.
            p = new Parameter("FbtM06"
                , "Have employees based both in & outside India ? (Yes=1, No=2)"
                , null
                , null
                , pfcF_Emplyee
                , "N"
            );
            lst.Add(p);

            p = new Parameter("FbtM07"
                , "If yes, maintains seperate Books of A/cs ?     (Yes=1, No=2)"
                , null
                , null
                , pfcF_SeprtBuks
                , "N"
            );
            lst.Add(p);

            p = new Parameter("FbtM08"
                , "Number of Employees based in India ?"
                , null
                , null
                , pfcF_EmplyeeI
                , "N"
            );
            lst.Add(p);

            p = new Parameter("FbtM09"
                , "Total Number of Employees both in & outside India ?"
                , null
                , null
                , pfcF_EmplyeeTot
                , "N"
            );
            lst.Add(p);
            #endregion SchFN1

            #region "BALANCE SHEET Mapping"
            // The trailing number runs 1 to 63 in line order, although the codes do not: ItBsB1042
            // to ItBsB1044 come after ItBsB1166.
            p = new Parameter("ItBsA1100", "Authorised Capital  (For Company)", null, null, pfcBS_CptlAthrsd, "N", "Y", "N", null, null, 1); lst.Add(p);
            // Balance-sheet rows are written one per line, with lst.Add on the same line. The
            // eleven-argument form ends here in the trailing number 2.
            p = new Parameter("ItBsA1101", "Capital / Issued, Subscribed, Paidup", null, null, pfcBS_Cptl, "N", "Y", "N", null, null, 2); lst.Add(p);
            p = new Parameter("ItBsA1102", "Share Application Money", null, null, pfcBS_CptlSAM, "N", "Y", "N", null, null, 3); lst.Add(p);
            p = new Parameter("ItBsA1105", "Rsrv.& Surplus - Revaluation Reserve", null, null, pfcBS_RsrvReval, "N", "Y", "N", null, null, 4); lst.Add(p);
            // Rows 4 to 12 share the reserve heading through indentation: only ItBsA1105 names
            // "Rsrv.& Surplus", and the rest start with spaces.
            p = new Parameter("ItBsA1106", "               - Capital Reserve", null, null, pfcBS_RsrvCaptl, "N", "Y", "N", null, null, 5); lst.Add(p);
            p = new Parameter("ItBsA1107", "               - Statutory Reserve", null, null, pfcBS_RsrvStatry, "N", "Y", "N", null, null, 6); lst.Add(p);
            p = new Parameter("ItBsA1108", "               - Capital Redemption Reserve", null, null, pfcBS_RsrvRdmtn, "N", "Y", "N", null, null, 7); lst.Add(p);
            p = new Parameter("ItBsA1109", "               - Securities Premium Account", null, null, pfcBS_RsrvSecPrm, "N", "Y", "N", null, null, 8); lst.Add(p);
            p = new Parameter("ItBsA1110", "               - Debentures Redemption Reserve", null, null, pfcBS_RsrvDebRdm, "N", "Y", "N", null, null, 9); lst.Add(p);
            p = new Parameter("ItBsA1111", "               - General Reserve", null, null, pfcBS_RsrvGnrl, "N", "Y", "N", null, null, 10); lst.Add(p);
            p = new Parameter("ItBsA1112", "               - Any other Reserve", null, null, pfcBS_RsrvOthr, "N", "Y", "N", null, null, 11); lst.Add(p);
            p = new Parameter("ItBsA1113", "               - Profit & Loss A/c", null, null, pfcBS_RsrvPL, "N", "Y", "N", null, null, 12); lst.Add(p);
            p = new Parameter("ItBsA1120", "Secured Loan - Debentures", null, null, pfcBS_SlDeb, "N", "Y", "N", null, null, 13); lst.Add(p);
            p = new Parameter("ItBsA1121", "             - Foreign Currency Loans", null, null, pfcBS_SlFc, "N", "Y", "N", null, null, 14); lst.Add(p);
            p = new Parameter("ItBsA1122", "             - Rupee (Bank)", null, null, pfcBS_SlRBnk, "N", "Y", "N", null, null, 15); lst.Add(p);
            p = new Parameter("ItBsA1123", "             - Rupee (Others)", null, null, pfcBS_SlROthr, "N", "Y", "N", null, null, 16); lst.Add(p);
            p = new Parameter("ItBsA1130", "Unsecured Loan - Long Term (Bank)", null, null, pfcBS_UlLtBnk, "N", "Y", "N", null, null, 17); lst.Add(p);
            p = new Parameter("ItBsA1131", "               - Long Term (Others)", null, null, pfcBS_UlLtOthr, "N", "Y", "N", null, null, 18); lst.Add(p);
            p = new Parameter("ItBsA1135", "               - Short Term (Bank)", null, null, pfcBS_UlStBnk, "N", "Y", "N", null, null, 19); lst.Add(p);
            p = new Parameter("ItBsA1136", "               - Short Term (Others)", null, null, pfcBS_UlStOthr, "N", "Y", "N", null, null, 20); lst.Add(p);
            p = new Parameter("ItBsA1139", "Deferred Tax Liability", null, null, pfcBS_DfrdTax, "N", "Y", "N", null, null, 21); lst.Add(p);
            // Codes switch from ItBsA to ItBsB at number 22, while the number keeps counting.
            p = new Parameter("ItBsB1015", "Fixed Asset - Gross", null, null, pfcBS_Gross, "N", "Y", "N", null, null, 22); lst.Add(p);
            p = new Parameter("ItBsB1016", "            - Depreciation", null, null, pfcBS_Dprctn, "N", "Y", "N", null, null, 23); lst.Add(p);
            p = new Parameter("ItBsB1017", "            - Capital w-in-p", null, null, pfcBS_CWinP, "N", "Y", "N", null, null, 24); lst.Add(p);
            p = new Parameter("ItBsB1101", "Investment - Long Term (Quoted)", null, null, pfcBS_IvLiQtd, "N", "Y", "N", null, null, 25); lst.Add(p);
            p = new Parameter("ItBsB1102", "           - Long Term (Unquoted)", null, null, pfcBS_IvLiUQtd, "N", "Y", "N", null, null, 26); lst.Add(p);
            p = new Parameter("ItBsB1103", "           - Trade (Equity)", null, null, pfcBS_IvTiEqty, "N", "Y", "N", null, null, 27); lst.Add(p);
            p = new Parameter("ItBsB1104", "           - Trade (Preference)", null, null, pfcBS_IvTiPrfc, "N", "Y", "N", null, null, 28); lst.Add(p);
            p = new Parameter("ItBsB1105", "           - Trade (Debenture)", null, null, pfcBS_IvTiDeb, "N", "Y", "N", null, null, 29); lst.Add(p);
            p = new Parameter("ItBsB1110", "Inventory - Stores/Consumables", null, null, pfcBS_StkStore, "N", "Y", "N", null, null, 30); lst.Add(p);
            p = new Parameter("ItBsB1111", "          - Raw Materials", null, null, pfcBS_StkRawM, "N", "Y", "N", null, null, 31); lst.Add(p);
            p = new Parameter("ItBsB1112", "          - Stock in Process", null, null, pfcBS_StkSip, "N", "Y", "N", null, null, 32); lst.Add(p);
            p = new Parameter("ItBsB1113", "          - Finished/Traded goods", null, null, pfcBS_StkFgTg, "N", "Y", "N", null, null, 33); lst.Add(p);
            p = new Parameter("ItBsB1120", "Sundry Debtor - Over 6 Months", null, null, pfcBS_SDrSix, "N", "Y", "N", null, null, 34); lst.Add(p);
            p = new Parameter("ItBsB1121", "              - Others", null, null, pfcBS_SDrOthr, "N", "Y", "N", null, null, 35); lst.Add(p);
            p = new Parameter("ItBsB1130", "Cash in hand", null, null, pfcBS_BalCash, "N", "Y", "N", null, null, 36); lst.Add(p);
            p = new Parameter("ItBsB1131", "Balance with Banks", null, null, pfcBS_BalBank, "N", "Y", "N", null, null, 37); lst.Add(p);
            p = new Parameter("ItBsB1132", "Other Current Assets", null, null, pfcBS_OthrCAsst, "N", "Y", "N", null, null, 38); lst.Add(p);
            p = new Parameter("ItBsB1140", "Loans & Adv - To subsidiary Cos.", null, null, pfcBS_AdvSCo, "N", "Y", "N", null, null, 39); lst.Add(p);
            p = new Parameter("ItBsB1141", "            - Advances recoverable", null, null, pfcBS_AdvRcvrbl, "N", "Y", "N", null, null, 40); lst.Add(p);
            p = new Parameter("ItBsB1142", "            - Deposits", null, null, pfcBS_AdvDepost, "N", "Y", "N", null, null, 41); lst.Add(p);
            p = new Parameter("ItBsB1143", "            - with Revenue Authorities", null, null, pfcBS_AdvRvnuA, "N", "Y", "N", null, null, 42); lst.Add(p);
            p = new Parameter("ItBsB1150", "Current Laib - Sundry Creditors", null, null, pfcBS_ClSndryCr, "N", "Y", "N", null, null, 43); lst.Add(p);
            p = new Parameter("ItBsB1151", "             - Liability for Leased Assets", null, null, pfcBS_ClLsdAsst, "N", "Y", "N", null, null, 44); lst.Add(p);
            p = new Parameter("ItBsB1152", "             - Unpaid Dividend", null, null, pfcBS_ClUnpdDiv, "N", "Y", "N", null, null, 45); lst.Add(p);
            p = new Parameter("ItBsB1153", "             - Unpaid matured Debentures", null, null, pfcBS_ClUnpdMd, "N", "Y", "N", null, null, 46); lst.Add(p);
            p = new Parameter("ItBsB1154", "             - Unpaid Call money", null, null, pfcBS_ClUnpdCm, "N", "Y", "N", null, null, 47); lst.Add(p);
            p = new Parameter("ItBsB1155", "             - Interest Accrued on above", null, null, pfcBS_ClIntAccrd, "N", "Y", "N", null, null, 48); lst.Add(p);
            p = new Parameter("ItBsB1156", "             - Interest Accrued but not due on Loans", null, null, pfcBS_ClIntUndue, "N", "Y", "N", null, null, 49); lst.Add(p);
            p = new Parameter("ItBsB1160", "Provision - Income Tax", null, null, pfcBS_PrvIt, "N", "Y", "N", null, null, 50); lst.Add(p);
            p = new Parameter("ItBsB1161", "          - Fringe Benefit Tax", null, null, pfcBS_PrvFbt, "N", "Y", "N", null, null, 51); lst.Add(p);
            p = new Parameter("ItBsB1162", "          - Wealth Tax", null, null, pfcBS_PrvWt, "N", "Y", "N", null, null, 52); lst.Add(p);
            p = new Parameter("ItBsB1163", "          - Leave encashment", null, null, pfcBS_PrvLSG, "N", "Y", "N", null, null, 53); lst.Add(p);
            p = new Parameter("ItBsB1164", "          - Others", null, null, pfcBS_PrvOthr, "N", "Y", "N", null, null, 54); lst.Add(p);
            p = new Parameter("ItBsB1165", "          - Proposed Dividend", null, null, pfcBS_PrvPDiv, "N", "Y", "N", null, null, 55); lst.Add(p);
            p = new Parameter("ItBsB1166", "          - Tax on Dividend", null, null, pfcBS_PrvTDiv, "N", "Y", "N", null, null, 56); lst.Add(p);
            p = new Parameter("ItBsB1042", "Miscellaneous expenditure", null, null, pfcBS_MiscExp, "N", "Y", "N", null, null, 57); lst.Add(p);
            p = new Parameter("ItBsB1043", "Deferred Tax Asset", null, null, pfcBS_DfrdTxA, "N", "Y", "N", null, null, 58); lst.Add(p);
            p = new Parameter("ItBsB1044", "Profit & Loss A/c", null, null, pfcBS_PlAcc, "N", "Y", "N", null, null, 59); lst.Add(p);
            // The X-prefixed rows close the block at numbers 60 to 63.
            p = new Parameter("ItBsX1060", "No A/cs - Total Sundry Debtors", null, null, pfcBS_xTotSDr, "N", "Y", "N", null, null, 60); lst.Add(p);
            p = new Parameter("ItBsX1061", "        - Total Sundry Creditors", null, null, pfcBS_xTotSCr, "N", "Y", "N", null, null, 61); lst.Add(p);
            p = new Parameter("ItBsX1062", "        - Total Stock-in-trade", null, null, pfcBS_xTotSinT, "N", "Y", "N", null, null, 62); lst.Add(p);
            p = new Parameter("ItBsX1063", "        - Cash Balance", null, null, pfcBS_xCashBal, "N", "Y", "N", null, null, 63); lst.Add(p);
            #endregion

            #region "PROFIT & LOSS A/C Mapping"
            // The trailing number runs 1 to 87 in line order, while the A and B codes interleave.
            p = new Parameter("ItPlA1001", "Sales (net)", null, null, pfcPL_Sales, "N", "Y", "N", null, null, 1); lst.Add(p);
            // Numbers continue from 2. ItPlA1101 comes right after ItPlA1001.
            p = new Parameter("ItPlA1101", "Tax Rcvd. - Union Excise Duty", null, null, pfcPL_TxRued, "N", "Y", "N", null, null, 2); lst.Add(p);
            p = new Parameter("ItPlA1102", "          - Service Tax", null, null, pfcPL_TxRstx, "N", "Y", "N", null, null, 3); lst.Add(p);
            p = new Parameter("ItPlA1103", "          - Vat / Sales Tax", null, null, pfcPL_TxRvat, "N", "Y", "N", null, null, 4); lst.Add(p);
            p = new Parameter("ItPlA1104", "          - Any other Duty / Tax", null, null, pfcPL_TxRothr, "N", "Y", "N", null, null, 5); lst.Add(p);
            p = new Parameter("ItPlA1110", "Other Income - Rent", null, null, pfcPL_OiRent, "N", "Y", "N", null, null, 6); lst.Add(p);
            p = new Parameter("ItPlA1111", "             - Commission", null, null, pfcPL_OiComsn, "N", "Y", "N", null, null, 7); lst.Add(p);
            p = new Parameter("ItPlA1112", "             - Dividend", null, null, pfcPL_OiDiv, "N", "Y", "N", null, null, 8); lst.Add(p);
            p = new Parameter("ItPlA1113", "             - Interest", null, null, pfcPL_OiInt, "N", "Y", "N", null, null, 9); lst.Add(p);
            p = new Parameter("ItPlA1114", "             - Profit on sale of Fixed Asset", null, null, pfcPL_OiPonFa, "N", "Y", "N", null, null, 10); lst.Add(p);
            p = new Parameter("ItPlA1115", "             - Profit on sale of Securities (STT)", null, null, pfcPL_OiPonSTT, "N", "Y", "N", null, null, 11); lst.Add(p);
            p = new Parameter("ItPlA1116", "             - Profit on sale of other Investment", null, null, pfcPL_OiPonInv, "N", "Y", "N", null, null, 12); lst.Add(p);
            p = new Parameter("ItPlA1117", "             - Profit on a/c of Currency fluctuation", null, null, pfcPL_OiPonCf, "N", "Y", "N", null, null, 13); lst.Add(p);
            p = new Parameter("ItPlA1118", "             - Agriculture", null, null, pfcPL_OiAgri, "N", "Y", "N", null, null, 14); lst.Add(p);
            p = new Parameter("ItPlA1119", "             - Any other Income", null, null, pfcPL_OiOthr, "N", "Y", "N", null, null, 15); lst.Add(p);
            // ItPlA1003 carries 16 after ItPlA1119 carried 15, so the codes go down here while the
            // numbers go up.
            p = new Parameter("ItPlA1003", "Closing Stock", null, null, pfcPL_ClsgStk, "N", "Y", "N", null, null, 16); lst.Add(p);
            // The first B row, ItPlB1004, with number 17.
            p = new Parameter("ItPlB1004", "Opening Stock", null, null, pfcPL_OpngStk, "N", "Y", "N", null, null, 17); lst.Add(p);
            p = new Parameter("ItPlB1005", "Purchases (net)", null, null, pfcPL_Purchs, "N", "Y", "N", null, null, 18); lst.Add(p);
            p = new Parameter("ItPlA1130", "Tax paid - Custom duty", null, null, pfcPL_TxPcd, "N", "Y", "N", null, null, 19); lst.Add(p);
            p = new Parameter("ItPlA1131", "         - Counter vailing duty", null, null, pfcPL_TxPcvd, "N", "Y", "N", null, null, 20); lst.Add(p);
            p = new Parameter("ItPlA1132", "         - Special Additional duty", null, null, pfcPL_TxPsad, "N", "Y", "N", null, null, 21); lst.Add(p);
            p = new Parameter("ItPlA1133", "         - Union Excise Duty", null, null, pfcPL_TxPued, "N", "Y", "N", null, null, 22); lst.Add(p);
            p = new Parameter("ItPlA1134", "         - Service Tax", null, null, pfcPL_TxPstx, "N", "Y", "N", null, null, 23); lst.Add(p);
            p = new Parameter("ItPlA1135", "         - VAT / Sales Tax", null, null, pfcPL_TxPvat, "N", "Y", "N", null, null, 24); lst.Add(p);
            p = new Parameter("ItPlA1136", "         - Any other Tax", null, null, pfcPL_TxPothr, "N", "Y", "N", null, null, 25); lst.Add(p);
            p = new Parameter("ItPlB1006", "Freight", null, null, pfcPL_FrghtIn, "N", "Y", "N", null, null, 26); lst.Add(p);
            p = new Parameter("ItPlB1007", "Consumption of Stores and Spare parts", null, null, pfcPL_CnsmptnSSP, "N", "Y", "N", null, null, 27); lst.Add(p);
            p = new Parameter("ItPlB1008", "Power and Fuel", null, null, pfcPL_Power, "N", "Y", "N", null, null, 28); lst.Add(p);
            p = new Parameter("ItPlB1009", "Rents", null, null, pfcPL_Rent, "N", "Y", "N", null, null, 29); lst.Add(p);
            p = new Parameter("ItPlB1010", "Repairs to building", null, null, pfcPL_ReprBldg, "N", "Y", "N", null, null, 30); lst.Add(p);
            p = new Parameter("ItPlB1011", "Repairs to machinery", null, null, pfcPL_ReprMchnry, "N", "Y", "N", null, null, 31); lst.Add(p);
            p = new Parameter("ItPlA1140", "Compensation - Salaries & wages", null, null, pfcPL_C2eSalWgs, "N", "Y", "N", null, null, 32); lst.Add(p);
            p = new Parameter("ItPlA1141", "             - Bonus", null, null, pfcPL_C2eBonus, "N", "Y", "N", null, null, 33); lst.Add(p);
            p = new Parameter("ItPlA1142", "             - Reimbursement of medical expenses", null, null, pfcPL_C2eRme, "N", "Y", "N", null, null, 34); lst.Add(p);
            p = new Parameter("ItPlA1143", "             - Leave Encashment", null, null, pfcPL_C2eLvEncsh, "N", "Y", "N", null, null, 35); lst.Add(p);
            p = new Parameter("ItPlA1144", "             - Leave Travel benefits", null, null, pfcPL_C2eLvTB, "N", "Y", "N", null, null, 36); lst.Add(p);
            p = new Parameter("ItPlA1145", "             - Contribution to superannuation fund", null, null, pfcPL_C2eAsf, "N", "Y", "N", null, null, 37); lst.Add(p);
            p = new Parameter("ItPlA1146", "             - Contribution to Provident Fund", null, null, pfcPL_C2eRpf, "N", "Y", "N", null, null, 38); lst.Add(p);
            p = new Parameter("ItPlA1147", "             - Contribution to Gratuity Fund", null, null, pfcPL_C2eRgf, "N", "Y", "N", null, null, 39); lst.Add(p);
            p = new Parameter("ItPlA1148", "             - Contribution to any other Fund", null, null, pfcPL_C2eOthrF, "N", "Y", "N", null, null, 40); lst.Add(p);
            p = new Parameter("ItPlA1149", "             - Any other Benefit to employees", null, null, pfcPL_C2eOthrB, "N", "Y", "N", null, null, 41); lst.Add(p);
            p = new Parameter("ItPlA1150", "             - Fringe benefit Tax paid", null, null, pfcPL_C2eFbt, "N", "Y", "N", null, null, 42); lst.Add(p);
            p = new Parameter("ItPlA1160", "Insurance - Medical", null, null, pfcPL_InsMdcl, "N", "Y", "N", null, null, 43); lst.Add(p);
            p = new Parameter("ItPlA1161", "          - Life", null, null, pfcPL_InsLife, "N", "Y", "N", null, null, 44); lst.Add(p);
            p = new Parameter("ItPlA1162", "          - Keyman's", null, null, pfcPL_InsKeym, "N", "Y", "N", null, null, 45); lst.Add(p);
            p = new Parameter("ItPlA1163", "          - Other", null, null, pfcPL_InsOthr, "N", "Y", "N", null, null, 46); lst.Add(p);
            p = new Parameter("ItPlB1013", "Workmen & staff welfare expenses", null, null, pfcPL_WSWlfr, "N", "Y", "N", null, null, 47); lst.Add(p);
            p = new Parameter("ItPlA1170", "Entertainment", null, null, pfcPL_Entrtnmt, "N", "Y", "N", null, null, 48); lst.Add(p);
            p = new Parameter("ItPlA1171", "Hospitality", null, null, pfcPL_Hsptlty, "N", "Y", "N", null, null, 49); lst.Add(p);
            p = new Parameter("ItPlA1172", "Conference", null, null, pfcPL_Confrnc, "N", "Y", "N", null, null, 50); lst.Add(p);
            p = new Parameter("ItPlB1019", "Sales promotion", null, null, pfcPL_SalePrmtn, "N", "Y", "N", null, null, 51); lst.Add(p);
            p = new Parameter("ItPlB1020", "Advertisement", null, null, pfcPL_Advtsmt, "N", "Y", "N", null, null, 52); lst.Add(p);
            p = new Parameter("ItPlB1021", "Commission", null, null, pfcPL_Commssn, "N", "Y", "N", null, null, 53); lst.Add(p);
            p = new Parameter("ItPlA1173", "Hotel, boarding and lodging", null, null, pfcPL_Hotel, "N", "Y", "N", null, null, 54); lst.Add(p);
            p = new Parameter("ItPlB1022", "Travelling expenses", null, null, pfcPL_TravelExp, "N", "Y", "N", null, null, 55); lst.Add(p);
            p = new Parameter("ItPlA1174", "Conveyance expenses", null, null, pfcPL_Convy, "N", "Y", "N", null, null, 56); lst.Add(p);
            p = new Parameter("ItPlA1175", "Telephone expenses", null, null, pfcPL_Tele, "N", "Y", "N", null, null, 57); lst.Add(p);
            p = new Parameter("ItPlA1176", "Guest House expenses", null, null, pfcPL_GustHs, "N", "Y", "N", null, null, 58); lst.Add(p);
            p = new Parameter("ItPlA1177", "Club expenses", null, null, pfcPL_Club, "N", "Y", "N", null, null, 59); lst.Add(p);
            p = new Parameter("ItPlA1178", "Festival celebration expenses", null, null, pfcPL_Fstvl, "N", "Y", "N", null, null, 60); lst.Add(p);
            p = new Parameter("ItPlA1179", "Scholarship", null, null, pfcPL_Schlrshp, "N", "Y", "N", null, null, 61); lst.Add(p);
            p = new Parameter("ItPlA1180", "Gift", null, null, pfcPL_Gift, "N", "Y", "N", null, null, 62); lst.Add(p);
            p = new Parameter("ItPlA1181", "Donation", null, null, pfcPL_Donatn, "N", "Y", "N", null, null, 63); lst.Add(p);
            // The label repeats "Tax paid" text also used by ItPlA1130. Codes and numbers keep the
            // two rows apart.
            p = new Parameter("ItPlA1190", "Tax paid - Union Excise Duty", null, null, pfcPL_RtPued, "N", "Y", "N", null, null, 64); lst.Add(p);
            p = new Parameter("ItPlA1191", "         - Service Tax", null, null, pfcPL_RtPstx, "N", "Y", "N", null, null, 65); lst.Add(p);
            p = new Parameter("ItPlA1192", "         - VAT / Sales Tax", null, null, pfcPL_RtPvat, "N", "Y", "N", null, null, 66); lst.Add(p);
            p = new Parameter("ItPlA1193", "         - Cess", null, null, pfcPL_RtPcss, "N", "Y", "N", null, null, 67); lst.Add(p);
            p = new Parameter("ItPlA1194", "         - Any other Rate", null, null, pfcPL_RtPothr, "N", "Y", "N", null, null, 68); lst.Add(p);
            p = new Parameter("ItPlA1200", "Audit Fee", null, null, pfcPL_AudtFee, "N", "Y", "N", null, null, 69); lst.Add(p);
            p = new Parameter("ItPlA1201", "Other expenses", null, null, pfcPL_OthrExp, "N", "Y", "N", null, null, 70); lst.Add(p);
            // B rows return at 71. ItPlB1025 at 73 comes before ItPlB1018 at 74.
            p = new Parameter("ItPlB1016", "Bad Debts", null, null, pfcPL_BadDebts, "N", "Y", "N", null, null, 71); lst.Add(p);
            p = new Parameter("ItPlB1017", "Provision for Bad & D-Debts", null, null, pfcPL_ProvsnBD, "N", "Y", "N", null, null, 72); lst.Add(p);
            p = new Parameter("ItPlB1025", "Other Provisions", null, null, pfcPL_OthrProv, "N", "Y", "N", null, null, 73); lst.Add(p);
            p = new Parameter("ItPlB1018", "Interest", null, null, pfcPL_Int, "N", "Y", "N", null, null, 74); lst.Add(p);
            p = new Parameter("ItPlB1026", "Depreciation", null, null, pfcPL_Dprctn, "N", "Y", "N", null, null, 75); lst.Add(p);
            p = new Parameter("ItPlA1210", "Provision for current Tax", null, null, pfcPL_ProvCurTx, "N", "Y", "N", null, null, 76); lst.Add(p);
            p = new Parameter("ItPlA1211", "Provision for Fringe Benefit Tax", null, null, pfcPL_ProvFbt, "N", "Y", "N", null, null, 77); lst.Add(p);
            p = new Parameter("ItPlA1212", "Provision for Deferred Tax", null, null, pfcPL_ProvDfrdTx, "N", "Y", "N", null, null, 78); lst.Add(p);
            p = new Parameter("ItPlA1220", "Balance B/fd from previous year", null, null, pfcPL_BalBfd, "N", "Y", "N", null, null, 79); lst.Add(p);
            p = new Parameter("ItPlA1221", "Apprprtn. - Transfer to Reserve & Surplus", null, null, pfcPL_AppRSrpls, "N", "Y", "N", null, null, 80); lst.Add(p);
            p = new Parameter("ItPlA1222", "          - Proposed Dividend", null, null, pfcPL_AppPDiv, "N", "Y", "N", null, null, 81); lst.Add(p);
            p = new Parameter("ItPlA1223", "          - Tax on Dividend", null, null, pfcPL_AppTxDiv, "N", "Y", "N", null, null, 82); lst.Add(p);
            p = new Parameter("ItPlA1224", "          - Tax on Dividend for earlier years", null, null, pfcPL_AppDivEYr, "N", "Y", "N", null, null, 83); lst.Add(p);
            // The X rows end the block at numbers 84 to 87.
            p = new Parameter("ItPlX1030", "No A/cs - Gross Receipts", null, null, pfcPL_xGrssRcpts, "N", "Y", "N", null, null, 84); lst.Add(p);
            p = new Parameter("ItPlX1031", "        - Gross profit", null, null, pfcPL_xGrssPrft, "N", "Y", "N", null, null, 85); lst.Add(p);
            p = new Parameter("ItPlX1032", "        - Expenses", null, null, pfcPL_xExpnses, "N", "Y", "N", null, null, 86); lst.Add(p);
            p = new Parameter("ItPlX1033", "        - Net Profit", null, null, pfcPL_xNetPrft, "N", "Y", "N", null, null, 87); lst.Add(p);

            #endregion P and L

            #region "OTHER INFORMATIONS Mapping"
            // The trailing number runs 1 to 12, then jumps to 61 to 67 for the last seven rows.
            p = new Parameter("ItOi1040", "Accounting method employed  - 1=Mercantile, 2=Cash", null, null, pfcOI_AccgMthd, "N", "Y", "N", null, null, 1); lst.Add(p);
            p = new Parameter("ItOi1041", "Change in Accounting method - 1=Yes, 2=No", null, null, pfcOI_AccgMthdChngs, "N", "Y", "N", null, null, 2); lst.Add(p);
            p = new Parameter("ItOi1042", "Effect on profit or loss because of deviation", null, null, pfcOI_PlDvtn, "N", "Y", "N", null, null, 3); lst.Add(p);
            p = new Parameter("ItOi1043", "Closing stock valuation method in Prvs.Year (RM)- 1=CorM, 2=Cost, 3=Market", null, null, pfcOI_ClsgStkRM, "N", "Y", "N", null, null, 4); lst.Add(p);
            p = new Parameter("ItOi1044", "Closing stock valuation method in Prvs.Year (FG)- 1=CorM, 2=Cost, 3=Market", null, null, pfcOI_ClsgStkFG, "N", "Y", "N", null, null, 5); lst.Add(p);
            p = new Parameter("ItOi1045", "Change in stock valuation method                - 1=Yes, 2=No", null, null, pfcOI_CStkValnChngs, "N", "Y", "N", null, null, 6); lst.Add(p);
            p = new Parameter("ItOi1046", "Effect on profit or loss because of deviation", null, null, pfcOI_PlDvtn2, "N", "Y", "N", null, null, 7); lst.Add(p);
            p = new Parameter("ItOi1047", "Items falling within the scope of Sectn.28", null, null, pfcOI_Sec28Itms, "N", "Y", "N", null, null, 8); lst.Add(p);
            p = new Parameter("ItOi1048", "Proforma credit, drawbacks etc.", null, null, pfcOI_PrfrmaCr, "N", "Y", "N", null, null, 9); lst.Add(p);
            p = new Parameter("ItOi1049", "Escalation claims accepted", null, null, pfcOI_EscltnClaim, "N", "Y", "N", null, null, 10); lst.Add(p);
            p = new Parameter("ItOi1050", "Any other item of Income", null, null, pfcOI_IncmOI, "N", "Y", "N", null, null, 11); lst.Add(p);
            p = new Parameter("ItOi1051", "Capital receipt, if any", null, null, pfcOI_CaptlRcpt, "N", "Y", "N", null, null, 12); lst.Add(p);
            p = new Parameter("ItOi1170", "Cr.outstanding - Union Excise Duty", null, null, pfcOI_CrUed, "N", "Y", "N", null, null, 61); lst.Add(p);
            p = new Parameter("ItOi1171", "               - Service Tax", null, null, pfcOI_CrStx, "N", "Y", "N", null, null, 62); lst.Add(p);
            p = new Parameter("ItOi1172", "               - VAT / Sales Tax", null, null, pfcOI_CrVat, "N", "Y", "N", null, null, 63); lst.Add(p);
            p = new Parameter("ItOi1173", "               - Any other Tax", null, null, pfcOI_CrOthr, "N", "Y", "N", null, null, 64); lst.Add(p);
            // ItOi1081 carries 65 after ItOi1173's 64, so codes drop while numbers rise.
            p = new Parameter("ItOi1081", "Amounts deemed to be profits & gains u/s 33AB, 33ABA, 33AC", null, null, pfcOI_PG33, "N", "Y", "N", null, null, 65); lst.Add(p);
            p = new Parameter("ItOi1082", "Amount of profit chargeable to Tax u/s 41", null, null, pfcOI_Tax41, "N", "Y", "N", null, null, 66); lst.Add(p);
            p = new Parameter("ItOi1093", "Prior period amount of Income or Expenditure credited/debited to P & L A/c", null, null, pfcOI_IE_DrCr, "N", "Y", "N", null, null, 67); lst.Add(p);
            #endregion OTHER INFORMATIONS - Qty Vlues

            #region "QUANTATIVE DETAILS Mapping"
            // The three "QD -" heading rows pass null flags and a trailing 1. The numbered rows
            // below restart at 1 and run to 19.
            p = new Parameter("ItQd_100", "QD - Trading", null, null, pfcQD_Trdgs, null, null, null, null, null, 1); lst.Add(p);
            // The second heading row, also number 1, with null flags.
            p = new Parameter("ItQd_200", "QD - Raw Materials", null, null, pfcQD_RawMs, null, null, null, null, null, 1); lst.Add(p);
            p = new Parameter("ItQd_300", "QD - Finished Goods", null, null, pfcQD_FGoods, null, null, null, null, null, 1); lst.Add(p);
            // The first numbered row restarts at 1, so four rows in this region carry 1.
            p = new Parameter("ItQd1100", "Trading - Opening Stock", null, null, pfcQD_TrdgOpngS, "N", "Y", "N", null, null, 1); lst.Add(p);
            p = new Parameter("ItQd1101", "Trading - Purchases during the previous year", null, null, pfcQD_TrdgPrchs, "N", "Y", "N", null, null, 2); lst.Add(p);
            p = new Parameter("ItQd1102", "Trading - Sales during the previous year", null, null, pfcQD_TrdgSales, "N", "Y", "N", null, null, 3); lst.Add(p);
            p = new Parameter("ItQd1103", "Trading - Closing Stock", null, null, pfcQD_TrdgClsgS, "N", "Y", "N", null, null, 4); lst.Add(p);
            p = new Parameter("ItQd1104", "Trading - Shortage/Excess, if any", null, null, pfcQD_TrdgXces, "N", "Y", "N", null, null, 5); lst.Add(p);
            // Number 6 on ItQd1110, continuing from ItQd1104's 5 across the jump in codes.
            p = new Parameter("ItQd1110", "Mnfctrg (RM) - Opening Stock", null, null, pfcQD_RM_OpngS, "N", "Y", "N", null, null, 6); lst.Add(p);
            p = new Parameter("ItQd1111", "Mnfctrg (RM) - Purchases during the previous year", null, null, pfcQD_RM_Prchs, "N", "Y", "N", null, null, 7); lst.Add(p);
            p = new Parameter("ItQd1112", "Mnfctrg (RM) - Consumption during the previous year", null, null, pfcQD_RM_Cnsmptn, "N", "Y", "N", null, null, 8); lst.Add(p);
            p = new Parameter("ItQd1113", "Mnfctrg (RM) - Sales during the previous year", null, null, pfcQD_RM_Sales, "N", "Y", "N", null, null, 9); lst.Add(p);
            p = new Parameter("ItQd1114", "Mnfctrg (RM) - Closing Stock", null, null, pfcQD_RM_ClsgS, "N", "Y", "N", null, null, 10); lst.Add(p);
            p = new Parameter("ItQd1115", "Mnfctrg (RM) - Yield of Finished products", null, null, pfcQD_RM_YldFP, "N", "Y", "N", null, null, 11); lst.Add(p);
            p = new Parameter("ItQd1116", "Mnfctrg (RM) - Percentage of Yield", null, null, pfcQD_RM_YldPc, "N", "Y", "N", null, null, 12); lst.Add(p);
            p = new Parameter("ItQd1117", "Mnfctrg (RM) - Shortage/Excess, if any", null, null, pfcQD_RM_Xces, "N", "Y", "N", null, null, 13); lst.Add(p);
            p = new Parameter("ItQd1120", "Mnfctrg (FP) - Opening Stock", null, null, pfcQD_FP_OpngS, "N", "Y", "N", null, null, 14); lst.Add(p);
            p = new Parameter("ItQd1121", "Mnfctrg (FP) - Purchases during the previous year", null, null, pfcQD_FP_Prchs, "N", "Y", "N", null, null, 15); lst.Add(p);
            p = new Parameter("ItQd1122", "Mnfctrg (FP) - Quantity manufactured during the previous year", null, null, pfcQD_FP_QtyMfrd, "N", "Y", "N", null, null, 16); lst.Add(p);
            p = new Parameter("ItQd1123", "Mnfctrg (FP) - Sales during the previous year", null, null, pfcQD_FP_Sales, "N", "Y", "N", null, null, 17); lst.Add(p);
            p = new Parameter("ItQd1124", "Mnfctrg (FP) - Closing Stock", null, null, pfcQD_FP_ClsgS, "N", "Y", "N", null, null, 18); lst.Add(p);
            p = new Parameter("ItQd1125", "Mnfctrg (FP) - Shortage/Excess, if any", null, null, pfcQD_FP_Xces, "N", "Y", "N", null, null, 19); lst.Add(p);
            #endregion Quantity DETAILS

            #region "Sch.FO1"
            // The third argument is the form number. The fourth is "I" followed by that number,
            // except FOI04, FOI75 and FOI80.
            p = new Parameter("FOI01"
                , "Audit Report u/s 44AB of IT Act, 1961 in case where A/cs of B&P audited"
                , "3CA", "I3CA"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            // Ten arguments: the form text third, an "I"-prefixed fourth, and the rest null.
            p = new Parameter("FOI02"
                , "Audit Report u/s 44AB of IT Act, 1961 in clause (b) of sub-rule (1) of rule 6G"
                , "3CB", "I3CB"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI03"
                , "St.of particulars required to be furnished u/s 44AB of IT Act, 1961"
                , "3CD", "I3CD"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            // The fourth argument "I3CD_Anx" extends FOI03's "I3CD" with "_Anx".
            p = new Parameter("FOI04"
                , "FBT Annexure forming part of Form 3CD"
                , "3CD-Fbt", "I3CD_Anx"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI12"
                , "Audit Report u/s 12A(b) of IT Act, 1961 in case of trusts"
                , "10B", "I10B"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI15"
                , "Application for grant of approval or continuance u/s 80G (5)(iv) of IT Act, 1961"
                , "10G", "I10G"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI20"
                , "St.showing particulars of perquisites etc.in lieu of salary"
                , "12BA", "I12BA"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI25"
                , "Application by a person for a certificate u/s 197 of IT Act, 1961"
                , "13", "I13"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI30"
                , "Declaration u/s 197A(1A) of IT Act, 1961"
                , "15G", "I15G"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI35"
                , "Declaration u/s 197A(1A) of IT Act, 1961"
                , "15H", "I15H"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI40"
                , "Certificate u/s 203 of IT Act, 1961 for TDS from 'Salaries'"
                , "16", "I16"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI45"
                , "Certificate of deduction of tax at source u/s 203 of ITAct, 1961"
                , "16A", "I16A"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI50"
                , "Report u/s 115JB of the IT Act, 1961 for computing the book profits of Co."
                , "29B", "I29B"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI55"
                , "Claim for Refund of Tax"
                , "30", "I30"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI57"
                , "Application for certificate U/s 230(1) of IT Act, 1961"
                , "31", "I31"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI60"
                , "Appeal to the Commissioner of Income-tax (Appeals)"
                , "35", "I35"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI65"
                , "Form of Appeal to the Appellate Tribunal"
                , "36", "I36"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI70"
                , "Report u/s 10B of IT Act, 1961"
                , "56G", "I56G"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            // The third argument "Audit" and fourth argument "BpAuditRep" break the form-number
            // pattern, as FOI80's do.
            p = new Parameter("FOI75"
                , "Report u/sub-section (2) of section 33 & 34 and rule 19 of the BPT Act"
                , "Audit", "BpAuditRep"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);

            p = new Parameter("FOI80"
                , "SCHEDULE IXC - The BPTAct, 1950"
                , "IXC", "BpSch_9C"
                , null
                , null, null, null
                , null
                , null);
            lst.Add(p);
            #endregion FONMS

            #region "Nil Item"
            // Uses the three-argument form. Added last, so it is the final element of sMasterData.
            p = new Parameter(pfcNil, "NIL ITEM", pfcNil
            );
            // The last Add. lst.Count after this call is the length of the array that sMasterData
            // receives.
            lst.Add(p);
            #endregion NIL

            // Used only for the duplicate check and discarded after the loop. The default string
            // comparer is ordinal and case-sensitive, so "0302ICS01" and "0302ics01" would both
            // pass.
            Dictionary<string, Parameter> dc = new Dictionary<string, Parameter>();
            // Visits rows in Add order, so the exception names whichever of two equal codes was
            // added later. Moving blocks can change which row is reported, but not whether the
            // check fails. Each lookup and insert is a hash operation, so the check stays linear
            // in the number of rows. If SalaryHra.PrmHraCity were null, reading appMD.P_Fix_Cd on
            // it would throw NullReferenceException, which would also surface as
            // TypeInitializationException.
            foreach (Parameter appMD in lst)
            {
                // Dictionary rejects a null key with ArgumentNullException, so rows with no
                // P_Fix_Cd are skipped here. They are still copied into sMasterData below,
                // unchecked.
                if (appMD.P_Fix_Cd == null)
                    continue;
                // p is reused as the out target. TryGetValue sets it whether or not the key is
                // found.
                p = null;
                // Fails on the second row that carries an already-seen code, with ParamName set to
                // that code and the message "Duplicate PFixCd". Because this is a static
                // constructor, callers get TypeInitializationException with this as
                // InnerException, and no part of the catalogue is published.
                if (dc.TryGetValue(appMD.P_Fix_Cd, out p))
                    throw new System.ArgumentException("Duplicate PFixCd", appMD.P_Fix_Cd);
                // Reached only when the key is absent, so the indexer always adds and never
                // overwrites.
                dc[appMD.P_Fix_Cd] = appMD;
            }

            // Copies the list into a new array in Add order, including rows skipped by the check
            // for a null code. The assignment happens only after every row has passed.
            sMasterData = lst.ToArray();
        }
    }
}
