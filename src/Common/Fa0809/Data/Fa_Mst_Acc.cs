/*
 * Holds one account master row (a code, a group id, a display order, a name, a P_Fix_Cd link code,
 * an Acc_Tot value and a type) as a plain mutable object. Its properties carry tattva2 attributes
 * that declare column, reference and form-control settings. The static constructor builds the seed
 * rows once, on first use of the type, and InitialMstData hands them out under the InitialData
 * attribute. Rows come either from the seven-argument constructor, which every seed row uses, or
 * from the parameterless one, which keeps the field defaults. No shown member reads or writes a
 * database; the mapping exists only as attribute metadata.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using tattva2;
using tattva2.forms;
using tattva2.sql;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;

namespace BrileNex.Fa0809.Data
{
	/// <summary>
	/// The Migration attribute names the same-named type in cs_Fa.Library0708, and the Table
	/// attribute ties this class to IT0809 under the table name Fa_Mst_Acc.
	/// </summary>
	[Serializable()]
	[Migration(typeof(cs_Fa.Library0708.Fa_Mst_Acc))]
	[Table(typeof(IT0809), Name = "Fa_Mst_Acc")]
	public class Fa_Mst_Acc
	{
		/// <summary>
		/// Starts as an empty array. The static constructor runs after this initializer and before
		/// any static member is reached, so callers of InitialMstData only ever see the replaced
		/// array of seed rows.
		/// </summary>
		private static Fa_Mst_Acc[] sMstInitialData = new Fa_Mst_Acc[0];

		/// <summary>
		/// Builds every seed row in a fixed order and publishes them in a single assignment at the
		/// end. A row added here appears in InitialMstData in the position where it is added.
		/// </summary>
		static Fa_Mst_Acc()
		{
			// A single reusable variable C is rebound for each row. Each row is added to the list
			// on the same line it is created, so no row object is shared between two entries.
			List<Fa_Mst_Acc> Data = new List<Fa_Mst_Acc>();
			Fa_Mst_Acc C = null;
			// Arguments follow the constructor's parameter order, not the property order. For this
			// row that gives Acc_Code = 1, Fa_Grp_Id = 1, Acc_Order = 1, Acc_Name = "Capital A/c",
			// P_Fix_Cd = "NIL", Acc_Tot = 1 and Acc_Type = 1. Further down the list, both Acc_Code
			// and Acc_Order strictly increase with gaps, and every row passes 1 for Acc_Tot.
			C = new Fa_Mst_Acc(1, 1, 1, "Capital A/c", "NIL", 1, 1); Data.Add(C);
			C = new Fa_Mst_Acc(2, 1, 2, "Capital Adjustments (Dr & Cr)", "NIL", 1, 10); Data.Add(C);
			// Codes and orders jump here: Acc_Code goes from 2 to 10 and Acc_Order from 2 to 57,
			// with the group changing from 1 to 3. Unused numbers in between stay free for new
			// rows that keep both sequences increasing.
			C = new Fa_Mst_Acc(10, 3, 57, "Capital Reserve", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(11, 3, 58, "Debenture Redumption Reserve", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(12, 3, 59, "Export Profit Reserve", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(13, 3, 60, "General Reserve", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(14, 3, 61, "Investment Allowance Reserves", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(16, 3, 63, "Revaluation Reserve", "NIL", 1, 10); Data.Add(C);
			// Only a few rows override the default Acc_Type of 10. This one passes 4, and
			// elsewhere the values 1, 2, 3, 5, 6, 7, 8 and 9 appear. Type 3 is the only one shared
			// by two rows (Bank-A and Bank-B).
			C = new Fa_Mst_Acc(30, 16, 66, "Education Cess Payable", "NIL", 1, 4); Data.Add(C);
			C = new Fa_Mst_Acc(31, 16, 67, "ESIC Payable", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(32, 16, 68, "PF Payable", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(33, 16, 69, "Profession Tax Payable", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(34, 16, 70, "Sales Tax Payable", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(35, 16, 71, "Service Tax Payable", "NIL", 1, 5); Data.Add(C);
			C = new Fa_Mst_Acc(36, 16, 72, "TDS Payable", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(50, 20, 74, "Land", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(51, 20, 76, "Factory Building", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(52, 20, 77, "Factory Premises", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(53, 20, 78, "Office Premises", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(54, 20, 82, "Plant & Machinery", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(55, 20, 83, "Air Conditioners", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(56, 20, 85, "Electronic Typewiter", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(57, 20, 86, "Electronic Equipment", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(58, 20, 87, "Office Equipments", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(59, 20, 88, "Printer", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(60, 20, 89, "Computer", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(61, 20, 90, "EPBX Telephone System", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(62, 20, 91, "Water Purifier", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(63, 20, 92, "Water Cooler", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(64, 20, 93, "Television Set", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(65, 20, 94, "Vaccum Cleaner", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(66, 20, 95, "Fax Machine", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(67, 20, 97, "Xerox Machine", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(68, 20, 98, "Fans", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(69, 20, 99, "Furniture & Fixtures", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(70, 20, 100, "Scooter", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(71, 20, 101, "Motor Car", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(72, 20, 102, "Truck", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(81, 24, 106, "Cash on Hand", "NIL", 1, 2); Data.Add(C);
			C = new Fa_Mst_Acc(91, 26, 107, "Bank-A", "NIL", 1, 3); Data.Add(C);
			C = new Fa_Mst_Acc(92, 26, 108, "Bank-B", "NIL", 1, 3); Data.Add(C);
			C = new Fa_Mst_Acc(100, 28, 110, "Sundry Debtors", "NIL", 1, 6); Data.Add(C);
			C = new Fa_Mst_Acc(110, 30, 112, "TDS Collected", "NIL", 1, 7); Data.Add(C);
			// This is the first row whose P_Fix_Cd is not "NIL". That property carries a Reference
			// attribute to Parameter, so a value like "082_AdvTax" is the one that reference is
			// declared against.
			C = new Fa_Mst_Acc(120, 32, 114, "Advance Tax paid", "082_AdvTax", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(130, 42, 116, "Opening Stock", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(131, 42, 117, "Purchases", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(132, 42, 118, "Purchase Returns", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(133, 42, 119, "Bombay Sales Tax", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(134, 42, 120, "Central Sales Tax", "NIL", 1, 10); Data.Add(C);
			// The name holds a literal double-quote character, escaped as \", not an apostrophe.
			// Anything that matches accounts by name must use that exact character.
			C = new Fa_Mst_Acc(135, 42, 121, "Company\"s Contribution to P.F.", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(136, 42, 122, "Carriage Inward", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(137, 42, 123, "Electricity Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(138, 42, 124, "Export Freight", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(139, 42, 125, "Forwarding Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(140, 42, 126, "Freight, Octroi & Carriage", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(150, 42, 127, "Inspection charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(151, 42, 128, "Labour Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(152, 42, 129, "Maharashtra Sales Tax", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(153, 42, 130, "Machinery Hire Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(154, 42, 131, "Processing Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(155, 42, 132, "Packing Materials", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(156, 42, 133, "Sundry Purchases", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(157, 42, 134, "Transportation Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(158, 42, 136, "Wages", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(170, 44, 147, "Sales", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(171, 44, 148, "Sales Return", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(172, 44, 149, "Cash Incentives", "NIL", 1, 10); Data.Add(C);
			// "Central Sales Tax" also appears at code 134 under group 42. Names are not unique
			// across the list, so Acc_Code is what tells these rows apart.
			C = new Fa_Mst_Acc(173, 44, 150, "Central Sales Tax", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(174, 44, 151, "Export Incentives", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(175, 44, 152, "Labour Charges received", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(176, 44, 153, "Licence Premium", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(177, 44, 154, "Refund of M.S.T", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(178, 44, 155, "Closing Stock", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(188, 46, 176, "A.C Service Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(190, 46, 178, "Advertisement Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(191, 46, 179, "Audit Fees", "NIL", 1, 10); Data.Add(C);
            C = new Fa_Mst_Acc(192, 46, 180, "Account Writing Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(193, 46, 181, "Bad Debts", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(195, 46, 182, "Bank Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(196, 46, 183, "Books & Periodicals", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(199, 46, 184, "Brokerage", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(200, 46, 185, "Carriage Outward", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(201, 46, 186, "Charity", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(202, 46, 187, "Company\"s contribution to ESIC", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(203, 46, 188, "Company\"s contribution to F.P.F", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(204, 46, 189, "Company\"s contribution to L.W.F", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(205, 46, 190, "Company\"s contribution to P.F", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(206, 46, 191, "Company\"s contribution to PF & FPF", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(207, 46, 192, "Consulting Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(208, 46, 193, "Contribution to Insurance Fund", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(209, 46, 194, "Conveyance Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(210, 46, 195, "Courier Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(211, 46, 196, "Commission Paid", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(212, 46, 199, "Clearing & Forwarding Charges Paid", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(213, 46, 211, "Delivery Expenses", "NIL", 1, 10); Data.Add(C);
			// Rows in group 46 may carry a specific P_Fix_Cd, as this one does, while most keep
			// "NIL".
			C = new Fa_Mst_Acc(214, 46, 212, "Depreciation", "0301_Dprctn", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(215, 46, 213, "Discount", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(216, 46, 214, "Diwali Gift Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(217, 46, 215, "Donation", "0303_Donatn", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(218, 46, 216, "Drawings", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(219, 46, 217, "Electricity Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(220, 46, 219, "Fax Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(230, 46, 220, "Furniture Repairing", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(231, 46, 222, "Firm Tax paid", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(234, 46, 224, "Gifts given", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(236, 46, 225, "Godown Rent", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(238, 46, 226, "Gratuity", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(239, 46, 227, "Hotel Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(240, 46, 228, "Insurance Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(242, 46, 229, "Income Tax", "0303_Others", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(244, 46, 230, "Interest on Housing Loan", "02S1_IntBC", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(246, 46, 231, "Interest on UnSecured Loans", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(248, 46, 232, "Interest to Partners", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(250, 46, 233, "Interest Paid", "052IntPd", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(252, 46, 234, "Internal Audit Fees", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(254, 46, 235, "Legal Fees", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(256, 46, 236, "Legal Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(258, 46, 237, "Licence Fees", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(260, 46, 238, "LIC Premium", "061_80cLIP", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(262, 46, 239, "LIC Loan Interest", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(263, 46, 240, "Loans Given", "NIL", 1, 10); Data.Add(C);
			// Loan Interest shares "052IntPd" with Interest Paid (code 250). Several rows can
			// carry one P_Fix_Cd, so the code alone does not single out an account.
			C = new Fa_Mst_Acc(265, 46, 241, "Loan Interest", "052IntPd", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(266, 46, 242, "Medical Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(268, 46, 243, "Mediclaim Insurance", "062_80D", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(269, 46, 244, "Membership Fees & Subscription", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(270, 46, 245, "Motor Car Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(271, 46, 246, "Motor Car Insurance", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(272, 46, 247, "Maintenance Service charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(273, 46, 248, "Machinery Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(274, 46, 249, "Municipal Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(275, 46, 250, "Miscellaneous Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(276, 46, 251, "NSS-Deposit", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(277, 46, 252, "Octroi", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(278, 46, 254, "Office Maintenance", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(279, 46, 255, "Provision for Bad and Doubtful debts", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(285, 46, 258, "Petrol/Diesel Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(286, 46, 259, "Postage & Stamps", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(287, 46, 260, "Profession Tax", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(288, 46, 261, "Professional Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(289, 46, 262, "Property Tax", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(290, 46, 264, "Printing & Stationery", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(291, 46, 265, "Rent", "NIL", 1, 10); Data.Add(C);
            C = new Fa_Mst_Acc(292, 46, 266, "Repairs & Maintenance", "NIL", 1, 10); Data.Add(C);
            C = new Fa_Mst_Acc(293, 46, 267, "Repairs to Building", "NIL", 1, 10); Data.Add(C);
            C = new Fa_Mst_Acc(294, 46, 268, "Repairs to Machinery", "NIL", 1, 10); Data.Add(C);
            C = new Fa_Mst_Acc(295, 46, 269, "Service Tax", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(296, 46, 270, "Salary to Partners", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(297, 46, 271, "Sales Commission", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(298, 46, 272, "Sales Discount", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(299, 46, 273, "Sales Promotion Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(300, 46, 274, "Share Investment", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(301, 46, 275, "Staff Bonus", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(302, 46, 276, "Staff Salary", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(304, 46, 277, "Staff Welfare Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(306, 46, 278, "Stamp Duty", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(308, 46, 279, "Subscription Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(309, 46, 280, "Sundry Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(310, 46, 290, "Society Maintenance", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(311, 46, 291, "Salaries, wages & Bonus", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(312, 46, 292, "Software & Computer Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(313, 46, 294, "T.D.S", "0303_Others", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(314, 46, 295, "Tea & Coffee Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(315, 46, 296, "Telephone Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(316, 46, 297, "Telephone Deposit W/off", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(317, 46, 298, "Transportation Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(318, 46, 299, "Travelling Expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(319, 46, 300, "Water Charges", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(320, 46, 304, "Wealth Tax paid", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(321, 46, 305, "Withdrawals", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(322, 46, 306, "Workmen and staff welfare expenses", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(331, 48, 310, "Bank Interest", "051BnkInt", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(333, 48, 311, "Clearing & Forwarding Charges Received", "051Others", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(334, 48, 312, "Commission Income", "0301_NetCnsldtd", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(335, 48, 313, "Commission Income from UTI/MF/PO", "051UtiMF", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(336, 48, 314, "Debenture Interest", "051DebInt", 1, 10); Data.Add(C);
			// Discount appears twice: at code 215 in group 46 with type 10, and here in group 48
			// with type 8.
			C = new Fa_Mst_Acc(337, 48, 315, "Discount", "NIL", 1, 8); Data.Add(C);
			C = new Fa_Mst_Acc(338, 48, 316, "Dividend", "Xi02DivIncm", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(339, 48, 317, "Gifts Received", "051Gift56_2v", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(340, 48, 318, "Gross Receipts", "NIL", 1, 10); Data.Add(C);
            C = new Fa_Mst_Acc(341, 48, 328, "Horse Race Income", "051HRace", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(343, 48, 329, "IT-Refund", "051Others", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(345, 48, 330, "Incentive from UTI", "Xi03UtiIncm", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(346, 48, 331, "Income Tax Refund", "051Others", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(347, 48, 340, "Income from Family Pension", "051FPnsn", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(348, 48, 341, "Insurance claim Received", "NIL", 1, 10); Data.Add(C);
			// "051Others" is the P_Fix_Cd most often repeated among group 48 rows. It is used by
			// Interest, IT-Refund, Income Tax Refund, Interest on Investment and others.
			C = new Fa_Mst_Acc(349, 48, 342, "Interest", "051Others", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(351, 48, 354, "Interest on FD with Co.", "051FDInt", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(352, 48, 355, "Interest from Finance Co.for Hsg.", "051HsgFinInt", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(353, 48, 356, "Interest on Investment", "051Others", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(354, 48, 357, "Interest on Infrastructure Bonds", "051InfraB", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(355, 48, 364, "Interest on Loan", "051LoanInt", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(356, 48, 365, "Interest on Savings A/c", "051BnkInt", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(357, 48, 366, "Interest on Securities", "051SecInt", 1, 10); Data.Add(C);
			// This row has the same name, group and P_Fix_Cd as code 345. Only Acc_Code and
			// Acc_Order differ between the two.
			C = new Fa_Mst_Acc(358, 48, 367, "Incentive from UTI", "Xi03UtiIncm", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(359, 48, 368, "Incentive from LIC Mutual Fund", "051Others", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(361, 48, 369, "Loans Received", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(362, 48, 370, "Lottery, C/W, Puzzles etc.", "051Lotry", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(363, 48, 371, "Long Term Capital Gain", "04LTCG", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(364, 48, 372, "Long Term Exempt Income u/s 10(38)", "04LTCG_Xmpt", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(365, 48, 380, "N.S.C. Interest", "051NscEnc", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(367, 48, 381, "N.S.C. Interest Accrued", "051NscAcc", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(368, 48, 382, "NSS Interest", "051Others", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(369, 48, 383, "PPF Interest", "Xi01PPFInt", 1, 10); Data.Add(C);
			// Professional Fees is the only row with type 9. It shares "0301_NetCnsldtd" with
			// Commission Income (code 334).
			C = new Fa_Mst_Acc(370, 48, 384, "Professional Fees", "0301_NetCnsldtd", 1, 9); Data.Add(C);
			C = new Fa_Mst_Acc(371, 48, 386, "Profession Tax Refund", "051Others", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(381, 48, 387, "Profit from Proprietory Concern", "NIL", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(382, 48, 388, "Profit from Partnership Firm", "03Spf_10_2A", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(383, 48, 389, "Remuneration", "0303_40b", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(384, 48, 390, "Short Term Capital Gain", "04STCG", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(385, 48, 391, "Salary Received", "01_Salary", 1, 10); Data.Add(C);
			C = new Fa_Mst_Acc(387, 48, 392, "UTI 1964 Income", "Xi03UtiIncm", 1, 10); Data.Add(C);
			// ToArray copies the list into a new array, and that array replaces the empty one from
			// the field initializer. Nothing here sorts it, so the array keeps the insertion order
			// above.
			sMstInitialData = Data.ToArray();
		}

		[InitialData]
		public static Fa_Mst_Acc[] InitialMstData
		{
			// Returns the same array instance on every call. Any change a caller makes to the
			// array or to its row objects is seen by every later caller.
			get { return sMstInitialData; }
		}

		/// <summary>
		/// Both keys default to -1, which matches the NullValue of -1L declared on Acc_Code. A row
		/// made with the parameterless constructor therefore starts with that value.
		/// </summary>
		private long mAcc_Code = -1;
		private long mFa_Grp_Id = -1;
		private string mAcc_Name = "";
		private int mAcc_Order = 0;
		/// <summary>
		/// The defaults for Acc_Type (10), Acc_Tot (1) and P_Fix_Cd ("NIL") are the values most
		/// seed rows pass explicitly as well.
		/// </summary>
		private int mAcc_Type = 10;
		private int mAcc_Tot = 1;
		private string mP_Fix_Cd = "NIL";

		/// <summary>
		/// Parameter order is code, group, order, name, P_Fix_Cd, Acc_Tot, type. The two string
		/// parameters and the last two ints sit next to each other, so swapping one pair still
		/// compiles. Each argument is stored as given, with no checks, so a null name or P_Fix_Cd
		/// is kept as null.
		/// </summary>
		public Fa_Mst_Acc(long pAcc_Code, long pFa_Grp_Id, int pAcc_Order, string pAcc_Name, string pP_Fix_Cd, int pAcc_Tot, int pAcc_Type)
		{
			mAcc_Code = pAcc_Code;
			mFa_Grp_Id = pFa_Grp_Id;
			mAcc_Name = pAcc_Name;
			mAcc_Order = pAcc_Order;
			mAcc_Type = pAcc_Type;
			mAcc_Tot = pAcc_Tot;
			mP_Fix_Cd = pP_Fix_Cd;
		}

		/// <summary>
		/// Leaves every field at its initializer value: Acc_Code -1, Fa_Grp_Id -1, Acc_Name "",
		/// Acc_Order 0, Acc_Type 10, Acc_Tot 1 and P_Fix_Cd "NIL". The properties can then set each
		/// one.
		/// </summary>
		public Fa_Mst_Acc() { }

		/// <summary>
		/// Declared as a key column with AutoIncrement and NotNull, and marked MigrationIgnore. The
		/// seed rows still supply explicit codes, and the setter accepts any value without checks.
		/// </summary>
		[TextBox(DataUpdate= DataSourceUpdateMode.Never, HelpFile ="csHelp0809.chm"), Data(11, NullValue=-1L), MigrationIgnore()]
		[Column(Key=true, AutoIncrement=true, NotNull=true)]
		public long Acc_Code
		{
			get { return mAcc_Code; }
			set { mAcc_Code = value; }
		}

		/// <summary>
		/// Also declared as part of the key, and as a reference to Fa_Mst_Group with DoNothing set
		/// for both update and delete.
		/// </summary>
		[Reference(typeof(Fa_Mst_Group), Update=RefUpdate.DoNothing, Delete=RefDelete.DoNothing)]
		[Column(Key = true), Data(20), ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile ="csHelp0809.chm")]
		public long Fa_Grp_Id
		{
			get { return mFa_Grp_Id; }
			set { mFa_Grp_Id = value; }
		}
		
		/// <summary>
		/// Declared NotNull with an empty-string NullValue. The field starts as "", though the
		/// setter does not stop a null from being stored.
		/// </summary>
		[TextBox(DataUpdate= DataSourceUpdateMode.Never, HelpFile ="csHelp0809.chm"), Data(50, NullValue=""), Column(NotNull=true)]
		public string Acc_Name
		{
			get { return mAcc_Name; }
			set { mAcc_Name = value; }
		}
		
		/// <summary>
		/// Declared with Column(NotNull = false). Within the seed list this value strictly
		/// increases and is never reused.
		/// </summary>
		[TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile ="csHelp0809.chm"), Data(11), Column(NotNull = false)]
		public int Acc_Order
		{
			get { return mAcc_Order; }
			set { mAcc_Order = value; }
		}
		
		/// <summary>
		/// The field starts at 10, the value most seed rows pass, while the attribute declares a
		/// NullValue of 0. The setter stores whatever value it receives.
		/// </summary>
		[Data(2, NullValue = 0), Column(NotNull=true), ComboBox(DataUpdate = DataSourceUpdateMode.Never)]
		public int Acc_Type
		{
			get { return mAcc_Type; }
			set { mAcc_Type = value; }
		}
		
		/// <summary>
		/// Every seed row passes 1 here, the same value as the field default.
		/// </summary>
		[Data(1, NullValue = 0), Column(NotNull=true), ComboBox(DataUpdate = DataSourceUpdateMode.Never)]
		public int Acc_Tot
		{
			get { return mAcc_Tot; }
			set { mAcc_Tot = value; }
		}

		/// <summary>
		/// This is the third property declared with Key=true, alongside Acc_Code and Fa_Grp_Id. Its
		/// Reference to Parameter declares Delete as Cascade, while the Fa_Mst_Group reference
		/// declares DoNothing. The default "NIL" is the value most seed rows use.
		/// </summary>
		[Reference(typeof(BrileNex.ITax0809.Data.Parameter), Update=RefUpdate.DoNothing, Delete=RefDelete.Cascade)]
		[Column(Key=true, NotNull=true), Data(20, NullValue=""), ComboBox(DataUpdate=DataSourceUpdateMode.Never)]
		public string P_Fix_Cd
		{
			get { return mP_Fix_Cd; }
			set { mP_Fix_Cd = value; }
		}
	}
}
