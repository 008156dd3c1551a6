/*
 * Defines key/value user settings and a fixed set of defaults. The static constructor builds the
 * defaults once, the first time the type is used, as UserParam rows keyed by P_Fix_Cd with a text
 * U_Value. InitialMstData exposes them under the MasterByKey attribute. UserParamInfo carries an
 * array of these rows on top of the ReqSsnKey base class.
 */
using System;
using System.Collections.Generic;
using tattva2;
using tattva2.forms;
using tattva2.reports;
using tattva2.sql;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Data
{
    [Serializable]
    [TableAttribute(typeof(IT0809))]
    public class UserParam
    {
        string mP_Fix_Cd;
        string mU_Item;
        string mU_Value;
        /// <summary>
        /// Filled once by the static constructor and shared by every caller of InitialMstData.
        /// </summary>
        static UserParam[] sMstInitialData;

        /// <summary>
        /// P_Fix_Cd is the key column and carries a Reference to Parameter.
        /// </summary>
        [Data(20,NullValue=""), ReferenceAttribute(typeof(Parameter), Update=RefUpdate.Never, Delete=RefDelete.Never), TextBox(DataUpdate=System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdate=System.Windows.Forms.ControlUpdateMode.Never), Column(Key = true)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }

        [Data(50,NullValue=""), Column, TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string U_Value
        {
            get { return mU_Value; }
            set { mU_Value = value; }
        }

        /// <summary>
        /// Unlike P_Fix_Cd and U_Value it has no Data or Column attribute, and no constructor here
        /// sets it, so it stays null unless assigned.
        /// </summary>
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, ControlUpdate = System.Windows.Forms.ControlUpdateMode.Never)]
        public string U_Item
        {
            get { return mU_Item; }
            set { mU_Item = value; }
        }

        [MasterByKey]
        public static UserParam[] InitialMstData
        {
            // Returns the shared array itself, so any change to an element is seen by every later
            // reader.
            get { return sMstInitialData; }
        }

        /// <summary>
        /// Sets key and value only, leaving U_Item null.
        /// </summary>
        internal UserParam(string pP_Fix_Cd, string pU_Value)
        {
            mP_Fix_Cd = pP_Fix_Cd;
            mU_Value = pU_Value;
        }

        public UserParam()
        {
        }

        /// <summary>
        /// Entries keep the order they are added, and that order becomes the order of
        /// InitialMstData.
        /// </summary>
        static UserParam()
        {
            sMstInitialData = new UserParam[0];
            List<UserParam> l = new List<UserParam>();
            UserParam lUnit = null;

            lUnit = new UserParam("UpAx_PryntOnNewPg", "N");
            l.Add(lUnit);
            lUnit = new UserParam("UpAx_PryntNsc", "N");
            l.Add(lUnit);
            lUnit = new UserParam("UpAx_PryntUnAbLoss", "N");
            l.Add(lUnit);
            lUnit = new UserParam("UpAx_PryntDocsAList", "N");
            l.Add(lUnit);
            lUnit = new UserParam("UpAx_PryntGenEncl", "N");
            l.Add(lUnit);

            lUnit = new UserParam("UpSi_DefoChoys", "2");
            l.Add(lUnit);
            lUnit = new UserParam("UpSi_LockChoys", "Y");
            l.Add(lUnit);
            lUnit = new UserParam("UpSi_PryntFyleNo", "Y");
            l.Add(lUnit);
            lUnit = new UserParam("UpSi_PryntBnkNm", "Y");
            l.Add(lUnit);
            lUnit = new UserParam("UpSi_PryntLastYrDtl", "Y");
            l.Add(lUnit);
            lUnit = new UserParam("UpSi_PryntSch71Tots", "N");
            l.Add(lUnit);
            lUnit = new UserParam("UpSi_Ask234C", "Y");
            l.Add(lUnit);
            lUnit = new UserParam("UpSi_234CSimple", "N");
            l.Add(lUnit);
            lUnit = new UserParam("UpSi_Prynt112Ltg", "N");
            l.Add(lUnit);
            lUnit = new UserParam("UpSi_AdjLtIL_BL", "Y");
            l.Add(lUnit);
            lUnit = new UserParam("UpSi_FirmsNameOnSofI", "N");
            l.Add(lUnit);

            lUnit = new UserParam("UpFc_TelNoOnRet", "N");
            l.Add(lUnit);

            lUnit = new UserParam("UpBl_Pg_FH", "F");
            l.Add(lUnit);
            lUnit = new UserParam("UpBl_FileNo", "Y");
            l.Add(lUnit);
            lUnit = new UserParam("UpBl_FinYrOnBill", "N");
            l.Add(lUnit);

            lUnit = new UserParam("UpFi_SigngBy", "");
            l.Add(lUnit);
            lUnit = new UserParam("UpFi_PtnrProp", "Proprietor");
            l.Add(lUnit);
            lUnit = new UserParam("UpFi_MmbrshpNo", "");
            l.Add(lUnit);
            lUnit = new UserParam("UpFi_Place", "Mumbai");
            l.Add(lUnit);
            lUnit = new UserParam("UpFi_Profession", "Chartered Accountants");
            l.Add(lUnit);

            lUnit = new UserParam("0", "0");
            l.Add(lUnit);

            lUnit = new UserParam("UpFa_GL_AccNewPg", "N");
            l.Add(lUnit);
            lUnit = new UserParam("UpFa_PL_GrpHdg", "N");
            l.Add(lUnit);

            // The path is built once, at type initialization, from ConstantsPath.PathTds plus the
            // platform separator, so it does not follow later changes to that value.
            lUnit = new UserParam("UpTds_FvuPath", ConstantsPath.PathTds + System.IO.Path.DirectorySeparatorChar + "Fvu");
            l.Add(lUnit);

            //for compuTax
            lUnit = new UserParam("UpMc_IndexCost", "565");
            l.Add(lUnit);
            lUnit = new UserParam("UpMc_SrvcTaxPc", "12");
            l.Add(lUnit);
            lUnit = new UserParam("UpMc_EduCessPc", "2");
            l.Add(lUnit);
            lUnit = new UserParam("UpMc_HghrEC_Pc", "1");
            l.Add(lUnit);
            lUnit = new UserParam("UpMc_Cg_Nve", "Y");
            l.Add(lUnit);
            lUnit = new UserParam("UpMc_LastYrIpAddr", "localhost");
            l.Add(lUnit);
            lUnit = new UserParam("UpMc_RepoFont", "Verdana");
            l.Add(lUnit);

            // Replaces the empty array assigned at the start only after every entry has been
            // added.
            sMstInitialData = l.ToArray();
        }
    }

    [Serializable]
    public class UserParamInfo : ReqSsnKey
    {
        /// <summary>
        /// Starts as an empty array so a new instance never exposes null.
        /// </summary>
        public UserParam[] UserPrm = new UserParam[0];

        public UserParamInfo()
        {
        }
    }
}
