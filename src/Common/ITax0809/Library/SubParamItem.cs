/*
 * Wraps a parameter row and looks up the master Parameter registered under its P_Fix_Cd code,
 * building one SubParamDetails per sub-parameter so that a field can be found by name. The salary
 * wrappers below give readable property names to the generic Amt and Int columns of an
 * Anx_Sal_Othr row and add IsValid checks over those columns. Their setters write straight into
 * the wrapped row, so edits appear in the object the caller passed in.
 */
using System;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    internal abstract class SubParamItem<T> 
        where T : iParameterObject
    {
        private T mData = default(T);
        public T RowData { get { return this.mData; } }

        private Parameter mParameter = null;
        public Parameter Parameter { get { return this.mParameter; } }

        private Parameter[] mSubParams = new Parameter[0];
        private SubParamDetails[] mSubParamData = new SubParamDetails[0];

        /// <summary>
        /// Searches linearly and returns the first entry whose FieldName equals pPropertyName
        /// exactly, or null when none does.
        /// </summary>
        public SubParamDetails this[string pPropertyName]
        {
            get
            {
                SubParamDetails lspd = null;
                foreach (SubParamDetails ldet in this.mSubParamData)
                {
                    if (ldet.FieldName.Equals(pPropertyName))
                    {
                        lspd = ldet;
                        break;
                    }
                }
                return lspd;
            }
        }

        /// <summary>
        /// When MasterParams has no Parameter for the code, both arrays stay empty and every name
        /// lookup returns null. Otherwise the details array has one entry per sub-parameter, in the
        /// same order, each built from the sub-parameter's P_Option_Desc and the row type T.
        /// </summary>
        protected SubParamItem(T pItem)
        {
            this.mData = pItem;
            this.mParameter = MasterParams.Instance.GetByPFixCd(this.RowData.P_Fix_Cd);

            if (this.mParameter != null)
            {
                this.mSubParams = this.mParameter.SubParams;
                this.mSubParamData = new SubParamDetails[this.mSubParams.Length];

                Type ltyp = typeof(T);
                for (int i = 0; i < this.mSubParams.Length; i++)
                {
                    this.mSubParamData[i]
                        = new SubParamDetails(this.mSubParams[i].P_Option_Desc, ltyp);
                }
            }
        }
    }

    internal class SalaryHra : SubParamItem<Anx_Sal_Othr>
    {
        public const Int32 UnknownCity = 0;
        public const Int32 MetroCity = 1;
        public const Int32 OtherCities = 2;

        /// <summary>
        /// Joins the three int constants with pipes. CityDescValues has three matching segments,
        /// the first of them empty, lining up with UnknownCity.
        /// </summary>
        public static readonly string CityFixedValues = UnknownCity + "|" + MetroCity + "|" + OtherCities;
        public static readonly string CityDescValues = "|Metro City|Other Cities";

        /// <summary>
        /// Embeds both value lists in its last text argument, next to the Int_2 column that City
        /// reads and writes.
        /// </summary>
        public static readonly Parameter PrmHraCity
            = new Parameter("01Al0102", "Residence in which City ?", null, null, null, null, null, null,
                "1;Int_2;F;" + CityFixedValues + ";" + CityDescValues, null);

        public SalaryHra(Anx_Sal_Othr pItem): base(pItem){}

        /// <summary>
        /// The same row column means different things in each wrapper: Amt1 holds HRA received here
        /// but gratuity received in SalaryGratuity, so the wrapper chosen decides how a row is
        /// read.
        /// </summary>
        public double HraReceived { get { return this.RowData.Amt1; } set { this.RowData.Amt1 = value; } }
        public double AnnualSalary { get { return this.RowData.Amt2; } set { this.RowData.Amt2 = value; } }
        public double ActualRentPaid { get { return this.RowData.Amt3; } set { this.RowData.Amt3 = value; } }
        public Int32 AnyOtherResidence { get { return this.RowData.Int_1; } set { this.RowData.Int_1 = value; } }
        public Int32 City { get { return this.RowData.Int_2; } set { this.RowData.Int_2 = value; } }
        /// <summary>
        /// Needs a sub-parameter detail named Int_2; if the master Parameter is missing or lacks
        /// one, the indexer returns null and reading this property throws NullReferenceException.
        /// </summary>
        public string CityDesc { get { return this["Int_2"].DisplayValueFor(this.City); } }

        /// <summary>
        /// Only HraReceived decides emptiness; a row with zero HRA counts as empty whatever the
        /// other fields hold.
        /// </summary>
        public Boolean IsEmpty { get { return this.HraReceived == 0; } }

        /// <summary>
        /// City must be above zero, so UnknownCity (0) fails; HraReceived and ActualRentPaid are
        /// not checked.
        /// </summary>
        public Boolean IsValid
        {
            get
            {
                return 
                    this.AnnualSalary > 0 && 
                    this.AnyOtherResidence > 0 && 
                    this.City > 0;
            }
        }
    }

    internal class SalaryGratuity : SubParamItem<Anx_Sal_Othr>
    {
        public SalaryGratuity(Anx_Sal_Othr pItem): base(pItem){ }

        public double GratReceived { get { return this.RowData.Amt1; } set { this.RowData.Amt1 = value; } }     
        public double PrvYrGrat { get { return this.RowData.Amt2; } set { this.RowData.Amt2 = value; } }
        public double AvgMthlySal { get { return this.RowData.Amt3; } set { this.RowData.Amt3 = value; } }
        public Int32 GratAct { get { return this.RowData.Int_1; } set { this.RowData.Int_1 = value; } }
        public Int32 Retired_1997 { get { return this.RowData.Int_2; } set { this.RowData.Int_2 = value; } }
        public Int32 NoCmpltdYrs { get { return this.RowData.Int_3; } set { this.RowData.Int_3 = value; } }

        /// <summary>
        /// AvgMthlySal and all three Int fields must be above zero; GratReceived and PrvYrGrat are
        /// not checked.
        /// </summary>
        public Boolean IsValid
        {
            get
            {
                return
                    this.AvgMthlySal > 0 &&
                    this.GratAct > 0 &&
                    this.Retired_1997 > 0 &&
                    this.NoCmpltdYrs > 0;
            }
        }
    }

    internal class SalaryVolRtrmnt : SubParamItem<Anx_Sal_Othr>
    {
        public SalaryVolRtrmnt(Anx_Sal_Othr pItem): base(pItem) { }

        public double VR_Rcvd { get { return this.RowData.Amt1; } set { this.RowData.Amt1 = value; } }
        public double PrvYrVR { get { return this.RowData.Amt2; } set { this.RowData.Amt2 = value; } }
        public Int32 CmmsnrApproved { get { return this.RowData.Int_1; } set { this.RowData.Int_1 = value; } }

        /// <summary>
        /// Only the Int_1 value is checked; both amounts may be zero.
        /// </summary>
        public Boolean IsValid
        {
            get
            {
                return
                    this.CmmsnrApproved > 0;
            }
        }
    }

    internal class SalaryLvEncshmnt : SubParamItem<Anx_Sal_Othr>
    {
        public SalaryLvEncshmnt(Anx_Sal_Othr pItem): base(pItem) { }

        public double LvE_Rcvd { get { return this.RowData.Amt1; } set { this.RowData.Amt1 = value; } }
        public double AvgMthlySal { get { return this.RowData.Amt2; } set { this.RowData.Amt2 = value; } }
        public Int32 AftrBfrRtrmnt { get { return this.RowData.Int_1; } set { this.RowData.Int_1 = value; } }
        public Int32 NoCmpltdYrs { get { return this.RowData.Int_2; } set { this.RowData.Int_2 = value; } }

        /// <summary>
        /// AvgMthlySal, AftrBfrRtrmnt and NoCmpltdYrs must all be above zero; LvE_Rcvd is not
        /// checked.
        /// </summary>
        public Boolean IsValid
        {
            get
            {
                return
                    this.AvgMthlySal > 0 &&
                    this.AftrBfrRtrmnt > 0 &&
                    this.NoCmpltdYrs > 0;
            }
        }
    }

    
}
