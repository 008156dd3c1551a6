/*
 * Holds one export line produced by FaClyAccColl.ImportIntoITax: description, amount, P_Fix_Cd and
 * a 0/1 Dr_Cr flag; Export copies only the amount and code.
 */
using BrileNex.Fa0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.Fa0809.Data
{
    public class FaItItem
    {
        public int Dr_Cr = 0;
        public string Desc = string.Empty;
        public double Amount = 0;
        public string PFixCd = string.Empty;
        
        public FaItItem(string pDesc, double pAmt, string pFixCd, int pDrCr) { Desc = pDesc; Amount = pAmt; PFixCd = pFixCd; Dr_Cr = pDrCr; }
        public T Export<T>() where T : iParameterObject, new()
        {
            // default(T) is null for a class type, so a new instance is created; a struct type
            // gets its default value instead.
            T xResult = (default(T) != null) ? default(T) : new T();
            xResult.P_Amount = Amount;
            xResult.P_Fix_Cd = PFixCd;
            return xResult;
        }
    }
}
