/*
 * Holds string keys as compile-time constants, grouped in regions that repeat the same two-letter
 * suffixes (Sal, Hp, Bp, St, Lt, Os, with Cg, Rh and Spc in a few groups). The constant names and
 * their values are spelled differently. Any code that looks up a key must therefore pass the
 * constant itself rather than rebuild the text from the name. Because each member is const, its
 * value is copied into the using code at compile time, and because the class is internal, only
 * this assembly can see the keys.
 */
namespace BrileNex.ITax0809.Library
{
    internal class ConstSch71
    {
        #region Recvd
        /// <summary>
        /// Value casing varies: this key ends in AllHP while the next uses AllHpLoss, so a
        /// case-sensitive match against a hand-typed key would miss one of them.
        /// </summary>
        public const string s71Org_AllHp = "s71_Org_AllHP";
        public const string s71Org_AllHpLoss = "s71_Org_AllHpLoss";

        public const string s71Org_AllBp = "s71_Org_AllBP";
        public const string s71Org_AllBpLoss = "s71_Org_AllBpLoss";

        /// <summary>
        /// St and Cg have no Loss companion in this group, unlike Hp and Bp above.
        /// </summary>
        public const string s71Org_AllSt = "s71_Org_AllST";
        public const string s71Org_AllCg = "s71_Org_AllCG";

        /// <summary>
        /// Os appears in this group only as a loss key.
        /// </summary>
        public const string s71Org_OsLoss = "s71_Org_OsLoss";
        #endregion

        #region
        /// <summary>
        /// Seven keys here: one per suffix, plus a total whose value ends in _Tot_F. The group that
        /// follows repeats the six suffixes with _I appended to each value and has no total.
        /// </summary>
        public const string s71CurIncmF_Sal = "s71_CI_Sal";
        public const string s71CurIncmF_Hp = "s71_CI_Hp";
        public const string s71CurIncmF_Bp = "s71_CI_Bp";
        public const string s71CurIncmF_St = "s71_CI_St";
        public const string s71CurIncmF_Lt = "s71_CI_Lt";
        public const string s71CurIncmF_Os = "s71_CI_Os";
        public const string s71CurIncmF_Tot = "s71_CI_Tot_F";

        public const string s71CurIncmI_Sal = "s71_CI_Sal_I";
        public const string s71CurIncmI_Hp = "s71_CI_Hp_I";
        public const string s71CurIncmI_Bp = "s71_CI_Bp_I";
        public const string s71CurIncmI_St = "s71_CI_St_I";
        public const string s71CurIncmI_Lt = "s71_CI_Lt_I";
        public const string s71CurIncmI_Os = "s71_CI_Os_I";


        #endregion

        #region
        /// <summary>
        /// Values follow s71_CL_&lt;first&gt;_&lt;second&gt;. The first segment repeats the part of
        /// the name after CurLoss and the second the part after the underscore. The Hp set has no
        /// Hp second segment and ends with a Tot key.
        /// </summary>
        public const string s71CurLossHp_Sal = "s71_CL_Hp_Sal";
        public const string s71CurLossHp_Bp = "s71_CL_Hp_Bp";
        public const string s71CurLossHp_St = "s71_CL_Hp_St";
        public const string s71CurLossHp_Lt = "s71_CL_Hp_Lt";
        public const string s71CurLossHp_Os = "s71_CL_Hp_Os";
        public const string s71CurLossHp_Tot = "s71_CL_Hp_Tot";

        /// <summary>
        /// The Bp set has no Sal or Bp second segment, and the Os set below has no Os one.
        /// </summary>
        public const string s71CurLossBp_Hp = "s71_CL_Bp_Hp";
        public const string s71CurLossBp_St = "s71_CL_Bp_St";
        public const string s71CurLossBp_Lt = "s71_CL_Bp_Lt";
        public const string s71CurLossBp_Os = "s71_CL_Bp_Os";
        public const string s71CurLossBp_Tot = "s71_CL_Bp_Tot";

        public const string s71CurLossOs_Sal = "s71_CL_Os_Sal";
        public const string s71CurLossOs_Hp = "s71_CL_Os_Hp";
        public const string s71CurLossOs_Bp = "s71_CL_Os_Bp";
        public const string s71CurLossOs_St = "s71_CL_Os_St";
        public const string s71CurLossOs_Lt = "s71_CL_Os_Lt";
        public const string s71CurLossOs_Tot = "s71_CL_Os_Tot";
        #endregion

        /// <summary>
        /// The Spc name maps to a value spelled Spec.
        /// </summary>
        public const string s71Org_CL_Hp = "s71_Org_CL_Hp";
        public const string s71Org_CL_Bp = "s71_Org_CL_Bp";
        public const string s71Org_CL_Spc = "s71_Org_CL_Spec";
        public const string s71Org_CL_St = "s71_Org_CL_St";
        public const string s71Org_CL_Lt = "s71_Org_CL_Lt";
        public const string s71Org_CL_Os = "s71_Org_CL_Os";

        #region
        /// <summary>
        /// These two sets each have five keys, with Sal absent, and the CFnl values belong to the
        /// names built with Cur_I_L.
        /// </summary>
        public const string s71CurLoss_Hp = "s71_CurLoss_Hp";
        public const string s71CurLoss_Bp = "s71_CurLoss_Bp";
        public const string s71CurLoss_St = "s71_CurLoss_St";
        public const string s71CurLoss_Lt = "s71_CurLoss_Lt";
        public const string s71CurLoss_Os = "s71_CurLoss_Os";
        
        public const string s71Cur_I_L_Hp = "s71_CFnl_Hp";
        public const string s71Cur_I_L_Bp = "s71_CFnl_Bp";
        public const string s71Cur_I_L_St = "s71_CFnl_St";
        public const string s71Cur_I_L_Lt = "s71_CFnl_Lt";
        public const string s71Cur_I_L_Os = "s71_CFnl_Os";

        /// <summary>
        /// Unlike the s71_ groups, these values start with Clmd_; the Sal key stands apart but
        /// follows the same FromX pattern.
        /// </summary>
        public const string s71CurClmdLossFrom_Sal = "Clmd_CurLoss_FromSal";
        
        public const string s71CurClmdLossFrom_Hp = "Clmd_CurLoss_FromHp";
        public const string s71CurClmdLossFrom_Bp = "Clmd_CurLoss_FromBp";
        public const string s71CurClmdLossFrom_St = "Clmd_CurLoss_FromSt";
        public const string s71CurClmdLossFrom_Lt = "Clmd_CurLoss_FromLt";
        public const string s71CurClmdLossFrom_Os = "Clmd_CurLoss_FromOs";

        /// <summary>
        /// Names spell CurrLoss with two r's while the values use CurLoss. Each From set lists only
        /// the second segments it carries: Sal gives Hp, Bp and Os, while Hp gives only Bp and Os.
        /// </summary>
        public const string s71From_Sal_CurrLoss_Hp = "Clmd_FromSal_CurLoss_Hp";
        public const string s71From_Sal_CurrLoss_Bp = "Clmd_FromSal_CurLoss_Bp";
        public const string s71From_Sal_CurrLoss_Os = "Clmd_FromSal_CurLoss_Os";

        public const string s71From_Hp_CurrLoss_Bp = "Clmd_FromHp_CurLoss_Bp";
        public const string s71From_Hp_CurrLoss_Os = "Clmd_FromHp_CurLoss_Os";

        public const string s71From_Bp_CurrLoss_Hp = "Clmd_FromBp_CurLoss_Hp";
        public const string s71From_Bp_CurrLoss_Os = "Clmd_FromBp_CurLoss_Os";

        public const string s71From_St_CurrLoss_Hp = "Clmd_FromSt_CurLoss_Hp";
        public const string s71From_St_CurrLoss_Bp = "Clmd_FromSt_CurLoss_Bp";
        public const string s71From_St_CurrLoss_Os = "Clmd_FromSt_CurLoss_Os";

        public const string s71From_Lt_CurrLoss_Hp = "Clmd_FromLt_CurLoss_Hp";
        public const string s71From_Lt_CurrLoss_Bp = "Clmd_FromLt_CurLoss_Bp";
        public const string s71From_Lt_CurrLoss_Os = "Clmd_FromLt_CurLoss_Os";

        /// <summary>
        /// The Os set ends the list with Hp and Bp only.
        /// </summary>
        public const string s71From_Os_CurrLoss_Hp = "Clmd_FromOs_CurLoss_Hp";
        public const string s71From_Os_CurrLoss_Bp = "Clmd_FromOs_CurLoss_Bp";
        #endregion

        /// <summary>
        /// The _woX11 value shortens the woXmpt11 part of the name.
        /// </summary>
        public const string s71FnlOrgGTI = "FnlOrg_GTI";
        public const string s71FnlOrgGTI_woXmpt11 = "FnlOrg_GTI_woX11";
        /// <summary>
        /// This name uses an s7a prefix instead of s71, so a search on the s71 prefix will not find
        /// it.
        /// </summary>
        public const string s7aFnlCalGTI = "FnlCal_GTI";
        public const string s71FnlCal_GTI_GTL = "FnlCal_GTI_GTL";

        #region
        /// <summary>
        /// The Prv_I_L names map to FnlRslt values, and this group adds Cg to the five usual
        /// suffixes.
        /// </summary>
        public const string s71Prv_I_L_Hp = "FnlRslt_Hp";
        public const string s71Prv_I_L_Bp = "FnlRslt_Bp";
        public const string s71Prv_I_L_St = "FnlRslt_St";
        public const string s71Prv_I_L_Lt = "FnlRslt_Lt";
        public const string s71Prv_I_L_Os = "FnlRslt_Os";
        public const string s71Prv_I_L_Cg = "FnlRslt_Cg";

        /// <summary>
        /// Two Gti keys close the group, one of them with WoSal in both name and value.
        /// </summary>
        public const string s71Prv_I_L_Gti = "FnlRslt_Gti";
        public const string s71Prv_I_L_GtiWoSal = "FnlRslt_GtiWoSal";
        #endregion

        #region 
        /// <summary>
        /// Values take the FnlCal71_ prefix with upper-case suffixes. The Cg key is the exception:
        /// its value is FnlCal_CG, without the 71.
        /// </summary>
        public const string s71IncAftCPLoss_Sal = "FnlCal71_Sal";
        public const string s71IncAftCPLoss_Hp = "FnlCal71_HP";
        public const string s71IncAftCPLoss_Bp = "FnlCal71_BP";
        public const string s71IncAftCPLoss_St = "FnlCal71_ST";
        public const string s71IncAftCPLoss_Lt = "FnlCal71_LT";
        public const string s71IncAftCPLoss_Os = "FnlCal71_OS";
        public const string s71IncAftCPLoss_Tot = "FnlCal71_Tot";
        public const string s71IncAftCPLoss_Cg = "FnlCal_CG";
        #endregion

        #region
        /// <summary>
        /// Six keys with ACL in the value, one per suffix including Sal, and no total.
        /// </summary>
        public const string s71IncAftCurLoss_Sal = "s71_CI_ACL_Sal";
        public const string s71IncAftCurLoss_Hp = "s71_CI_ACL_Hp";
        public const string s71IncAftCurLoss_Bp = "s71_CI_ACL_Bp";
        public const string s71IncAftCurLoss_St = "s71_CI_ACL_St";
        public const string s71IncAftCurLoss_Lt = "s71_CI_ACL_Lt";
        public const string s71IncAftCurLoss_Os = "s71_CI_ACL_Os";
        #endregion

        #region
        /// <summary>
        /// This group adds Rh and Spc to the five usual suffixes; as above, Spc is written Spec in
        /// the value.
        /// </summary>
        public const string s71TotBfdLoss_Hp = "s71_TL_Bfd_Hp";
        public const string s71TotBfdLoss_Bp = "s71_TL_Bfd_Bp";
        public const string s71TotBfdLoss_St = "s71_TL_Bfd_St";
        public const string s71TotBfdLoss_Lt = "s71_TL_Bfd_Lt";
        public const string s71TotBfdLoss_Os = "s71_TL_Bfd_Os";
        public const string s71TotBfdLoss_Rh = "s71_TL_Bfd_Rh";
        public const string s71TotBfdLoss_Spc = "s71_TL_Bfd_Spec";
        #endregion

        #region
        /// <summary>
        /// Two parallel sets over the same five suffixes; the 35 names carry an A35 segment in
        /// their values.
        /// </summary>
        public const string s71DprBfdLoss_Hp = "s71_Dpr_Bfd_Hp";
        public const string s71DprBfdLoss_Bp = "s71_Dpr_Bfd_Bp";
        public const string s71DprBfdLoss_St = "s71_Dpr_Bfd_St";
        public const string s71DprBfdLoss_Lt = "s71_Dpr_Bfd_Lt";
        public const string s71DprBfdLoss_Os = "s71_Dpr_Bfd_Os";

        public const string s71_35BfdLoss_Hp = "s71_A35_Bfd_Hp";
        public const string s71_35BfdLoss_Bp = "s71_A35_Bfd_Bp";
        public const string s71_35BfdLoss_St = "s71_A35_Bfd_St";
        public const string s71_35BfdLoss_Lt = "s71_A35_Bfd_Lt";
        public const string s71_35BfdLoss_Os = "s71_A35_Bfd_Os";
        #endregion

        #region
        /// <summary>
        /// One Tot key per suffix, followed by a single overall key.
        /// </summary>
        public const string s71From_Hp_ClmdPrvLoss_Tot = "Clmd_FromHp_PrvLoss_Tot";
        public const string s71From_Bp_ClmdPrvLoss_Tot = "Clmd_FromBp_PrvLoss_Tot";
        public const string s71From_St_ClmdPrvLoss_Tot = "Clmd_FromSt_PrvLoss_Tot";
        public const string s71From_Lt_ClmdPrvLoss_Tot = "Clmd_FromLt_PrvLoss_Tot";
        public const string s71From_Os_ClmdPrvLoss_Tot = "Clmd_FromOs_PrvLoss_Tot";

        public const string s71TotClmdPrvLoss = "Clmd_TotPrvLoss";

        /// <summary>
        /// From here each first segment is paired with its own suffix, with Dpr, and with a few
        /// extras, such as 35_4 under Bp and St under Lt.
        /// </summary>
        public const string s71From_Hp_PrvLoss_Hp = "Clmd_FromHp_PrvLoss_Hp";
        public const string s71From_Hp_PrvLoss_Dpr = "Clmd_FromHp_PrvLoss_Dpr";

        public const string s71From_Bp_PrvLoss_Bp = "Clmd_FromBp_PrvLoss_Bp";
        public const string s71From_Bp_PrvLoss_Dpr = "Clmd_FromBp_PrvLoss_Dpr";
        public const string s71From_Bp_PrvLoss_35_4 = "Clmd_FromBp_PrvLoss_35_4";

        public const string s71From_St_PrvLoss_St = "Clmd_FromSt_PrvLoss_St";
        public const string s71From_St_PrvLoss_Dpr = "Clmd_FromSt_PrvLoss_Dpr";

        public const string s71From_Lt_PrvLoss_Lt = "Clmd_FromLt_PrvLoss_Lt";
        public const string s71From_Lt_PrvLoss_St = "Clmd_FromLt_PrvLoss_St";
        public const string s71From_Lt_PrvLoss_Dpr = "Clmd_FromLt_PrvLoss_Dpr";

        /// <summary>
        /// Cg combines St and Lt in one key.
        /// </summary>
        public const string s71From_Cg_PrvLoss_StLt = "Clmd_FromCg_PrvLoss_StLt";

        public const string s71From_Os_PrvLoss_Os = "Clmd_FromOs_PrvLoss_Os";
        public const string s71From_Os_PrvLoss_Dpr = "Clmd_FromOs_PrvLoss_Dpr";

        /// <summary>
        /// The name has a From_Dpr part that the value Clmd_PrvLoss_Dpr leaves out.
        /// </summary>
        public const string s71From_Dpr_PrvLoss_Dpr = "Clmd_PrvLoss_Dpr";
        #endregion
    }
}
