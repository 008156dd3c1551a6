/*
 * Builds a report options dialog at run time from the public, writable properties declared on the
 * options type T, and copies the choices back into the same options object when it closes with OK.
 * CustomInitialize stacks one control group per property down a running top offset, then moves the
 * output group and buttons below them and resizes the form. Each control is named from its
 * property, so FormBinding and FrmClosing can find it again. The year radios refill the account
 * list, and on OK the enum values are written before the bound values.
 */
namespace BrileNex.Fa0809.Reports
{
    using BrileNex.Apps0809.Data;
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Library;
    using BrileNex.Apps0809.Reports;
    using BrileNex.Fa0809.Library;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using tattva2.forms;

    /// <summary>
    /// Options of the accounts reports. The page is laid out from the options class T: a radio
    /// group rb&lt;Prop&gt;&lt;Name&gt; for each enum option (the year, the order), and a tb, cbx or cmb control
    /// for each property marked TextBox, CheckBox or ComboBox, bound with FormBinding like the other
    /// report option forms, and, where T takes selected accounts (SelFaClyAccs), a checked list of
    /// the chosen year's accounts, all ticked at first. Closing with OK writes the controls back.
    /// </summary>
    internal class FrmRepOptsFa<T> : Form
                                    where T : ReportOptionsBasic
    {
        /// <summary>
        /// Used only for the title bar text.
        /// </summary>
        private eModules mModule;
        /// <summary>
        /// The caller's object, read to set up the controls and written in place on OK. It is cast
        /// to T for binding.
        /// </summary>
        private ReportOptionsBasic mRepOptions = null;
        /// <summary>
        /// Loads and writes back the tb, cbx and cmb controls. It is created only after all of them
        /// exist.
        /// </summary>
        private FormBinding<T> mBindingForm = null;
        /// <summary>
        /// Enum properties that got a radio group, in layout order. FrmClosing writes them back
        /// from these, and YearProp searches them.
        /// </summary>
        private List<PropertyInfo> mEnumProps = new List<PropertyInfo>();
        private Panel pnlOptions;
        private GroupBox gbxOutputFormat;
        private RadioButton rbOutputFormatText;
        private RadioButton rbOutputFormatExcel_Csv;
        private RadioButton rbOutputFormatTX;
        private CheckBox cbxPrintSpecialCharacters;
        /// <summary>
        /// Stays null unless T has a SelFaClyAccs property. FillAccounts and FrmClosing both test
        /// for null.
        /// </summary>
        private CheckedListBox clbAccounts = null;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>Captions of the option names (the part after the report prefix).</summary>
        private static readonly Dictionary<string, string> sCaptions = new Dictionary<string, string>
        {
            { "Year", "Year" }, { "Current", "Current Year" }, { "Next", "Next Year" },
            { "Order", "Order" }, { "VchrDt", "By Voucher Date" }, { "VchrNo", "By Voucher No." },
            { "DtFrom_Str", "Date From" }, { "DtTo_Str", "Date To" },
            { "VNoFrom", "Voucher No. From" }, { "VNoTo", "Voucher No. To" },
            { "GrpHdg", "Print Group Headings" }, { "PryntStyle", "Style" },
            { "PrvYrDtls", "Print Previous Year's Figures" }, { "AccAlfabetically", "Accounts in Alphabetical Order" },
            { "Notes", "Print Notes" }, { "AccOnNewPg", "Each Account on a New Page" },
            { "PrintCCShd", "Print Cost Centre Schedule" }, { "MnthlyTot", "Monthly Totals" },
            { "Tformat", "T - Format" }, { "NetTotal", "Net Totals only" },
        };

        /// <summary>
        /// DialogResult starts as Cancel, so closing from the title bar or with Escape writes
        /// nothing back. The designer controls must exist before CustomInitialize adds to
        /// pnlOptions.
        /// </summary>
        public FrmRepOptsFa(eModules pModule, ReportOptionsBasic pOptions)
        {
            mModule = pModule;
            mRepOptions = pOptions;
            DialogResult = DialogResult.Cancel;
            InitializeComponent();
            CustomInitialize();
        }

        /// <summary>
        /// A name holding an underscore that is not itself a key is cut after its first underscore,
        /// so "Rep_Order" looks up "Order", while "DtFrom_Str" is a key and is kept whole. A name
        /// with no caption shows as that (possibly cut) key.
        /// </summary>
        private static string Caption(string pName)
        {
            int lNdx = pName.IndexOf('_');
            string lKey = (lNdx >= 0 && !sCaptions.ContainsKey(pName)) ? pName.Substring(lNdx + 1) : pName;
            string lCaption;
            return sCaptions.TryGetValue(lKey, out lCaption) ? lCaption : lKey;
        }

        private void CustomInitialize()
        {
            // Layout is suspended while dozens of controls may be added and moved, and resumed at
            // the end.
            SuspendLayout();
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnOk, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);
            Text = " Report  Options :  " + mModule;
            // lTop is the running y offset inside pnlOptions. Each group advances it by its own
            // height plus a small gap.
            int lTop = 8;
            // DeclaredOnly lays out only the properties T declares itself. Inherited ones, such as
            // the output format of ReportOptionsBasic, have the fixed controls below instead.
            foreach (PropertyInfo lProp in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                // Every control is both loaded from and written back to its property, so both
                // accessors are needed.
                if (!lProp.CanWrite || !lProp.CanRead)
                    continue;
                // Enum comes first, so an enum property becomes a radio group even if it also
                // carries a control attribute.
                if (lProp.PropertyType.IsEnum)
                {
                    lTop = AddRadioGroup(lProp, lTop);
                }
                else if (Attribute.IsDefined(lProp, typeof(CheckBoxAttribute)))
                {
                    CheckBox lCbx = new CheckBox();
                    lCbx.Name = "cbx" + lProp.Name;
                    lCbx.Text = Caption(lProp.Name);
                    lCbx.Location = new Point(12, lTop);
                    lCbx.Size = new Size(380, 22);
                    pnlOptions.Controls.Add(lCbx);
                    lTop += 26;
                }
                else if (Attribute.IsDefined(lProp, typeof(TextBoxAttribute)) || Attribute.IsDefined(lProp, typeof(ComboBoxAttribute)))
                {
                    Label lLbl = new Label();
                    lLbl.Text = Caption(lProp.Name);
                    lLbl.Location = new Point(12, lTop + 3);
                    lLbl.Size = new Size(150, 20);
                    pnlOptions.Controls.Add(lLbl);
                    Control lCtl;
                    // A property marked both ComboBox and TextBox gets a combo box.
                    if (Attribute.IsDefined(lProp, typeof(ComboBoxAttribute)))
                    {
                        ComboBox lCmb = new ComboBox();
                        lCmb.DropDownStyle = ComboBoxStyle.DropDownList;
                        lCmb.Name = "cmb" + lProp.Name;
                        lCmb.Size = new Size(200, 21);
                        // The balance sheet's style is the only list option of these reports.
                        ListControlItem.AssignListToListControl(lCmb, UtilsApp.StringPairs(BalSheetStyle.sDesc, BalSheetStyle.iValue, false));
                        lCtl = lCmb;
                    }
                    else
                    {
                        TextBox lTb = new TextBox();
                        lTb.Name = "tb" + lProp.Name;
                        lTb.Size = new Size(110, 21);
                        lCtl = lTb;
                    }
                    // Every input starts at x 170, just right of the 150-wide label at x 12.
                    lCtl.Location = new Point(170, lTop);
                    pnlOptions.Controls.Add(lCtl);
                    lTop += 28;
                }
            }
            // Only SelFaClyAccs is tested here. FillAccounts also reads CurrAccInfo, or
            // NextAccInfo when Next is picked, from T.
            if (typeof(T).GetProperty("SelFaClyAccs") != null)
            {
                clbAccounts = new CheckedListBox();
                clbAccounts.Name = "clbAccounts";
                clbAccounts.CheckOnClick = true;
                clbAccounts.DisplayMember = "Acc_Name";
                clbAccounts.Location = new Point(12, lTop);
                clbAccounts.Size = new Size(380, 180);
                pnlOptions.Controls.Add(clbAccounts);
                lTop += 186;
                // This runs after the year radios exist, so FillAccounts can find the Next radio.
                FillAccounts();
            }
            // Example: one radio group and two check boxes give lTop 8+52+26+26 = 112, so the
            // panel height is 116. The panel's bottom is then 124, the output group spans 130 to
            // 204, the buttons sit at 214 to 240, and the client height is 250.
            pnlOptions.Height = lTop + 4;
            gbxOutputFormat.Top = pnlOptions.Bottom + 6;
            btnOk.Top = btnCancel.Top = gbxOutputFormat.Bottom + 10;
            ClientSize = new Size(ClientSize.Width, btnOk.Bottom + 10);

            // Pairs eReportOutputFormat's names and values with the radios under the OutputFormat
            // prefix. FrmClosing reads the checked one back with the same prefix and names.
            FormsUtils.AssignRadioTags(gbxOutputFormat, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)), Enum.GetValues(typeof(eReportOutputFormat)));
            // The dialog always opens on Text, whatever OutputFormat held before.
            rbOutputFormatText.Checked = true;
            cbxPrintSpecialCharacters.Checked = mRepOptions.PrintSpecialCharacters;

            // Binding is built last, once every tb, cbx and cmb control is on the form.
            mBindingForm = new FormBinding<T>(this);
            mBindingForm.Bind((T)mRepOptions);
            mBindingForm.SetDataAttributes();
            ResumeLayout(false);
        }

        /// <summary>
        /// One radio per enum name, tagged with its value, and the current value checked.
        /// </summary>
        private int AddRadioGroup(PropertyInfo pProp, int pTop)
        {
            // The radios follow the enum's declared names. Their count sets how many go across the
            // box.
            string[] lNames = Enum.GetNames(pProp.PropertyType);
            GroupBox lGbx = new GroupBox();
            lGbx.Name = "gbx" + pProp.Name;
            lGbx.Text = Caption(pProp.Name);
            lGbx.Location = new Point(12, pTop);
            lGbx.Size = new Size(380, 46);
            int lLeft = 12;
            // The current value decides which radio starts checked. A value with no enum name
            // leaves none checked.
            object lCurrent = pProp.GetValue(mRepOptions, null);
            foreach (string lName in lNames)
            {
                RadioButton lRb = new RadioButton();
                lRb.Name = "rb" + pProp.Name + lName;
                lRb.Text = Caption(lName);
                // Radios go left to right 180 px apart, at x 12, 192 and so on.
                lRb.Location = new Point(lLeft, 18);
                lRb.Size = new Size(170, 22);
                lRb.Checked = lName.Equals(Enum.GetName(pProp.PropertyType, lCurrent));
                lGbx.Controls.Add(lRb);
                lLeft += 180;
            }
            FormsUtils.AssignRadioTags(lGbx, pProp.Name, lNames, Enum.GetValues(pProp.PropertyType));
            // Only the eYear group is hooked, and only after the initial Checked values are set,
            // so building the form does not trigger a fill. FillAccounts also returns at once
            // while clbAccounts is still null.
            if (pProp.PropertyType == typeof(eYear))
            {
                foreach (Control lRb in lGbx.Controls)
                    ((RadioButton)lRb).CheckedChanged += delegate { FillAccounts(); };
            }
            pnlOptions.Controls.Add(lGbx);
            mEnumProps.Add(pProp);
            // Moves down by the 46-px group height plus a 6-px gap.
            return pTop + 52;
        }

        /// <summary>
        /// The accounts of the year ticked (CurrAccInfo for the current year, NextAccInfo for the
        /// next), in group order, all ticked.
        /// </summary>
        private void FillAccounts()
        {
            if (clbAccounts == null)
                return;
            // Finds the Next radio by the name AddRadioGroup gave it. The current year is used
            // unless that radio exists and is checked.
            RadioButton lNext = FormsUtils.FindControl("rb" + YearProp.Name + eYear.Next, pnlOptions) as RadioButton;
            Fa0809.Data.FaClyAccInfo lInfo = (Fa0809.Data.FaClyAccInfo)typeof(T).GetProperty(lNext != null && lNext.Checked ? "NextAccInfo" : "CurrAccInfo").GetValue(mRepOptions, null);
            // Accounts come from the chosen year's MstClyAccMn and are ordered by the groups in
            // that same year's MstClyGrpMn.
            Fa0809.Data.FaClyAccColl lAccs = new Fa0809.Data.FaClyAccColl(lInfo.MstClyAccMn);
            lAccs.SortByGroups(Fa0809.Data.Fa_Cly_Group.Dictionary(lInfo.MstClyGrpMn));
            // Refilling drops the user's ticks, so switching years ticks every account again.
            clbAccounts.Items.Clear();
            foreach (Fa0809.Data.Fa_Cly_Acc lAcc in lAccs)
                clbAccounts.Items.Add(lAcc, true);
        }

        /// <summary>
        /// The first laid-out property of type eYear, or null when there is none.
        /// </summary>
        private PropertyInfo YearProp
        {
            get { return mEnumProps.Find(delegate(PropertyInfo p) { return p.PropertyType == typeof(eYear); }); }
        }

        /// <summary>
        /// Close raises FormClosing, which does the writing and may cancel the close.
        /// </summary>
        private void ClickBtnOk(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closing with OK writes the options back; a value that can't be read keeps the form open.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // Any close other than OK (Cancel, Escape or the title bar) leaves the options
            // untouched.
            if (DialogResult != DialogResult.OK)
                return;
            try
            {
                // The enum options are set first: the dates read back next depend on the year.
                foreach (PropertyInfo lProp in mEnumProps)
                {
                    foreach (string lName in Enum.GetNames(lProp.PropertyType))
                    {
                        // Found by the same "rb" + property + name that AddRadioGroup built.
                        RadioButton lRb = FormsUtils.FindControl("rb" + lProp.Name + lName, pnlOptions) as RadioButton;
                        if (lRb != null && lRb.Checked)
                            lProp.SetValue(mRepOptions, Enum.Parse(lProp.PropertyType, lName), null);
                    }
                }
                // An exception from here onward, whether from WriteValue or a property setter, is
                // caught below. Values set before the failing step stay set.
                mBindingForm.WriteValue((T)mRepOptions);
                mRepOptions.OutputFormat = FormsUtils.GetCheckedRadioValue<eReportOutputFormat>(gbxOutputFormat, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)));
                mRepOptions.PrintSpecialCharacters = cbxPrintSpecialCharacters.Checked;
                // Both the ticked subset and the whole list shown are stored, and FaClyAccs only
                // when T has it. Example: with 5 accounts and 2 unticked, SelFaClyAccs gets 3 and
                // FaClyAccs gets 5. Unticking all stores an empty array.
                if (clbAccounts != null)
                {
                    List<Fa0809.Data.Fa_Cly_Acc> lSel = new List<Fa0809.Data.Fa_Cly_Acc>();
                    List<Fa0809.Data.Fa_Cly_Acc> lAll = new List<Fa0809.Data.Fa_Cly_Acc>();
                    for (int i = 0; i < clbAccounts.Items.Count; i++)
                    {
                        lAll.Add((Fa0809.Data.Fa_Cly_Acc)clbAccounts.Items[i]);
                        if (clbAccounts.GetItemChecked(i))
                            lSel.Add((Fa0809.Data.Fa_Cly_Acc)clbAccounts.Items[i]);
                    }
                    typeof(T).GetProperty("SelFaClyAccs").SetValue(mRepOptions, lSel.ToArray(), null);
                    PropertyInfo lAllProp = typeof(T).GetProperty("FaClyAccs");
                    if (lAllProp != null)
                        lAllProp.SetValue(mRepOptions, lAll.ToArray(), null);
                }
            }
            catch (Exception lException)
            {
                MessageBox.Show(lException.Message, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // None plus e.Cancel keeps the dialog open, so the user can correct the value and
                // press OK again.
                DialogResult = DialogResult.None;
                e.Cancel = true;
            }
        }

        private void ClickBtnCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Only the fixed controls are made here. Their positions are provisional, because
        /// CustomInitialize moves the output group and buttons below the generated options and
        /// resizes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlOptions = new Panel();
            this.gbxOutputFormat = new GroupBox();
            this.rbOutputFormatText = new RadioButton();
            this.rbOutputFormatExcel_Csv = new RadioButton();
            this.rbOutputFormatTX = new RadioButton();
            this.cbxPrintSpecialCharacters = new CheckBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.pnlOptions.Location = new Point(8, 8);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new Size(404, 100);
            this.rbOutputFormatText.Location = new Point(12, 18);
            this.rbOutputFormatText.Name = "rbOutputFormatText";
            this.rbOutputFormatText.Size = new Size(110, 22);
            this.rbOutputFormatText.Text = "Text";
            this.rbOutputFormatExcel_Csv.Location = new Point(130, 18);
            this.rbOutputFormatExcel_Csv.Name = "rbOutputFormatExcel_Csv";
            this.rbOutputFormatExcel_Csv.Size = new Size(110, 22);
            this.rbOutputFormatExcel_Csv.Text = "Excel (csv)";
            this.rbOutputFormatTX.Location = new Point(250, 18);
            this.rbOutputFormatTX.Name = "rbOutputFormatTX";
            this.rbOutputFormatTX.Size = new Size(120, 22);
            this.rbOutputFormatTX.Text = "Document";
            this.cbxPrintSpecialCharacters.Location = new Point(12, 44);
            this.cbxPrintSpecialCharacters.Name = "cbxPrintSpecialCharacters";
            this.cbxPrintSpecialCharacters.Size = new Size(300, 22);
            this.cbxPrintSpecialCharacters.Text = "Print Special Characters";
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatText);
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatExcel_Csv);
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatTX);
            this.gbxOutputFormat.Controls.Add(this.cbxPrintSpecialCharacters);
            this.gbxOutputFormat.Location = new Point(20, 114);
            this.gbxOutputFormat.Name = "gbxOutputFormat";
            this.gbxOutputFormat.Size = new Size(380, 74);
            this.gbxOutputFormat.Text = "Output Format";
            this.btnOk.Location = new Point(220, 196);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(87, 26);
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new EventHandler(this.ClickBtnOk);
            this.btnCancel.Location = new Point(313, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(87, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.ClickBtnCancel);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(420, 232);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.gbxOutputFormat);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRepOptsFa";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
