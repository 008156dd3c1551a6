/*
 * Holds an array of Fa_Cly_Misc rows with a settable Year_CN, and copies one customer id and year
 * onto every row.
 */
using System;
using BrileNex.Apps0809.Data;

namespace BrileNex.Fa0809.Data
{
	[Serializable]
	public class FaMiscInfo : ReqSsnKey
	{
		private int mYear_CN = 1;
		public Fa_Cly_Misc[] FaClyMisc = new Fa_Cly_Misc[0];

		public FaMiscInfo(int pYear_CN)
		{
			mYear_CN = pYear_CN;
		}

		public int Year_CN
		{
			get
			{
				return mYear_CN;
			}
			
			set
			{
				mYear_CN = value;
			}
		}
		/// <summary>
		/// The year written to each row is the pYear argument, not this object's Year_CN.
		/// </summary>
		public void SetCustId(long pCustId, int pYear)
		{
			foreach(Fa_Cly_Misc lFaClyMisc in FaClyMisc)
			{
				lFaClyMisc.Cust_Id = pCustId;
				lFaClyMisc.Year_CN = pYear;
			}
		}
	}
}
