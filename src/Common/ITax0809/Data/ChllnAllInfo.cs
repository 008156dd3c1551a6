    /*
     * Serializable ReqSsnKey request that carries an Anx_Tax_Pd_Ast array, ChlnData, which is
     * empty by default.
     */
    using System;
    using BrileNex.Apps0809.Data;

    namespace BrileNex.ITax0809.Data
    {
      [Serializable]
      public class ChllnAllInfo : ReqSsnKey
      {
          public Anx_Tax_Pd_Ast[] ChlnData = new Anx_Tax_Pd_Ast[0];
      }
    }
