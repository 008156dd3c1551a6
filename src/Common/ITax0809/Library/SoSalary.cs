/*
 * Typed views over Anx_Sal_Othr rows. Each class maps its own property names onto the row's
 * generic Amt1–Amt4 and Int_1–Int_3 columns, reading and writing straight through RowData from the
 * SubParamItem base. A wrapper therefore keeps no values of its own, and edits land on the row at
 * once. The same column means different things per class: Amt1 is AnnualSalary in SalaryCra_O but
 * LicenseFees in SalaryCra_G, so wrapping a row in another class reads the same numbers another
 * way. Each class sets its own IsValid rule of which fields must be positive, and most add
 * IsEmpty, true only when every mapped column is zero.
 */
using BrileNex.ITax0809.Data;
namespace BrileNex.ITax0809.Library
{
    class SalaryConvync : SubParamItem<Anx_Sal_Othr>
    {
        public SalaryConvync(Anx_Sal_Othr pItem) : base(pItem) { }
        /// <summary>
        /// Only Amt1, Amt2 and Int_1 are used by this view; the row's other columns are left as
        /// they are.
        /// </summary>
        public double Convyc_Rcvd { get { return RowData.Amt1; } set { RowData.Amt1 = value; } }
        public double Excess { get { return RowData.Amt2; } set { RowData.Amt2 = value; } }
        public int NoMnths { get { return RowData.Int_1; } set { RowData.Int_1 = value; } }
        /// <summary>
        /// Only NoMnths above zero counts, so Convyc_Rcvd and Excess may be zero and the row still
        /// passes.
        /// </summary>
        public bool IsValid { get { return (NoMnths > 0); } }
    }
    class SalaryCmmtdPnsn : SubParamItem<Anx_Sal_Othr>
    {
        public SalaryCmmtdPnsn(Anx_Sal_Othr pItem) : base(pItem) { }
        public double CP_Rcvd { get { return RowData.Amt1; } set { RowData.Amt1 = value; } }
        public double Deduction { get { return RowData.Amt2; } set { RowData.Amt2 = value; } }
        /// <summary>
        /// Validity rests on Deduction alone, so a row with CP_Rcvd filled and Deduction 0 fails.
        /// </summary>
        public bool IsValid { get { return (Deduction > 0); } }
    }
    class SalaryRtrnchmnt : SubParamItem<Anx_Sal_Othr>
    {
        public SalaryRtrnchmnt(Anx_Sal_Othr pItem) : base(pItem) { }
        public double RtrncmntRcvd { get { return RowData.Amt1; } set { RowData.Amt1 = value; } }
        public int CGovtApproved { get { return RowData.Int_1; } set { RowData.Int_1 = value; } }
        /// <summary>
        /// Only CGovtApproved above zero makes the row valid; RtrncmntRcvd is not checked at all.
        /// </summary>
        public bool IsValid { get { return (CGovtApproved > 0); } }
    }
    class SalaryRfq : SubParamItem<Anx_Sal_Othr>
    {        
        public SalaryRfq(Anx_Sal_Othr pItem) : base(pItem) { }
        public double RentalValue { get { return RowData.Amt1; } set { RowData.Amt1 = value; } }
        public double AnnualSalary { get { return RowData.Amt2; } set { RowData.Amt2 = value; } }
        public double Furniture { get { return RowData.Amt3; } set { RowData.Amt3 = value; } }
        public double RentPd_Emplyee { get { return RowData.Amt4; } set { RowData.Amt4 = value; } }
        public int City { get { return RowData.Int_1; } set { RowData.Int_1 = value; } }        
        /// <summary>
        /// Gets the display text for City through the base indexer keyed by the column name
        /// "Int_1", which must stay the column City maps to or the text would come from another
        /// field.
        /// </summary>
        public string CityDesc { get { return this["Int_1"].DisplayValueFor(City); } }
        public bool IsValid { get { return (AnnualSalary > 0 && RentalValue > 0 && City > 0); } }
        /// <summary>
        /// IsValid and IsEmpty are not opposites: a row with only Furniture 500 set is neither
        /// empty nor valid, marking a partly filled entry. The zero tests are exact comparisons on
        /// doubles.
        /// </summary>
        public bool IsEmpty { get { return (AnnualSalary == 0 && RentalValue == 0 && Furniture == 0 && RentPd_Emplyee == 0 && City == 0); } }
    }
    class SalaryCra_G : SubParamItem< Anx_Sal_Othr>
    {
        public SalaryCra_G(Anx_Sal_Othr pItem) : base(pItem) { }
        public double LicenseFees { get { return RowData.Amt1; } set { RowData.Amt1 = value; } }
        public double Val_FurnFixtr { get { return RowData.Amt2; } set { RowData.Amt2 = value; } }
        public double RentRcvrbl { get { return RowData.Amt3; } set { RowData.Amt3 = value; } }
        public double Chrgs_FurnFixtr { get { return RowData.Amt4; } set { RowData.Amt4 = value; } }


        /// <summary>
        /// Only LicenseFees and RentRcvrbl are required; the two furniture amounts may stay zero.
        /// </summary>
        public bool IsValid { get { return (LicenseFees > 0 && RentRcvrbl > 0); } }
        public bool IsEmpty { get { return (LicenseFees == 0 && Val_FurnFixtr == 0 && RentRcvrbl == 0 && Chrgs_FurnFixtr==0); } }
    }
    class SalaryCra_O : SubParamItem< Anx_Sal_Othr>
    {       
        public SalaryCra_O(Anx_Sal_Othr pItem) : base(pItem) { }
        public double AnnualSalary { get { return RowData.Amt1; } set { RowData.Amt1 = value; } }
        public double Val_FurnFixtr { get { return RowData.Amt2; } set { RowData.Amt2 = value; } }
        public double RentFromEmpyee { get { return RowData.Amt3; } set { RowData.Amt3 = value; } }
        public int City { get { return RowData.Int_1; } set { RowData.Int_1 = value; } }        
        public string CityDesc { get { return this["Int_1"].DisplayValueFor(City); } }
        /// <summary>
        /// Val_FurnFixtr and RentFromEmpyee may be zero; only AnnualSalary and a positive City code
        /// are required.
        /// </summary>
        public bool IsValid { get { return (AnnualSalary > 0 && City > 0); } }
        public bool IsEmpty { get { return (AnnualSalary == 0 && Val_FurnFixtr == 0 && RentFromEmpyee == 0 && City == 0); } }
    }
    class SalaryCra_L : SubParamItem<Anx_Sal_Othr>
    {
        public SalaryCra_L(Anx_Sal_Othr pItem) : base(pItem) { }
        public double AnnualSalary { get { return RowData.Amt1; } set { RowData.Amt1 = value; } }
        public double RentPdByEmpyr { get { return RowData.Amt2; } set { RowData.Amt2 = value; } }
        public double Val_FurnFixtr { get { return RowData.Amt3; } set { RowData.Amt3 = value; } }
        public double RentFromEmpyee { get { return RowData.Amt4; } set { RowData.Amt4 = value; } }
        /// <summary>
        /// Val_FurnFixtr is the one field IsValid ignores.
        /// </summary>
        public bool IsValid { get { return (AnnualSalary > 0 && RentPdByEmpyr > 0 && RentFromEmpyee > 0); } }
        public bool IsEmpty { get { return (AnnualSalary == 0 && RentPdByEmpyr == 0 && Val_FurnFixtr == 0 && RentFromEmpyee == 0); } }
    }
    class SalaryCra_H : SubParamItem<Anx_Sal_Othr>
    {
        public SalaryCra_H(Anx_Sal_Othr pItem) : base(pItem) { }
        public double AnnualSalary { get { return RowData.Amt1; } set { RowData.Amt1 = value; } }
        public double HotelChrgsPd { get { return RowData.Amt2; } set { RowData.Amt2 = value; } }
        public double RentFromEmpyee { get { return RowData.Amt3; } set { RowData.Amt3 = value; } }
        /// <summary>
        /// All three amounts must be positive; AnnualSalary 100 with the others 0 gives IsEmpty
        /// false and IsValid false.
        /// </summary>
        public bool IsValid { get { return (AnnualSalary > 0 && HotelChrgsPd > 0 && RentFromEmpyee > 0); } }
        public bool IsEmpty { get { return (AnnualSalary == 0 && HotelChrgsPd == 0 && RentFromEmpyee == 0); } }
        
    }
    class SalaryEduFacility : SubParamItem<Anx_Sal_Othr>
    {
        public SalaryEduFacility(Anx_Sal_Othr pItem) : base(pItem) { }
        public double NetAmt { get { return RowData.Amt1; } set { RowData.Amt1 = value; } }
        public int NoOfChildrn { get { return RowData.Int_1; } set { RowData.Int_1 = value; } }
        public int ByEmployer { get { return RowData.Int_2; } set { RowData.Int_2 = value; } }
        /// <summary>
        /// NetAmt and both int columns must be above zero, so a negative count fails IsValid and
        /// also IsEmpty.
        /// </summary>
        public bool IsValid { get { return (NetAmt > 0 && NoOfChildrn > 0 && ByEmployer >0); } }
        public bool IsEmpty { get { return (NetAmt == 0 && NoOfChildrn == 0 && ByEmployer == 0); } }
    }
    class SalaryMCar : SubParamItem<Anx_Sal_Othr>
    {
        public SalaryMCar(Anx_Sal_Othr pItem) : base(pItem) { }
        public int ByEmployer { get { return RowData.Int_1; } set { RowData.Int_1 = value; } }
        public int Hp_16 { get { return RowData.Int_2; } set { RowData.Int_2 = value; } }
        public int ByChauffr { get { return RowData.Int_3; } set { RowData.Int_3 = value; } }
        /// <summary>
        /// All three int columns must be positive; a value such as -1 makes both IsValid and
        /// IsEmpty false.
        /// </summary>
        public bool IsValid { get { return (ByEmployer > 0 && Hp_16 > 0 && ByChauffr > 0); } }
        public bool IsEmpty { get { return (ByEmployer == 0 && Hp_16 == 0 && ByChauffr ==0); } }
    }
}
