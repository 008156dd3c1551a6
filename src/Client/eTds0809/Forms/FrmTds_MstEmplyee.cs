/*
 * Specialises the deductee master form for employees. The base constructor does all the work with
 * the given arguments, and this class supplies only the master name and the grid columns.
 */
namespace BrileNex.eTds0809.Forms
{
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.eTds0809.Library;

    /// <summary>
    /// Employee master of the current client: the deductee master for Ddee_Of TdsDdctee_Of.Sal,
    /// with the employee's category, designation and dates of joining and leaving.
    /// </summary>
    internal class FrmTds_MstEmplyee : FrmTds_MstDdctee
    {
        public FrmTds_MstEmplyee(iClientInterface pClientInterface, bool pMaster, string pDdcteeCd, int pDdeeOf)
            : base(pClientInterface, pMaster, pDdcteeCd, pDdeeOf)
        {
            // Runs after the base constructor, so this name replaces any name the base set.
            Name = "FrmTds_MstEmplyee";
        }

        protected override string MasterName
        {
            get { return "Employee"; }
        }

        protected override void AddColumns()
        {
            AddTextColumn("Ddee_Cd", "Code", 10, 80);
            AddTextColumn("De_Name", "Name of Employee", 75, 220);
            AddTextColumn("De_PAN", "PAN", 10, 95);
            // The Category combo takes its items from EmplyeeCateg's descriptions paired with its
            // values through UtilsApp.StringPairs.
            AddComboColumn("De_Type", "Category", UtilsApp.StringPairs(EmplyeeCateg.sDesc, EmplyeeCateg.iValue, false), 120);
            AddTextColumn("De_Dsgntn", "Designation", 30, 120);
            // The joining and leaving dates are bound through their _Str properties as text
            // columns, not as date columns.
            AddTextColumn("Join_Dt_From_Str", "Joined On", 10, 85);
            AddTextColumn("Join_Dt_To_Str", "Left On", 10, 85);
            AddTextColumn("De_Addrs1", "Address", 40, 160);
            AddTextColumn("De_City", "City", 30, 100);
            AddTextColumn("De_Pin", "Pin", 6, 60);
        }
    }
}
