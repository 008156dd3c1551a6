/*
 * Holds the print-selection options for a family of return-form reports, plus the data objects
 * those reports are built from. Eight groups of check-box properties, prefixed Re1 through Re8,
 * each expose an acknowledgement flag and a run of numbered page flags. The groups are not
 * independent: every group reads and writes the same private fields, so ticking a page in one
 * group ticks the same page number in every other group that has it. The rest of the class is a
 * set of assignable slots for client, schedule and annexure data, and only the FnlVals setter does
 * any work. The constructor only forwards its arguments to ReportOptionsBasic.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using log4net;



using BrileNex.ITax0809.Data;

using tattva2.forms;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;

using Mst_Cly_Off = BrileNex.ITax0809.Data.Mst_Cly_Off;
using UalInfo = BrileNex.ITax0809.Data.UalInfo;

namespace BrileNex.ITax0809.Reports
{
  /// <summary>
  /// Adds page flags and data slots on top of ReportOptionsBasic. The class is internal, so only
  /// code in this assembly can create it or fill it.
  /// </summary>
  internal class RoRetForms : ReportOptionsBasic
  {
    #region SME options

    /// <summary>
    /// Backs every Re*_PgNoAck property, eight in all. It starts true while every numbered page
    /// flag starts false, so a new instance selects only the acknowledgement in each group until
    /// something else is set.
    /// </summary>
    private bool mPgNoAck = true;

    /// <summary>
    /// mPgNo1 and mPgNo2 are the only numbered flags that every group, Re1 through Re8, exposes.
    /// Clearing page 1 through any one group therefore clears it for all eight.
    /// </summary>
    private bool mPgNo1 = false;
    private bool mPgNo2 = false;

    /// <summary>
    /// Groups Re2 through Re8 share mPgNo3 and mPgNo4. Re1 stops at page 2, so it cannot reach
    /// these fields.
    /// </summary>
    private bool mPgNo3 = false;
    private bool mPgNo4 = false;
    /// <summary>
    /// Groups Re2 to Re7 share mPgNo5 and mPgNo6. Re8 stops at page 4.
    /// </summary>
    private bool mPgNo5 = false;
    private bool mPgNo6 = false;
    /// <summary>
    /// Groups Re3 to Re7 share mPgNo7. Re2 stops at page 6.
    /// </summary>
    private bool mPgNo7 = false;
    /// <summary>
    /// Groups Re4, Re5, Re6 and Re7 share mPgNo8 through mPgNo12. Re3 stops at page 7.
    /// </summary>
    private bool mPgNo8 = false;
    private bool mPgNo9 = false;
    private bool mPgNo10 = false;
    private bool mPgNo11 = false;
    private bool mPgNo12 = false;
    /// <summary>
    /// Only groups Re4, Re5 and Re6 share mPgNo13 through mPgNo19. Re7 stops at page 12.
    /// </summary>
    private bool mPgNo13 = false;
    private bool mPgNo14 = false;
    private bool mPgNo15 = false;
    private bool mPgNo16 = false;
    private bool mPgNo17 = false;
    private bool mPgNo18 = false;
    private bool mPgNo19 = false;

    /// <summary>
    /// Only groups Re5 and Re6 reach mPgNo20. Re4 stops at page 19.
    /// </summary>
    private bool mPgNo20 = false;
    /// <summary>
    /// mPgNo21 through mPgNo23 belong to group Re6 alone, so setting them through any other
    /// property is impossible.
    /// </summary>
    private bool mPgNo21 = false;
    private bool mPgNo22 = false;
    private bool mPgNo23 = false;

    /// <summary>
    /// Group Re1 uses the plain [CheckBox] attribute, leaving DataUpdate at the attribute's
    /// default. Every property in groups Re2 to Re8 sets DataUpdate explicitly, so Re1 is the only
    /// group bound differently, even though it writes the same fields.
    /// </summary>
    [CheckBox]
    public bool Re1_PgNoAck
    {
      get { return this.mPgNoAck; }
      set { this.mPgNoAck = value; }
    }

    #region ITR-1 Options

    /// <summary>
    /// Group Re1 has only the acknowledgement and pages 1 and 2. It is the smallest group and
    /// shares all three flags with every other group.
    /// </summary>
    [CheckBox]
    public bool Re1_PgNo1
    {
      get { return this.mPgNo1; }
      set { this.mPgNo1 = value; }
    }

    [CheckBox]
    public bool Re1_PgNo2
    {
      get { return this.mPgNo2; }
      set { this.mPgNo2 = value; }
    }

    #endregion ITR-1 Options

    #region ITR-2 Options

    /// <summary>
    /// From here on, every attribute passes DataSourceUpdateMode.Never. In Windows Forms binding,
    /// that mode means a bound control does not push its value into the data source. The property
    /// setters still write the shared fields when code assigns them.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re2_PgNoAck
    {
      get { return this.mPgNoAck; }
      set { this.mPgNoAck = value; }
    }

    /// <summary>
    /// Re2_PgNo1 reads the same field as Re1_PgNo1. For example, if Re1_PgNo1 is set to true,
    /// Re2_PgNo1 also returns true, and so does PgNo1 in groups Re3 through Re8.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re2_PgNo1
    {
      get { return this.mPgNo1; }
      set { this.mPgNo1 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re2_PgNo2
    {
      get { return this.mPgNo2; }
      set { this.mPgNo2 = value; }
    }

    /// <summary>
    /// Page 3 first appears in group Re2. Setting Re2_PgNo3 also changes what Re3 through Re8
    /// report for page 3.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re2_PgNo3
    {
      get { return this.mPgNo3; }
      set { this.mPgNo3 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re2_PgNo4
    {
      get { return this.mPgNo4; }
      set { this.mPgNo4 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re2_PgNo5
    {
      get { return this.mPgNo5; }
      set { this.mPgNo5 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re2_PgNo6
    {
      get { return this.mPgNo6; }
      set { this.mPgNo6 = value; }
    }

    #endregion ITR-2 Options

    #region ITR-3 Options

    /// <summary>
    /// Group Re3 has the acknowledgement and pages 1 to 7. Page 7 is shared with Re4, Re5, Re6 and
    /// Re7 but not with Re2 or Re8.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re3_PgNoAck
    {
      get { return this.mPgNoAck; }
      set { this.mPgNoAck = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re3_PgNo1
    {
      get { return this.mPgNo1; }
      set { this.mPgNo1 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re3_PgNo2
    {
      get { return this.mPgNo2; }
      set { this.mPgNo2 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re3_PgNo3
    {
      get { return this.mPgNo3; }
      set { this.mPgNo3 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re3_PgNo4
    {
      get { return this.mPgNo4; }
      set { this.mPgNo4 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re3_PgNo5
    {
      get { return this.mPgNo5; }
      set { this.mPgNo5 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re3_PgNo6
    {
      get { return this.mPgNo6; }
      set { this.mPgNo6 = value; }
    }

    /// <summary>
    /// Page 7 is the highest page this group reaches. Because Re2 stops at 6, setting this flag
    /// leaves every Re2 property unchanged.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re3_PgNo7
    {
      get { return this.mPgNo7; }
      set { this.mPgNo7 = value; }
    }

    #endregion ITR-3 Options

    #region ITR-4 Options

    /// <summary>
    /// Group Re4 has the acknowledgement and pages 1 to 19. For example, setting Re4_PgNo15 to true
    /// makes Re5_PgNo15 and Re6_PgNo15 read true, while Re7, which ends at page 12, has no matching
    /// property.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNoAck
    {
      get { return this.mPgNoAck; }
      set { this.mPgNoAck = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo1
    {
      get { return this.mPgNo1; }
      set { this.mPgNo1 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo2
    {
      get { return this.mPgNo2; }
      set { this.mPgNo2 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo3
    {
      get { return this.mPgNo3; }
      set { this.mPgNo3 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo4
    {
      get { return this.mPgNo4; }
      set { this.mPgNo4 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo5
    {
      get { return this.mPgNo5; }
      set { this.mPgNo5 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo6
    {
      get { return this.mPgNo6; }
      set { this.mPgNo6 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo7
    {
      get { return this.mPgNo7; }
      set { this.mPgNo7 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo8
    {
      get { return this.mPgNo8; }
      set { this.mPgNo8 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo9
    {
      get { return this.mPgNo9; }
      set { this.mPgNo9 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo10
    {
      get { return this.mPgNo10; }
      set { this.mPgNo10 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo11
    {
      get { return this.mPgNo11; }
      set { this.mPgNo11 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo12
    {
      get { return this.mPgNo12; }
      set { this.mPgNo12 = value; }
    }

    /// <summary>
    /// Pages 13 to 19 of this group are shared only with Re5 and Re6.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo13
    {
      get { return this.mPgNo13; }
      set { this.mPgNo13 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo14
    {
      get { return this.mPgNo14; }
      set { this.mPgNo14 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo15
    {
      get { return this.mPgNo15; }
      set { this.mPgNo15 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo16
    {
      get { return this.mPgNo16; }
      set { this.mPgNo16 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo17
    {
      get { return this.mPgNo17; }
      set { this.mPgNo17 = value; }
    }
    /// <summary>
    /// Pages 18 and 19 sit directly after page 17 with no blank line in between. The attribute
    /// still applies to each following property as usual.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo18
    {
      get { return this.mPgNo18; }
      set { this.mPgNo18 = value; }
    }
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re4_PgNo19
    {
      get { return this.mPgNo19; }
      set { this.mPgNo19 = value; }
    }

    #endregion ITR-4 Options

    #region ITR-5 Options

    /// <summary>
    /// Group Re5 has the acknowledgement and pages 1 to 20, one page more than Re4 and three fewer
    /// than Re6.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNoAck
    {
      get { return this.mPgNoAck; }
      set { this.mPgNoAck = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo1
    {
      get { return this.mPgNo1; }
      set { this.mPgNo1 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo2
    {
      get { return this.mPgNo2; }
      set { this.mPgNo2 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo3
    {
      get { return this.mPgNo3; }
      set { this.mPgNo3 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo4
    {
      get { return this.mPgNo4; }
      set { this.mPgNo4 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo5
    {
      get { return this.mPgNo5; }
      set { this.mPgNo5 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo6
    {
      get { return this.mPgNo6; }
      set { this.mPgNo6 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo7
    {
      get { return this.mPgNo7; }
      set { this.mPgNo7 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo8
    {
      get { return this.mPgNo8; }
      set { this.mPgNo8 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo9
    {
      get { return this.mPgNo9; }
      set { this.mPgNo9 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo10
    {
      get { return this.mPgNo10; }
      set { this.mPgNo10 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo11
    {
      get { return this.mPgNo11; }
      set { this.mPgNo11 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo12
    {
      get { return this.mPgNo12; }
      set { this.mPgNo12 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo13
    {
      get { return this.mPgNo13; }
      set { this.mPgNo13 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo14
    {
      get { return this.mPgNo14; }
      set { this.mPgNo14 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo15
    {
      get { return this.mPgNo15; }
      set { this.mPgNo15 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo16
    {
      get { return this.mPgNo16; }
      set { this.mPgNo16 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo17
    {
      get { return this.mPgNo17; }
      set { this.mPgNo17 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo18
    {
      get { return this.mPgNo18; }
      set { this.mPgNo18 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo19
    {
      get { return this.mPgNo19; }
      set { this.mPgNo19 = value; }
    }

    /// <summary>
    /// Page 20 exists only here and in Re6, so it is the one page Re4 cannot change.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re5_PgNo20
    {
      get { return this.mPgNo20; }
      set { this.mPgNo20 = value; }
    }

    #endregion ITR-5 Options

    #region ITR-6 Options

    /// <summary>
    /// Group Re6 is the largest, with the acknowledgement and pages 1 to 23. It is the only group
    /// that can touch mPgNo21 to mPgNo23.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNoAck
    {
      get { return this.mPgNoAck; }
      set { this.mPgNoAck = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo1
    {
      get { return this.mPgNo1; }
      set { this.mPgNo1 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo2
    {
      get { return this.mPgNo2; }
      set { this.mPgNo2 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo3
    {
      get { return this.mPgNo3; }
      set { this.mPgNo3 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo4
    {
      get { return this.mPgNo4; }
      set { this.mPgNo4 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo5
    {
      get { return this.mPgNo5; }
      set { this.mPgNo5 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo6
    {
      get { return this.mPgNo6; }
      set { this.mPgNo6 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo7
    {
      get { return this.mPgNo7; }
      set { this.mPgNo7 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo8
    {
      get { return this.mPgNo8; }
      set { this.mPgNo8 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo9
    {
      get { return this.mPgNo9; }
      set { this.mPgNo9 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo10
    {
      get { return this.mPgNo10; }
      set { this.mPgNo10 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo11
    {
      get { return this.mPgNo11; }
      set { this.mPgNo11 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo12
    {
      get { return this.mPgNo12; }
      set { this.mPgNo12 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo13
    {
      get { return this.mPgNo13; }
      set { this.mPgNo13 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo14
    {
      get { return this.mPgNo14; }
      set { this.mPgNo14 = value; }
    }

    /// <summary>
    /// A blank line separates this attribute from its property. C# still attaches the attribute to
    /// Re6_PgNo15, the next declaration.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]

    public bool Re6_PgNo15
    {
      get { return this.mPgNo15; }
      set { this.mPgNo15 = value; }
    }
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo16
    {
      get { return this.mPgNo16; }
      set { this.mPgNo16 = value; }
    }
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo17
    {
      get { return this.mPgNo17; }
      set { this.mPgNo17 = value; }
    }
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo18
    {
      get { return this.mPgNo18; }
      set { this.mPgNo18 = value; }
    }
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo19
    {
      get { return this.mPgNo19; }
      set { this.mPgNo19 = value; }
    }
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo20
    {
      get { return this.mPgNo20; }
      set { this.mPgNo20 = value; }
    }
    /// <summary>
    /// Pages 21 to 23 are read and written through these three properties alone. No other group in
    /// the class refers to mPgNo21, mPgNo22 or mPgNo23.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo21
    {
      get { return this.mPgNo21; }
      set { this.mPgNo21 = value; }
    }
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo22
    {
      get { return this.mPgNo22; }
      set { this.mPgNo22 = value; }
    }
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re6_PgNo23
    {
      get { return this.mPgNo23; }
      set { this.mPgNo23 = value; }
    }

    #endregion ITR-6 Options

    #region ITR-7 Options

    /// <summary>
    /// Group Re7 has the acknowledgement and pages 1 to 12. Its pages 8 to 12 share fields with
    /// Re4, Re5 and Re6.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNoAck
    {
      get { return this.mPgNoAck; }
      set { this.mPgNoAck = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNo1
    {
      get { return this.mPgNo1; }
      set { this.mPgNo1 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNo2
    {
      get { return this.mPgNo2; }
      set { this.mPgNo2 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNo3
    {
      get { return this.mPgNo3; }
      set { this.mPgNo3 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNo4
    {
      get { return this.mPgNo4; }
      set { this.mPgNo4 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNo5
    {
      get { return this.mPgNo5; }
      set { this.mPgNo5 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNo6
    {
      get { return this.mPgNo6; }
      set { this.mPgNo6 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNo7
    {
      get { return this.mPgNo7; }
      set { this.mPgNo7 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNo8
    {
      get { return this.mPgNo8; }
      set { this.mPgNo8 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNo9
    {
      get { return this.mPgNo9; }
      set { this.mPgNo9 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNo10
    {
      get { return this.mPgNo10; }
      set { this.mPgNo10 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNo11
    {
      get { return this.mPgNo11; }
      set { this.mPgNo11 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re7_PgNo12
    {
      get { return this.mPgNo12; }
      set { this.mPgNo12 = value; }
    }

    #endregion ITR-7 Options

    #region ITR-8 Options

    /// <summary>
    /// Group Re8 has the acknowledgement and pages 1 to 4. Every page it can set is also reachable
    /// from Re2 through Re7.
    /// </summary>
    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re8_PgNoAck
    {
      get { return this.mPgNoAck; }
      set { this.mPgNoAck = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re8_PgNo1
    {
      get { return this.mPgNo1; }
      set { this.mPgNo1 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re8_PgNo2
    {
      get { return this.mPgNo2; }
      set { this.mPgNo2 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re8_PgNo3
    {
      get { return this.mPgNo3; }
      set { this.mPgNo3 = value; }
    }

    [CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
    public bool Re8_PgNo4
    {
      get { return this.mPgNo4; }
      set { this.mPgNo4 = value; }
    }

    #endregion ITR-8 Options

    #endregion SME options
    
    /// <summary>
    /// Mst_Cly_Off here resolves through the file's alias to the ITax0809 data type. The
    /// constructor hands its client argument to the base class and never sets this field, so it
    /// stays null until assigned.
    /// </summary>
    private Mst_Cly_Off mClientAllData = null;
    public Mst_Cly_Off ClientAllData
    {
      get { return mClientAllData; }
      set { mClientAllData = value; }
    }

    private Anx_Fnl_Vals[] mFnlVals = null;
    /// <summary>
    /// Unlike the other slots, this setter does more than store the array. Each assignment replaces
    /// FnlValsInfo with a new FnlValsInfo built from the value just stored, including when the same
    /// array is assigned again.
    /// </summary>
    public Anx_Fnl_Vals[] FnlVals
    {
      get { return mFnlVals; }
      set
      {
        mFnlVals = value;
        // The module passed here is always eModules.SvcClyModule, whatever module the constructor
        // gave to the base class.
        mFnlValsInfo = new FnlValsInfo(eModules.SvcClyModule, mFnlVals);
      }
    }

    /// <summary>
    /// This property has no setter, so FnlValsInfo changes only through the FnlVals setter. It is
    /// null until FnlVals has been assigned at least once.
    /// </summary>
    private FnlValsInfo mFnlValsInfo = null;
    public FnlValsInfo FnlValsInfo
    {
      get { return mFnlValsInfo; }
    }

    /// <summary>
    /// From here to the constructor, each data slot is a plain field with a get/set pair that
    /// starts as null. Nothing in this class reads any of them.
    /// </summary>
    private AstPdInfo mAstPdInfo = null;
    public AstPdInfo AstPdInfo
    {
      get { return mAstPdInfo; }
      set { mAstPdInfo = value; }
    }

    private DstrbtProfInfo mCoDP_Info = null; // profit Distribution  
    public DstrbtProfInfo CoDP_Info
    {
      get { return mCoDP_Info; }
      set { mCoDP_Info = value; }
    }

    private GiClyInfo mGiClyInfo = null;
    public GiClyInfo GiClyInfo
    {
      get { return mGiClyInfo; }
      set { mGiClyInfo = value; }
    }

    /// <summary>
    /// DocXInfo and Docs_Info are both DocsInfo, but they use separate fields. Assigning one leaves
    /// the other unchanged.
    /// </summary>
    private DocsInfo mDocXInfo = null;
    public DocsInfo DocXInfo
    {
      get { return mDocXInfo; }
      set { mDocXInfo = value; }
    }

    private FbtInfo mFbt_Info = null;
    public FbtInfo Fbt_Info
    {
      get { return mFbt_Info; }
      set { mFbt_Info = value; }
    }

    /// <summary>
    /// UalInfo resolves through the file's alias to BrileNex.ITax0809.Data.UalInfo, not to any
    /// UalInfo in the other imported namespaces.
    /// </summary>
    private UalInfo mUAL_Info = null;
    public UalInfo UAL_Info
    {
      get { return mUAL_Info; }
      set { mUAL_Info = value; }
    }

    private SalaryInfo mSalInfo = null;
    public SalaryInfo SalInfo
    {
      get { return mSalInfo; }
      set { mSalInfo = value; }
    }

    /// <summary>
    /// HpS_Info and HpO_Info hold two separate HpInfo objects in mInfoS and mInfoO. The field names
    /// do not follow the property names, so check which field each property uses before changing
    /// either.
    /// </summary>
    private HpInfo mInfoS = null;
    public HpInfo HpS_Info
    {
      get { return mInfoS; }
      set { mInfoS = value; }
    }

    private HpInfo mInfoO = null;
    public HpInfo HpO_Info
    {
      get { return mInfoO; }
      set { mInfoO = value; }
    }

    /// <summary>
    /// Bp_Info and PtnrB_Info below are independent slots. Setting one neither fills nor checks the
    /// other.
    /// </summary>
    private BpInfo mBp_Info = null;
    public BpInfo Bp_Info
    {
      get { return mBp_Info; }
      set { mBp_Info = value; }
    }

    private PtnrBInfo mPtnrB_Info = null;
    public PtnrBInfo PtnrB_Info
    {
      get { return mPtnrB_Info; }
      set { mPtnrB_Info = value; }
    }

    private SpfInfo mBpSpf_Info = null;
    public SpfInfo BpSpf_Info
    {
      get { return mBpSpf_Info; }
      set { mBpSpf_Info = value; }
    }

    private ItFaInfo mIt_FaInfo = null;
    public ItFaInfo It_FaInfo
    {
      get { return mIt_FaInfo; }
      set { mIt_FaInfo = value; }
    }

    private IfosInfo mIfos_Info = null;
    public IfosInfo Ifos_Info
    {
      get { return mIfos_Info; }
      set { mIfos_Info = value; }
    }

    private D6aInfo mD6a_Info = null;
    public D6aInfo D6a_Info
    {
      get { return mD6a_Info; }
      set { mD6a_Info = value; }
    }

    private MinorInfo mMinorInfo = null;
    public MinorInfo Minor_Info
    {
      get { return mMinorInfo; }
      set { mMinorInfo = value; }
    }

    /// <summary>
    /// TdsSal_Info and TxDP_Info are stored as given, with no check against SalInfo or each other.
    /// </summary>
    private TdsSalInfo mTdsSal_Info = null;
    public TdsSalInfo TdsSal_Info
    {
      get { return mTdsSal_Info; }
      set { mTdsSal_Info = value; }
    }

    private ChllnInfo mTxDP_Info = null;
    public ChllnInfo TxDP_Info
    {
      get { return mTxDP_Info; }
      set { mTxDP_Info = value; }
    }

    private DocsInfo mDocs_Info = null;
    public DocsInfo Docs_Info
    {
      get { return mDocs_Info; }
      set { mDocs_Info = value; }
    }

    /// <summary>
    /// Initializes a new instance of the RoRetForms class.
    /// </summary>
    public RoRetForms(Mst_Cly_Off pClientInfo, bool pDisplay, eModules pModule)
      : base(pClientInfo, pModule, pDisplay)
    {
    }
  }
}
