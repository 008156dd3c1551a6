using System.Drawing;
using System.Windows.Forms;

namespace BrileNex.ITax0809.Reports
{
    partial class FrmRepOptsReturn<T>
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton rbR2D_PgOptionMultiple;
        private System.Windows.Forms.CheckBox cbxR2D_AnxTotals;
        private System.Windows.Forms.TabPage tpRetFe1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabPage tpDefault;
        private System.Windows.Forms.RadioButton rbR2D_PgOptionAll;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.CheckBox cbxRe1_PgNo1;
        private System.Windows.Forms.CheckBox cbxRe1_PgNo2;
        private System.Windows.Forms.Label lblNoOptions;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TabPage tpRetFe7;
        private System.Windows.Forms.GroupBox gbxR2D_PgOption;
        private System.Windows.Forms.GroupBox gbxRE1_PgNo;
        private System.Windows.Forms.GroupBox gbxOutputFormat;
        private System.Windows.Forms.RadioButton rbOutputFormatExcel_Csv;
        private System.Windows.Forms.RadioButton rbOutputFormatText;
        private System.Windows.Forms.RadioButton rbOutputFormatTX;
        private System.Windows.Forms.CheckBox cbxPrintSpecialCharacters;
        private System.Windows.Forms.TabPage tpRetSrvcTax;
        private System.Windows.Forms.GroupBox gbxSTxR_Period;
        private System.Windows.Forms.RadioButton rbSTxR_PeriodSecondHalf;
        private System.Windows.Forms.RadioButton rbSTxR_PeriodFirstHalf;
        private System.Windows.Forms.Label lblPremise_Ctr;
        private System.Windows.Forms.ComboBox cmbPremises;
        private System.Windows.Forms.TabPage tpRetFe8;
        private System.Windows.Forms.TabPage tpRetFe2;
        private System.Windows.Forms.GroupBox gbxRE2_PgOption;
        private System.Windows.Forms.RadioButton rbRe2_PgOptionOdd;
        private System.Windows.Forms.RadioButton rbRe2_PgOptionEven;
        private System.Windows.Forms.RadioButton rbRe2_PgOptionAll;
        private System.Windows.Forms.RadioButton rbRe2_PgOptionMultiple;
        private System.Windows.Forms.GroupBox gbxRE2_PgNo;
        private System.Windows.Forms.CheckBox cbxRe2_PgNo1;
        private System.Windows.Forms.CheckBox cbxRe2_PgNo6;
        private System.Windows.Forms.CheckBox cbxRe2_PgNo5;
        private System.Windows.Forms.CheckBox cbxRe2_PgNo4;
        private System.Windows.Forms.CheckBox cbxRe2_PgNo3;
        private System.Windows.Forms.CheckBox cbxRe2_PgNo2;
        private System.Windows.Forms.CheckBox cbxRe2_PgNoAck;
        private System.Windows.Forms.TabPage tpRetFe3;
        private System.Windows.Forms.GroupBox gbxRe3_PgNo;
        private System.Windows.Forms.CheckBox cbxRe3_PgNo1;
        private System.Windows.Forms.CheckBox cbxRe3_PgNo6;
        private System.Windows.Forms.CheckBox cbxRe3_PgNo5;
        private System.Windows.Forms.CheckBox cbxRe3_PgNo4;
        private System.Windows.Forms.CheckBox cbxRe3_PgNo3;
        private System.Windows.Forms.CheckBox cbxRe3_PgNo2;
        private System.Windows.Forms.CheckBox cbxRe3_PgNoAck;
        private System.Windows.Forms.GroupBox gbxRe3_PgOption;
        private System.Windows.Forms.RadioButton rbRe3_PgOptionOdd;
        private System.Windows.Forms.RadioButton rbRe3_PgOptionEven;
        private System.Windows.Forms.RadioButton rbRe3_PgOptionAll;
        private System.Windows.Forms.RadioButton rbRe3_PgOptionMultiple;
        private System.Windows.Forms.RadioButton rbOutputFormatXml;
        private System.Windows.Forms.TabPage tpRetFe4;
        private System.Windows.Forms.GroupBox gbxRE4_PgOption;
        private System.Windows.Forms.RadioButton rbRe4_PgOptionOdd;
        private System.Windows.Forms.RadioButton rbRe4_PgOptionEven;
        private System.Windows.Forms.RadioButton rbRe4_PgOptionAll;
        private System.Windows.Forms.RadioButton rbRe4_PgOptionMultiple;
        private System.Windows.Forms.GroupBox gbxRE4_PgNo;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo1;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo7;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo6;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo5;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo4;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo3;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo2;
        private System.Windows.Forms.CheckBox cbxRe4_PgNoAck;
        private System.Windows.Forms.CheckBox cbxRe1_PgNoAck;
        private System.Windows.Forms.TabPage tpRetFe5;
        private System.Windows.Forms.GroupBox gbxRE5_PgOption;
        private System.Windows.Forms.RadioButton rbRe5_PgOptionOdd;
        private System.Windows.Forms.RadioButton rbRe5_PgOptionEven;
        private System.Windows.Forms.RadioButton rbRe5_PgOptionAll;
        private System.Windows.Forms.RadioButton rbRe5_PgOptionMultiple;
        private System.Windows.Forms.GroupBox gbxRE5_PgNo;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo15;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo14;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo13;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo12;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo11;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo1;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo10;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo9;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo8;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo7;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo6;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo5;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo4;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo3;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo2;
        private System.Windows.Forms.CheckBox cbxRe5_PgNoAck;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo17;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo16;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo9;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo8;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo17;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo16;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo15;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo14;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo13;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo12;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo11;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo10;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo18;
        private System.Windows.Forms.GroupBox gbxRE8_PgNo;
        private System.Windows.Forms.CheckBox cbxRe8_PgNo3;
        private System.Windows.Forms.CheckBox cbxRe8_PgNoAck;
        private System.Windows.Forms.CheckBox cbxRe8_PgNo2;
        private System.Windows.Forms.CheckBox cbxRe8_PgNo1;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo18;
        private System.Windows.Forms.GroupBox gbxRE7_PgNo;
        private System.Windows.Forms.CheckBox cbxRe7_PgNo8;
        private System.Windows.Forms.CheckBox cbxRe7_PgNo10;
        private System.Windows.Forms.CheckBox cbxRe7_PgNo9;
        private System.Windows.Forms.CheckBox cbxRe7_PgNo1;
        private System.Windows.Forms.CheckBox cbxRe7_PgNo7;
        private System.Windows.Forms.CheckBox cbxRe7_PgNo6;
        private System.Windows.Forms.CheckBox cbxRe7_PgNo5;
        private System.Windows.Forms.CheckBox cbxRe7_PgNo4;
        private System.Windows.Forms.CheckBox cbxRe7_PgNo3;
        private System.Windows.Forms.CheckBox cbxRe7_PgNo2;
        private System.Windows.Forms.CheckBox cbxRe7_PgNoAck;
        private System.Windows.Forms.GroupBox gbxRE7_PgOption;
        private System.Windows.Forms.RadioButton rbRe7_PgOptionOdd;
        private System.Windows.Forms.RadioButton rbRe7_PgOptionEven;
        private System.Windows.Forms.RadioButton rbRe7_PgOptionAll;
        private System.Windows.Forms.RadioButton rbRe7_PgOptionMultiple;
        private System.Windows.Forms.TabPage tpRetFe6;
        private System.Windows.Forms.GroupBox gbxRE6_PgOption;
        private System.Windows.Forms.RadioButton rbRe6_PgOptionOdd;
        private System.Windows.Forms.RadioButton rbRe6_PgOptionEven;
        private System.Windows.Forms.RadioButton rbRe6_PgOptionAll;
        private System.Windows.Forms.RadioButton rbRe6_PgOptionMultiple;
        private System.Windows.Forms.GroupBox gbxRE6_PgNo;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo19;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo18;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo17;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo16;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo15;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo14;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo13;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo12;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo11;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo1;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo10;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo9;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo8;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo7;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo6;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo5;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo4;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo3;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo2;
        private System.Windows.Forms.CheckBox cbxRe6_PgNoAck;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo20;
        private System.Windows.Forms.CheckBox cbxRe3_PgNo7;
        private System.Windows.Forms.CheckBox cbxRe4_PgNo19;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo20;
        private System.Windows.Forms.CheckBox cbxRe5_PgNo19;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo23;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo22;
        private System.Windows.Forms.CheckBox cbxRe6_PgNo21;
        private System.Windows.Forms.CheckBox cbxRe8_PgNo4;
        private System.Windows.Forms.CheckBox cbxRe7_PgNo12;
        private System.Windows.Forms.CheckBox cbxRe7_PgNo11;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxRE1_PgNo = new System.Windows.Forms.GroupBox();
            this.cbxRe1_PgNoAck = new System.Windows.Forms.CheckBox();
            this.cbxRe1_PgNo2 = new System.Windows.Forms.CheckBox();
            this.cbxRe1_PgNo1 = new System.Windows.Forms.CheckBox();
            this.gbxR2D_PgOption = new System.Windows.Forms.GroupBox();
            this.rbR2D_PgOptionMultiple = new System.Windows.Forms.RadioButton();
            this.rbR2D_PgOptionAll = new System.Windows.Forms.RadioButton();
            this.tpRetFe7 = new System.Windows.Forms.TabPage();
            this.gbxRE7_PgOption = new System.Windows.Forms.GroupBox();
            this.rbRe7_PgOptionOdd = new System.Windows.Forms.RadioButton();
            this.rbRe7_PgOptionEven = new System.Windows.Forms.RadioButton();
            this.rbRe7_PgOptionAll = new System.Windows.Forms.RadioButton();
            this.rbRe7_PgOptionMultiple = new System.Windows.Forms.RadioButton();
            this.gbxRE7_PgNo = new System.Windows.Forms.GroupBox();
            this.cbxRe7_PgNo8 = new System.Windows.Forms.CheckBox();
            this.cbxRe7_PgNo10 = new System.Windows.Forms.CheckBox();
            this.cbxRe7_PgNo9 = new System.Windows.Forms.CheckBox();
            this.cbxRe7_PgNo1 = new System.Windows.Forms.CheckBox();
            this.cbxRe7_PgNo7 = new System.Windows.Forms.CheckBox();
            this.cbxRe7_PgNo6 = new System.Windows.Forms.CheckBox();
            this.cbxRe7_PgNo5 = new System.Windows.Forms.CheckBox();
            this.cbxRe7_PgNo4 = new System.Windows.Forms.CheckBox();
            this.cbxRe7_PgNo3 = new System.Windows.Forms.CheckBox();
            this.cbxRe7_PgNo2 = new System.Windows.Forms.CheckBox();
            this.cbxRe7_PgNoAck = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblNoOptions = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpRetFe1 = new System.Windows.Forms.TabPage();
            this.cbxR2D_AnxTotals = new System.Windows.Forms.CheckBox();
            this.tpRetFe2 = new System.Windows.Forms.TabPage();
            this.gbxRE2_PgNo = new System.Windows.Forms.GroupBox();
            this.cbxRe2_PgNo1 = new System.Windows.Forms.CheckBox();
            this.cbxRe2_PgNo6 = new System.Windows.Forms.CheckBox();
            this.cbxRe2_PgNo5 = new System.Windows.Forms.CheckBox();
            this.cbxRe2_PgNo4 = new System.Windows.Forms.CheckBox();
            this.cbxRe2_PgNo3 = new System.Windows.Forms.CheckBox();
            this.cbxRe2_PgNo2 = new System.Windows.Forms.CheckBox();
            this.cbxRe2_PgNoAck = new System.Windows.Forms.CheckBox();
            this.gbxRE2_PgOption = new System.Windows.Forms.GroupBox();
            this.rbRe2_PgOptionOdd = new System.Windows.Forms.RadioButton();
            this.rbRe2_PgOptionEven = new System.Windows.Forms.RadioButton();
            this.rbRe2_PgOptionAll = new System.Windows.Forms.RadioButton();
            this.rbRe2_PgOptionMultiple = new System.Windows.Forms.RadioButton();
            this.tpRetFe3 = new System.Windows.Forms.TabPage();
            this.gbxRe3_PgOption = new System.Windows.Forms.GroupBox();
            this.rbRe3_PgOptionOdd = new System.Windows.Forms.RadioButton();
            this.rbRe3_PgOptionEven = new System.Windows.Forms.RadioButton();
            this.rbRe3_PgOptionAll = new System.Windows.Forms.RadioButton();
            this.rbRe3_PgOptionMultiple = new System.Windows.Forms.RadioButton();
            this.gbxRe3_PgNo = new System.Windows.Forms.GroupBox();
            this.cbxRe3_PgNo7 = new System.Windows.Forms.CheckBox();
            this.cbxRe3_PgNo1 = new System.Windows.Forms.CheckBox();
            this.cbxRe3_PgNo6 = new System.Windows.Forms.CheckBox();
            this.cbxRe3_PgNo5 = new System.Windows.Forms.CheckBox();
            this.cbxRe3_PgNo4 = new System.Windows.Forms.CheckBox();
            this.cbxRe3_PgNo3 = new System.Windows.Forms.CheckBox();
            this.cbxRe3_PgNo2 = new System.Windows.Forms.CheckBox();
            this.cbxRe3_PgNoAck = new System.Windows.Forms.CheckBox();
            this.tpRetFe4 = new System.Windows.Forms.TabPage();
            this.gbxRE4_PgNo = new System.Windows.Forms.GroupBox();
            this.cbxRe4_PgNo19 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo18 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo9 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo8 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo17 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo16 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo15 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo14 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo13 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo12 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo11 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo10 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo1 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo7 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo6 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo5 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo4 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo3 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNo2 = new System.Windows.Forms.CheckBox();
            this.cbxRe4_PgNoAck = new System.Windows.Forms.CheckBox();
            this.gbxRE4_PgOption = new System.Windows.Forms.GroupBox();
            this.rbRe4_PgOptionOdd = new System.Windows.Forms.RadioButton();
            this.rbRe4_PgOptionEven = new System.Windows.Forms.RadioButton();
            this.rbRe4_PgOptionAll = new System.Windows.Forms.RadioButton();
            this.rbRe4_PgOptionMultiple = new System.Windows.Forms.RadioButton();
            this.tpRetFe5 = new System.Windows.Forms.TabPage();
            this.gbxRE5_PgNo = new System.Windows.Forms.GroupBox();
            this.cbxRe5_PgNo20 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo19 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo18 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo17 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo16 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo15 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo14 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo13 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo12 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo11 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo1 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo10 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo9 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo8 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo7 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo6 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo5 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo4 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo3 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNo2 = new System.Windows.Forms.CheckBox();
            this.cbxRe5_PgNoAck = new System.Windows.Forms.CheckBox();
            this.gbxRE5_PgOption = new System.Windows.Forms.GroupBox();
            this.rbRe5_PgOptionOdd = new System.Windows.Forms.RadioButton();
            this.rbRe5_PgOptionEven = new System.Windows.Forms.RadioButton();
            this.rbRe5_PgOptionAll = new System.Windows.Forms.RadioButton();
            this.rbRe5_PgOptionMultiple = new System.Windows.Forms.RadioButton();
            this.tpRetFe6 = new System.Windows.Forms.TabPage();
            this.gbxRE6_PgNo = new System.Windows.Forms.GroupBox();
            this.cbxRe6_PgNo23 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo22 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo21 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo20 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo19 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo18 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo17 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo16 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo15 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo14 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo13 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo12 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo11 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo1 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo10 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo9 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo8 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo7 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo6 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo5 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo4 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo3 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNo2 = new System.Windows.Forms.CheckBox();
            this.cbxRe6_PgNoAck = new System.Windows.Forms.CheckBox();
            this.gbxRE6_PgOption = new System.Windows.Forms.GroupBox();
            this.rbRe6_PgOptionOdd = new System.Windows.Forms.RadioButton();
            this.rbRe6_PgOptionEven = new System.Windows.Forms.RadioButton();
            this.rbRe6_PgOptionAll = new System.Windows.Forms.RadioButton();
            this.rbRe6_PgOptionMultiple = new System.Windows.Forms.RadioButton();
            this.tpRetFe8 = new System.Windows.Forms.TabPage();
            this.gbxRE8_PgNo = new System.Windows.Forms.GroupBox();
            this.cbxRe8_PgNo4 = new System.Windows.Forms.CheckBox();
            this.cbxRe8_PgNo3 = new System.Windows.Forms.CheckBox();
            this.cbxRe8_PgNoAck = new System.Windows.Forms.CheckBox();
            this.cbxRe8_PgNo2 = new System.Windows.Forms.CheckBox();
            this.cbxRe8_PgNo1 = new System.Windows.Forms.CheckBox();
            this.tpRetSrvcTax = new System.Windows.Forms.TabPage();
            this.cmbPremises = new System.Windows.Forms.ComboBox();
            this.lblPremise_Ctr = new System.Windows.Forms.Label();
            this.gbxSTxR_Period = new System.Windows.Forms.GroupBox();
            this.rbSTxR_PeriodSecondHalf = new System.Windows.Forms.RadioButton();
            this.rbSTxR_PeriodFirstHalf = new System.Windows.Forms.RadioButton();
            this.tpDefault = new System.Windows.Forms.TabPage();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxOutputFormat = new System.Windows.Forms.GroupBox();
            this.rbOutputFormatXml = new System.Windows.Forms.RadioButton();
            this.rbOutputFormatExcel_Csv = new System.Windows.Forms.RadioButton();
            this.rbOutputFormatText = new System.Windows.Forms.RadioButton();
            this.rbOutputFormatTX = new System.Windows.Forms.RadioButton();
            this.cbxPrintSpecialCharacters = new System.Windows.Forms.CheckBox();
            this.cbxRe7_PgNo11 = new System.Windows.Forms.CheckBox();
            this.cbxRe7_PgNo12 = new System.Windows.Forms.CheckBox();
            this.gbxRE1_PgNo.SuspendLayout();
            this.gbxR2D_PgOption.SuspendLayout();
            this.tpRetFe7.SuspendLayout();
            this.gbxRE7_PgOption.SuspendLayout();
            this.gbxRE7_PgNo.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpRetFe1.SuspendLayout();
            this.tpRetFe2.SuspendLayout();
            this.gbxRE2_PgNo.SuspendLayout();
            this.gbxRE2_PgOption.SuspendLayout();
            this.tpRetFe3.SuspendLayout();
            this.gbxRe3_PgOption.SuspendLayout();
            this.gbxRe3_PgNo.SuspendLayout();
            this.tpRetFe4.SuspendLayout();
            this.gbxRE4_PgNo.SuspendLayout();
            this.gbxRE4_PgOption.SuspendLayout();
            this.tpRetFe5.SuspendLayout();
            this.gbxRE5_PgNo.SuspendLayout();
            this.gbxRE5_PgOption.SuspendLayout();
            this.tpRetFe6.SuspendLayout();
            this.gbxRE6_PgNo.SuspendLayout();
            this.gbxRE6_PgOption.SuspendLayout();
            this.tpRetFe8.SuspendLayout();
            this.gbxRE8_PgNo.SuspendLayout();
            this.tpRetSrvcTax.SuspendLayout();
            this.gbxSTxR_Period.SuspendLayout();
            this.tpDefault.SuspendLayout();
            this.gbxOutputFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxRE1_PgNo
            // 
            this.gbxRE1_PgNo.BackColor = Color.Linen;
            this.gbxRE1_PgNo.Controls.Add(this.cbxRe1_PgNoAck);
            this.gbxRE1_PgNo.Controls.Add(this.cbxRe1_PgNo2);
            this.gbxRE1_PgNo.Controls.Add(this.cbxRe1_PgNo1);
            this.gbxRE1_PgNo.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRE1_PgNo.ForeColor = SystemColors.HotTrack;
            this.gbxRE1_PgNo.Location = new Point(136, 58);
            this.gbxRE1_PgNo.Name = "gbxRE1_PgNo";
            this.gbxRE1_PgNo.Size = new Size(169, 124);
            this.gbxRE1_PgNo.TabIndex = 2;
            this.gbxRE1_PgNo.TabStop = false;
            this.gbxRE1_PgNo.Text = "Page Numbers";
            // 
            // cbxRe1_PgNoAck
            // 
            this.cbxRe1_PgNoAck.AutoSize = true;
            this.cbxRe1_PgNoAck.Checked = true;
            this.cbxRe1_PgNoAck.CheckState = CheckState.Checked;
            this.cbxRe1_PgNoAck.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe1_PgNoAck.ForeColor = SystemColors.ControlText;
            this.cbxRe1_PgNoAck.Location = new Point(16, 37);
            this.cbxRe1_PgNoAck.Name = "cbxRe1_PgNoAck";
            this.cbxRe1_PgNoAck.Size = new Size(145, 17);
            this.cbxRe1_PgNoAck.TabIndex = 3;
            this.cbxRe1_PgNoAck.Text = "Acknowledgement";
            // 
            // cbxRe1_PgNo2
            // 
            this.cbxRe1_PgNo2.AutoSize = true;
            this.cbxRe1_PgNo2.Checked = true;
            this.cbxRe1_PgNo2.CheckState = CheckState.Checked;
            this.cbxRe1_PgNo2.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe1_PgNo2.ForeColor = SystemColors.ControlText;
            this.cbxRe1_PgNo2.Location = new Point(16, 92);
            this.cbxRe1_PgNo2.Name = "cbxRe1_PgNo2";
            this.cbxRe1_PgNo2.Size = new Size(34, 17);
            this.cbxRe1_PgNo2.TabIndex = 2;
            this.cbxRe1_PgNo2.Text = "2";
            // 
            // cbxRe1_PgNo1
            // 
            this.cbxRe1_PgNo1.AutoSize = true;
            this.cbxRe1_PgNo1.Checked = true;
            this.cbxRe1_PgNo1.CheckState = CheckState.Checked;
            this.cbxRe1_PgNo1.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe1_PgNo1.ForeColor = SystemColors.ControlText;
            this.cbxRe1_PgNo1.Location = new Point(16, 64);
            this.cbxRe1_PgNo1.Name = "cbxRe1_PgNo1";
            this.cbxRe1_PgNo1.Size = new Size(34, 17);
            this.cbxRe1_PgNo1.TabIndex = 1;
            this.cbxRe1_PgNo1.Text = "1";
            // 
            // gbxR2D_PgOption
            // 
            this.gbxR2D_PgOption.BackColor = Color.Bisque;
            this.gbxR2D_PgOption.Controls.Add(this.rbR2D_PgOptionMultiple);
            this.gbxR2D_PgOption.Controls.Add(this.rbR2D_PgOptionAll);
            this.gbxR2D_PgOption.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxR2D_PgOption.ForeColor = SystemColors.HotTrack;
            this.gbxR2D_PgOption.Location = new Point(16, 89);
            this.gbxR2D_PgOption.Name = "gbxR2D_PgOption";
            this.gbxR2D_PgOption.Size = new Size(49, 96);
            this.gbxR2D_PgOption.TabIndex = 1;
            this.gbxR2D_PgOption.TabStop = false;
            this.gbxR2D_PgOption.Text = "Select ?";
            this.gbxR2D_PgOption.Visible = false;
            // 
            // rbR2D_PgOptionMultiple
            // 
            this.rbR2D_PgOptionMultiple.AutoSize = true;
            this.rbR2D_PgOptionMultiple.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbR2D_PgOptionMultiple.ForeColor = SystemColors.ControlText;
            this.rbR2D_PgOptionMultiple.Location = new Point(8, 40);
            this.rbR2D_PgOptionMultiple.Name = "rbR2D_PgOptionMultiple";
            this.rbR2D_PgOptionMultiple.Size = new Size(119, 17);
            this.rbR2D_PgOptionMultiple.TabIndex = 1;
            this.rbR2D_PgOptionMultiple.Text = "Multiple Pages";
            // 
            // rbR2D_PgOptionAll
            // 
            this.rbR2D_PgOptionAll.AutoSize = true;
            this.rbR2D_PgOptionAll.Checked = true;
            this.rbR2D_PgOptionAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbR2D_PgOptionAll.ForeColor = SystemColors.ControlText;
            this.rbR2D_PgOptionAll.Location = new Point(7, 68);
            this.rbR2D_PgOptionAll.Name = "rbR2D_PgOptionAll";
            this.rbR2D_PgOptionAll.Size = new Size(97, 17);
            this.rbR2D_PgOptionAll.TabIndex = 0;
            this.rbR2D_PgOptionAll.TabStop = true;
            this.rbR2D_PgOptionAll.Text = "Both Pages";
            // 
            // tpRetFe7
            // 
            this.tpRetFe7.Controls.Add(this.gbxRE7_PgOption);
            this.tpRetFe7.Controls.Add(this.gbxRE7_PgNo);
            this.tpRetFe7.Location = new Point(4, 22);
            this.tpRetFe7.Name = "tpRetFe7";
            this.tpRetFe7.Size = new Size(388, 282);
            this.tpRetFe7.TabIndex = 30;
            this.tpRetFe7.Text = "Ret-Form # 7";
            this.tpRetFe7.UseVisualStyleBackColor = true;
            // 
            // gbxRE7_PgOption
            // 
            this.gbxRE7_PgOption.BackColor = Color.Bisque;
            this.gbxRE7_PgOption.Controls.Add(this.rbRe7_PgOptionOdd);
            this.gbxRE7_PgOption.Controls.Add(this.rbRe7_PgOptionEven);
            this.gbxRE7_PgOption.Controls.Add(this.rbRe7_PgOptionAll);
            this.gbxRE7_PgOption.Controls.Add(this.rbRe7_PgOptionMultiple);
            this.gbxRE7_PgOption.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRE7_PgOption.ForeColor = SystemColors.HotTrack;
            this.gbxRE7_PgOption.Location = new Point(18, 69);
            this.gbxRE7_PgOption.Name = "gbxRE7_PgOption";
            this.gbxRE7_PgOption.Size = new Size(133, 152);
            this.gbxRE7_PgOption.TabIndex = 20;
            this.gbxRE7_PgOption.TabStop = false;
            this.gbxRE7_PgOption.Text = "Select";
            // 
            // rbRe7_PgOptionOdd
            // 
            this.rbRe7_PgOptionOdd.AutoSize = true;
            this.rbRe7_PgOptionOdd.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe7_PgOptionOdd.ForeColor = SystemColors.ControlText;
            this.rbRe7_PgOptionOdd.Location = new Point(8, 122);
            this.rbRe7_PgOptionOdd.Name = "rbRe7_PgOptionOdd";
            this.rbRe7_PgOptionOdd.Size = new Size(93, 17);
            this.rbRe7_PgOptionOdd.TabIndex = 3;
            this.rbRe7_PgOptionOdd.Text = "Odd Pages";
            this.rbRe7_PgOptionOdd.CheckedChanged += new System.EventHandler(this.ccRe7_SelectPgOptn);
            // 
            // rbRe7_PgOptionEven
            // 
            this.rbRe7_PgOptionEven.AutoSize = true;
            this.rbRe7_PgOptionEven.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe7_PgOptionEven.ForeColor = SystemColors.ControlText;
            this.rbRe7_PgOptionEven.Location = new Point(8, 94);
            this.rbRe7_PgOptionEven.Name = "rbRe7_PgOptionEven";
            this.rbRe7_PgOptionEven.Size = new Size(100, 17);
            this.rbRe7_PgOptionEven.TabIndex = 2;
            this.rbRe7_PgOptionEven.Text = "Even Pages";
            this.rbRe7_PgOptionEven.CheckedChanged += new System.EventHandler(this.ccRe7_SelectPgOptn);
            // 
            // rbRe7_PgOptionAll
            // 
            this.rbRe7_PgOptionAll.AutoSize = true;
            this.rbRe7_PgOptionAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe7_PgOptionAll.ForeColor = SystemColors.ControlText;
            this.rbRe7_PgOptionAll.Location = new Point(8, 63);
            this.rbRe7_PgOptionAll.Name = "rbRe7_PgOptionAll";
            this.rbRe7_PgOptionAll.Size = new Size(85, 17);
            this.rbRe7_PgOptionAll.TabIndex = 1;
            this.rbRe7_PgOptionAll.Text = "All Pages";
            this.rbRe7_PgOptionAll.CheckedChanged += new System.EventHandler(this.ccRe7_SelectPgOptn);
            // 
            // rbRe7_PgOptionMultiple
            // 
            this.rbRe7_PgOptionMultiple.AutoSize = true;
            this.rbRe7_PgOptionMultiple.Checked = true;
            this.rbRe7_PgOptionMultiple.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe7_PgOptionMultiple.ForeColor = SystemColors.ControlText;
            this.rbRe7_PgOptionMultiple.Location = new Point(8, 32);
            this.rbRe7_PgOptionMultiple.Name = "rbRe7_PgOptionMultiple";
            this.rbRe7_PgOptionMultiple.Size = new Size(119, 17);
            this.rbRe7_PgOptionMultiple.TabIndex = 0;
            this.rbRe7_PgOptionMultiple.TabStop = true;
            this.rbRe7_PgOptionMultiple.Text = "Multiple Pages";
            this.rbRe7_PgOptionMultiple.CheckedChanged += new System.EventHandler(this.ccRe7_SelectPgOptn);
            // 
            // gbxRE7_PgNo
            // 
            this.gbxRE7_PgNo.BackColor = Color.Linen;
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNo12);
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNo11);
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNo8);
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNo10);
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNo9);
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNo1);
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNo7);
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNo6);
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNo5);
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNo4);
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNo3);
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNo2);
            this.gbxRE7_PgNo.Controls.Add(this.cbxRe7_PgNoAck);
            this.gbxRE7_PgNo.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRE7_PgNo.ForeColor = SystemColors.HotTrack;
            this.gbxRE7_PgNo.Location = new Point(181, 23);
            this.gbxRE7_PgNo.Name = "gbxRE7_PgNo";
            this.gbxRE7_PgNo.Size = new Size(176, 236);
            this.gbxRE7_PgNo.TabIndex = 19;
            this.gbxRE7_PgNo.TabStop = false;
            this.gbxRE7_PgNo.Text = "Page Numbers";
            // 
            // cbxRe7_PgNo8
            // 
            this.cbxRe7_PgNo8.AutoSize = true;
            this.cbxRe7_PgNo8.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNo8.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNo8.Location = new Point(28, 212);
            this.cbxRe7_PgNo8.Name = "cbxRe7_PgNo8";
            this.cbxRe7_PgNo8.Size = new Size(38, 17);
            this.cbxRe7_PgNo8.TabIndex = 8;
            this.cbxRe7_PgNo8.Text = " 8";
            // 
            // cbxRe7_PgNo10
            // 
            this.cbxRe7_PgNo10.AutoSize = true;
            this.cbxRe7_PgNo10.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNo10.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNo10.Location = new Point(108, 74);
            this.cbxRe7_PgNo10.Name = "cbxRe7_PgNo10";
            this.cbxRe7_PgNo10.Size = new Size(42, 17);
            this.cbxRe7_PgNo10.TabIndex = 11;
            this.cbxRe7_PgNo10.Text = "10";
            // 
            // cbxRe7_PgNo9
            // 
            this.cbxRe7_PgNo9.AutoSize = true;
            this.cbxRe7_PgNo9.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNo9.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNo9.Location = new Point(108, 51);
            this.cbxRe7_PgNo9.Name = "cbxRe7_PgNo9";
            this.cbxRe7_PgNo9.Size = new Size(34, 17);
            this.cbxRe7_PgNo9.TabIndex = 10;
            this.cbxRe7_PgNo9.Text = "9";
            // 
            // cbxRe7_PgNo1
            // 
            this.cbxRe7_PgNo1.AutoSize = true;
            this.cbxRe7_PgNo1.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNo1.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNo1.Location = new Point(28, 51);
            this.cbxRe7_PgNo1.Name = "cbxRe7_PgNo1";
            this.cbxRe7_PgNo1.Size = new Size(38, 17);
            this.cbxRe7_PgNo1.TabIndex = 1;
            this.cbxRe7_PgNo1.Text = " 1";
            // 
            // cbxRe7_PgNo7
            // 
            this.cbxRe7_PgNo7.AutoSize = true;
            this.cbxRe7_PgNo7.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNo7.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNo7.Location = new Point(28, 189);
            this.cbxRe7_PgNo7.Name = "cbxRe7_PgNo7";
            this.cbxRe7_PgNo7.Size = new Size(38, 17);
            this.cbxRe7_PgNo7.TabIndex = 7;
            this.cbxRe7_PgNo7.Text = " 7";
            // 
            // cbxRe7_PgNo6
            // 
            this.cbxRe7_PgNo6.AutoSize = true;
            this.cbxRe7_PgNo6.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNo6.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNo6.Location = new Point(28, 166);
            this.cbxRe7_PgNo6.Name = "cbxRe7_PgNo6";
            this.cbxRe7_PgNo6.Size = new Size(38, 17);
            this.cbxRe7_PgNo6.TabIndex = 6;
            this.cbxRe7_PgNo6.Text = " 6";
            // 
            // cbxRe7_PgNo5
            // 
            this.cbxRe7_PgNo5.AutoSize = true;
            this.cbxRe7_PgNo5.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNo5.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNo5.Location = new Point(28, 143);
            this.cbxRe7_PgNo5.Name = "cbxRe7_PgNo5";
            this.cbxRe7_PgNo5.Size = new Size(38, 17);
            this.cbxRe7_PgNo5.TabIndex = 5;
            this.cbxRe7_PgNo5.Text = " 5";
            // 
            // cbxRe7_PgNo4
            // 
            this.cbxRe7_PgNo4.AutoSize = true;
            this.cbxRe7_PgNo4.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNo4.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNo4.Location = new Point(28, 120);
            this.cbxRe7_PgNo4.Name = "cbxRe7_PgNo4";
            this.cbxRe7_PgNo4.Size = new Size(38, 17);
            this.cbxRe7_PgNo4.TabIndex = 4;
            this.cbxRe7_PgNo4.Text = " 4";
            // 
            // cbxRe7_PgNo3
            // 
            this.cbxRe7_PgNo3.AutoSize = true;
            this.cbxRe7_PgNo3.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNo3.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNo3.Location = new Point(28, 97);
            this.cbxRe7_PgNo3.Name = "cbxRe7_PgNo3";
            this.cbxRe7_PgNo3.Size = new Size(38, 17);
            this.cbxRe7_PgNo3.TabIndex = 3;
            this.cbxRe7_PgNo3.Text = " 3";
            // 
            // cbxRe7_PgNo2
            // 
            this.cbxRe7_PgNo2.AutoSize = true;
            this.cbxRe7_PgNo2.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNo2.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNo2.Location = new Point(28, 74);
            this.cbxRe7_PgNo2.Name = "cbxRe7_PgNo2";
            this.cbxRe7_PgNo2.Size = new Size(38, 17);
            this.cbxRe7_PgNo2.TabIndex = 2;
            this.cbxRe7_PgNo2.Text = " 2";
            // 
            // cbxRe7_PgNoAck
            // 
            this.cbxRe7_PgNoAck.AutoSize = true;
            this.cbxRe7_PgNoAck.Checked = true;
            this.cbxRe7_PgNoAck.CheckState = CheckState.Checked;
            this.cbxRe7_PgNoAck.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNoAck.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNoAck.Location = new Point(28, 28);
            this.cbxRe7_PgNoAck.Name = "cbxRe7_PgNoAck";
            this.cbxRe7_PgNoAck.Size = new Size(145, 17);
            this.cbxRe7_PgNoAck.TabIndex = 0;
            this.cbxRe7_PgNoAck.Text = "Acknowledgement";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(435, 235);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(78, 26);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.ClickBtnOk);
            // 
            // lblNoOptions
            // 
            this.lblNoOptions.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOptions.Location = new Point(9, 216);
            this.lblNoOptions.Name = "lblNoOptions";
            this.lblNoOptions.Size = new Size(370, 33);
            this.lblNoOptions.TabIndex = 0;
            this.lblNoOptions.Text = "No more Options available for this Report";
            this.lblNoOptions.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpRetFe1);
            this.tabControl.Controls.Add(this.tpRetFe2);
            this.tabControl.Controls.Add(this.tpRetFe3);
            this.tabControl.Controls.Add(this.tpRetFe4);
            this.tabControl.Controls.Add(this.tpRetFe5);
            this.tabControl.Controls.Add(this.tpRetFe6);
            this.tabControl.Controls.Add(this.tpRetFe7);
            this.tabControl.Controls.Add(this.tpRetFe8);
            this.tabControl.Controls.Add(this.tpRetSrvcTax);
            this.tabControl.Controls.Add(this.tpDefault);
            this.tabControl.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new Point(7, 5);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new Size(396, 308);
            this.tabControl.TabIndex = 3;
            // 
            // tpRetFe1
            // 
            this.tpRetFe1.Controls.Add(this.cbxR2D_AnxTotals);
            this.tpRetFe1.Controls.Add(this.gbxRE1_PgNo);
            this.tpRetFe1.Controls.Add(this.gbxR2D_PgOption);
            this.tpRetFe1.Location = new Point(4, 22);
            this.tpRetFe1.Name = "tpRetFe1";
            this.tpRetFe1.Size = new Size(388, 282);
            this.tpRetFe1.TabIndex = 25;
            this.tpRetFe1.Text = "Ret-Form # 1";
            this.tpRetFe1.ToolTipText = "Get Ready to Print Return Form # 2D  (Saral)";
            this.tpRetFe1.UseVisualStyleBackColor = true;
            // 
            // cbxR2D_AnxTotals
            // 
            this.cbxR2D_AnxTotals.AutoSize = true;
            this.cbxR2D_AnxTotals.Location = new Point(97, 206);
            this.cbxR2D_AnxTotals.Name = "cbxR2D_AnxTotals";
            this.cbxR2D_AnxTotals.Size = new Size(208, 17);
            this.cbxR2D_AnxTotals.TabIndex = 3;
            this.cbxR2D_AnxTotals.Text = "Print Original Anex Totals  ?";
            this.cbxR2D_AnxTotals.Visible = false;
            // 
            // tpRetFe2
            // 
            this.tpRetFe2.Controls.Add(this.gbxRE2_PgNo);
            this.tpRetFe2.Controls.Add(this.gbxRE2_PgOption);
            this.tpRetFe2.Location = new Point(4, 22);
            this.tpRetFe2.Name = "tpRetFe2";
            this.tpRetFe2.Size = new Size(388, 282);
            this.tpRetFe2.TabIndex = 33;
            this.tpRetFe2.Text = "Ret-Form # 2";
            this.tpRetFe2.UseVisualStyleBackColor = true;
            // 
            // gbxRE2_PgNo
            // 
            this.gbxRE2_PgNo.BackColor = Color.Linen;
            this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo1);
            this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo6);
            this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo5);
            this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo4);
            this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo3);
            this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNo2);
            this.gbxRE2_PgNo.Controls.Add(this.cbxRe2_PgNoAck);
            this.gbxRE2_PgNo.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRE2_PgNo.ForeColor = SystemColors.HotTrack;
            this.gbxRE2_PgNo.Location = new Point(185, 40);
            this.gbxRE2_PgNo.Name = "gbxRE2_PgNo";
            this.gbxRE2_PgNo.Size = new Size(176, 206);
            this.gbxRE2_PgNo.TabIndex = 15;
            this.gbxRE2_PgNo.TabStop = false;
            this.gbxRE2_PgNo.Text = "Page Numbers";
            // 
            // cbxRe2_PgNo1
            // 
            this.cbxRe2_PgNo1.AutoSize = true;
            this.cbxRe2_PgNo1.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe2_PgNo1.ForeColor = SystemColors.ControlText;
            this.cbxRe2_PgNo1.Location = new Point(28, 59);
            this.cbxRe2_PgNo1.Name = "cbxRe2_PgNo1";
            this.cbxRe2_PgNo1.Size = new Size(38, 17);
            this.cbxRe2_PgNo1.TabIndex = 1;
            this.cbxRe2_PgNo1.Text = " 1";
            // 
            // cbxRe2_PgNo6
            // 
            this.cbxRe2_PgNo6.AutoSize = true;
            this.cbxRe2_PgNo6.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe2_PgNo6.ForeColor = SystemColors.ControlText;
            this.cbxRe2_PgNo6.Location = new Point(28, 174);
            this.cbxRe2_PgNo6.Name = "cbxRe2_PgNo6";
            this.cbxRe2_PgNo6.Size = new Size(38, 17);
            this.cbxRe2_PgNo6.TabIndex = 6;
            this.cbxRe2_PgNo6.Text = " 6";
            // 
            // cbxRe2_PgNo5
            // 
            this.cbxRe2_PgNo5.AutoSize = true;
            this.cbxRe2_PgNo5.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe2_PgNo5.ForeColor = SystemColors.ControlText;
            this.cbxRe2_PgNo5.Location = new Point(28, 151);
            this.cbxRe2_PgNo5.Name = "cbxRe2_PgNo5";
            this.cbxRe2_PgNo5.Size = new Size(38, 17);
            this.cbxRe2_PgNo5.TabIndex = 5;
            this.cbxRe2_PgNo5.Text = " 5";
            // 
            // cbxRe2_PgNo4
            // 
            this.cbxRe2_PgNo4.AutoSize = true;
            this.cbxRe2_PgNo4.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe2_PgNo4.ForeColor = SystemColors.ControlText;
            this.cbxRe2_PgNo4.Location = new Point(28, 128);
            this.cbxRe2_PgNo4.Name = "cbxRe2_PgNo4";
            this.cbxRe2_PgNo4.Size = new Size(38, 17);
            this.cbxRe2_PgNo4.TabIndex = 4;
            this.cbxRe2_PgNo4.Text = " 4";
            // 
            // cbxRe2_PgNo3
            // 
            this.cbxRe2_PgNo3.AutoSize = true;
            this.cbxRe2_PgNo3.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe2_PgNo3.ForeColor = SystemColors.ControlText;
            this.cbxRe2_PgNo3.Location = new Point(28, 105);
            this.cbxRe2_PgNo3.Name = "cbxRe2_PgNo3";
            this.cbxRe2_PgNo3.Size = new Size(38, 17);
            this.cbxRe2_PgNo3.TabIndex = 3;
            this.cbxRe2_PgNo3.Text = " 3";
            // 
            // cbxRe2_PgNo2
            // 
            this.cbxRe2_PgNo2.AutoSize = true;
            this.cbxRe2_PgNo2.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe2_PgNo2.ForeColor = SystemColors.ControlText;
            this.cbxRe2_PgNo2.Location = new Point(28, 82);
            this.cbxRe2_PgNo2.Name = "cbxRe2_PgNo2";
            this.cbxRe2_PgNo2.Size = new Size(38, 17);
            this.cbxRe2_PgNo2.TabIndex = 2;
            this.cbxRe2_PgNo2.Text = " 2";
            // 
            // cbxRe2_PgNoAck
            // 
            this.cbxRe2_PgNoAck.AutoSize = true;
            this.cbxRe2_PgNoAck.Checked = true;
            this.cbxRe2_PgNoAck.CheckState = CheckState.Checked;
            this.cbxRe2_PgNoAck.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe2_PgNoAck.ForeColor = SystemColors.ControlText;
            this.cbxRe2_PgNoAck.Location = new Point(28, 36);
            this.cbxRe2_PgNoAck.Name = "cbxRe2_PgNoAck";
            this.cbxRe2_PgNoAck.Size = new Size(145, 17);
            this.cbxRe2_PgNoAck.TabIndex = 0;
            this.cbxRe2_PgNoAck.Text = "Acknowledgement";
            // 
            // gbxRE2_PgOption
            // 
            this.gbxRE2_PgOption.BackColor = Color.Bisque;
            this.gbxRE2_PgOption.Controls.Add(this.rbRe2_PgOptionOdd);
            this.gbxRE2_PgOption.Controls.Add(this.rbRe2_PgOptionEven);
            this.gbxRE2_PgOption.Controls.Add(this.rbRe2_PgOptionAll);
            this.gbxRE2_PgOption.Controls.Add(this.rbRe2_PgOptionMultiple);
            this.gbxRE2_PgOption.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRE2_PgOption.ForeColor = SystemColors.HotTrack;
            this.gbxRE2_PgOption.Location = new Point(20, 68);
            this.gbxRE2_PgOption.Name = "gbxRE2_PgOption";
            this.gbxRE2_PgOption.Size = new Size(133, 152);
            this.gbxRE2_PgOption.TabIndex = 14;
            this.gbxRE2_PgOption.TabStop = false;
            this.gbxRE2_PgOption.Text = "Select";
            // 
            // rbRe2_PgOptionOdd
            // 
            this.rbRe2_PgOptionOdd.AutoSize = true;
            this.rbRe2_PgOptionOdd.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe2_PgOptionOdd.ForeColor = SystemColors.ControlText;
            this.rbRe2_PgOptionOdd.Location = new Point(8, 122);
            this.rbRe2_PgOptionOdd.Name = "rbRe2_PgOptionOdd";
            this.rbRe2_PgOptionOdd.Size = new Size(93, 17);
            this.rbRe2_PgOptionOdd.TabIndex = 3;
            this.rbRe2_PgOptionOdd.Text = "Odd Pages";
            this.rbRe2_PgOptionOdd.CheckedChanged += new System.EventHandler(this.ccRe2_SelectPgOptn);
            // 
            // rbRe2_PgOptionEven
            // 
            this.rbRe2_PgOptionEven.AutoSize = true;
            this.rbRe2_PgOptionEven.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe2_PgOptionEven.ForeColor = SystemColors.ControlText;
            this.rbRe2_PgOptionEven.Location = new Point(8, 94);
            this.rbRe2_PgOptionEven.Name = "rbRe2_PgOptionEven";
            this.rbRe2_PgOptionEven.Size = new Size(100, 17);
            this.rbRe2_PgOptionEven.TabIndex = 2;
            this.rbRe2_PgOptionEven.Text = "Even Pages";
            this.rbRe2_PgOptionEven.CheckedChanged += new System.EventHandler(this.ccRe2_SelectPgOptn);
            // 
            // rbRe2_PgOptionAll
            // 
            this.rbRe2_PgOptionAll.AutoSize = true;
            this.rbRe2_PgOptionAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe2_PgOptionAll.ForeColor = SystemColors.ControlText;
            this.rbRe2_PgOptionAll.Location = new Point(8, 63);
            this.rbRe2_PgOptionAll.Name = "rbRe2_PgOptionAll";
            this.rbRe2_PgOptionAll.Size = new Size(85, 17);
            this.rbRe2_PgOptionAll.TabIndex = 1;
            this.rbRe2_PgOptionAll.Text = "All Pages";
            this.rbRe2_PgOptionAll.CheckedChanged += new System.EventHandler(this.ccRe2_SelectPgOptn);
            // 
            // rbRe2_PgOptionMultiple
            // 
            this.rbRe2_PgOptionMultiple.AutoSize = true;
            this.rbRe2_PgOptionMultiple.Checked = true;
            this.rbRe2_PgOptionMultiple.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe2_PgOptionMultiple.ForeColor = SystemColors.ControlText;
            this.rbRe2_PgOptionMultiple.Location = new Point(8, 32);
            this.rbRe2_PgOptionMultiple.Name = "rbRe2_PgOptionMultiple";
            this.rbRe2_PgOptionMultiple.Size = new Size(119, 17);
            this.rbRe2_PgOptionMultiple.TabIndex = 0;
            this.rbRe2_PgOptionMultiple.TabStop = true;
            this.rbRe2_PgOptionMultiple.Text = "Multiple Pages";
            this.rbRe2_PgOptionMultiple.CheckedChanged += new System.EventHandler(this.ccRe2_SelectPgOptn);
            // 
            // tpRetFe3
            // 
            this.tpRetFe3.Controls.Add(this.gbxRe3_PgOption);
            this.tpRetFe3.Controls.Add(this.gbxRe3_PgNo);
            this.tpRetFe3.Location = new Point(4, 22);
            this.tpRetFe3.Name = "tpRetFe3";
            this.tpRetFe3.Size = new Size(388, 282);
            this.tpRetFe3.TabIndex = 34;
            this.tpRetFe3.Text = "Ret-Form # 3";
            this.tpRetFe3.UseVisualStyleBackColor = true;
            // 
            // gbxRe3_PgOption
            // 
            this.gbxRe3_PgOption.BackColor = Color.Bisque;
            this.gbxRe3_PgOption.Controls.Add(this.rbRe3_PgOptionOdd);
            this.gbxRe3_PgOption.Controls.Add(this.rbRe3_PgOptionEven);
            this.gbxRe3_PgOption.Controls.Add(this.rbRe3_PgOptionAll);
            this.gbxRe3_PgOption.Controls.Add(this.rbRe3_PgOptionMultiple);
            this.gbxRe3_PgOption.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRe3_PgOption.ForeColor = SystemColors.HotTrack;
            this.gbxRe3_PgOption.Location = new Point(18, 69);
            this.gbxRe3_PgOption.Name = "gbxRe3_PgOption";
            this.gbxRe3_PgOption.Size = new Size(128, 152);
            this.gbxRe3_PgOption.TabIndex = 16;
            this.gbxRe3_PgOption.TabStop = false;
            this.gbxRe3_PgOption.Text = "Select";
            // 
            // rbRe3_PgOptionOdd
            // 
            this.rbRe3_PgOptionOdd.AutoSize = true;
            this.rbRe3_PgOptionOdd.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe3_PgOptionOdd.ForeColor = SystemColors.ControlText;
            this.rbRe3_PgOptionOdd.Location = new Point(8, 120);
            this.rbRe3_PgOptionOdd.Name = "rbRe3_PgOptionOdd";
            this.rbRe3_PgOptionOdd.Size = new Size(93, 17);
            this.rbRe3_PgOptionOdd.TabIndex = 3;
            this.rbRe3_PgOptionOdd.Text = "Odd Pages";
            this.rbRe3_PgOptionOdd.CheckedChanged += new System.EventHandler(this.ccRe3_SelectPgOptn);
            // 
            // rbRe3_PgOptionEven
            // 
            this.rbRe3_PgOptionEven.AutoSize = true;
            this.rbRe3_PgOptionEven.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe3_PgOptionEven.ForeColor = SystemColors.ControlText;
            this.rbRe3_PgOptionEven.Location = new Point(8, 88);
            this.rbRe3_PgOptionEven.Name = "rbRe3_PgOptionEven";
            this.rbRe3_PgOptionEven.Size = new Size(100, 17);
            this.rbRe3_PgOptionEven.TabIndex = 2;
            this.rbRe3_PgOptionEven.Text = "Even Pages";
            this.rbRe3_PgOptionEven.CheckedChanged += new System.EventHandler(this.ccRe3_SelectPgOptn);
            // 
            // rbRe3_PgOptionAll
            // 
            this.rbRe3_PgOptionAll.AutoSize = true;
            this.rbRe3_PgOptionAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe3_PgOptionAll.ForeColor = SystemColors.ControlText;
            this.rbRe3_PgOptionAll.Location = new Point(8, 56);
            this.rbRe3_PgOptionAll.Name = "rbRe3_PgOptionAll";
            this.rbRe3_PgOptionAll.Size = new Size(85, 17);
            this.rbRe3_PgOptionAll.TabIndex = 1;
            this.rbRe3_PgOptionAll.Text = "All Pages";
            this.rbRe3_PgOptionAll.CheckedChanged += new System.EventHandler(this.ccRe3_SelectPgOptn);
            // 
            // rbRe3_PgOptionMultiple
            // 
            this.rbRe3_PgOptionMultiple.AutoSize = true;
            this.rbRe3_PgOptionMultiple.Checked = true;
            this.rbRe3_PgOptionMultiple.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe3_PgOptionMultiple.ForeColor = SystemColors.ControlText;
            this.rbRe3_PgOptionMultiple.Location = new Point(8, 24);
            this.rbRe3_PgOptionMultiple.Name = "rbRe3_PgOptionMultiple";
            this.rbRe3_PgOptionMultiple.Size = new Size(119, 17);
            this.rbRe3_PgOptionMultiple.TabIndex = 0;
            this.rbRe3_PgOptionMultiple.TabStop = true;
            this.rbRe3_PgOptionMultiple.Text = "Multiple Pages";
            this.rbRe3_PgOptionMultiple.CheckedChanged += new System.EventHandler(this.ccRe3_SelectPgOptn);
            // 
            // gbxRe3_PgNo
            // 
            this.gbxRe3_PgNo.BackColor = Color.Linen;
            this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo7);
            this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo1);
            this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo6);
            this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo5);
            this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo4);
            this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo3);
            this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNo2);
            this.gbxRe3_PgNo.Controls.Add(this.cbxRe3_PgNoAck);
            this.gbxRe3_PgNo.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRe3_PgNo.ForeColor = SystemColors.HotTrack;
            this.gbxRe3_PgNo.Location = new Point(186, 35);
            this.gbxRe3_PgNo.Name = "gbxRe3_PgNo";
            this.gbxRe3_PgNo.Size = new Size(176, 212);
            this.gbxRe3_PgNo.TabIndex = 15;
            this.gbxRe3_PgNo.TabStop = false;
            this.gbxRe3_PgNo.Text = "Page Numbers";
            // 
            // cbxRe3_PgNo7
            // 
            this.cbxRe3_PgNo7.AutoSize = true;
            this.cbxRe3_PgNo7.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe3_PgNo7.ForeColor = SystemColors.ControlText;
            this.cbxRe3_PgNo7.Location = new Point(108, 62);
            this.cbxRe3_PgNo7.Name = "cbxRe3_PgNo7";
            this.cbxRe3_PgNo7.Size = new Size(38, 17);
            this.cbxRe3_PgNo7.TabIndex = 7;
            this.cbxRe3_PgNo7.Text = " 7";
            // 
            // cbxRe3_PgNo1
            // 
            this.cbxRe3_PgNo1.AutoSize = true;
            this.cbxRe3_PgNo1.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe3_PgNo1.ForeColor = SystemColors.ControlText;
            this.cbxRe3_PgNo1.Location = new Point(22, 62);
            this.cbxRe3_PgNo1.Name = "cbxRe3_PgNo1";
            this.cbxRe3_PgNo1.Size = new Size(38, 17);
            this.cbxRe3_PgNo1.TabIndex = 1;
            this.cbxRe3_PgNo1.Text = " 1";
            // 
            // cbxRe3_PgNo6
            // 
            this.cbxRe3_PgNo6.AutoSize = true;
            this.cbxRe3_PgNo6.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe3_PgNo6.ForeColor = SystemColors.ControlText;
            this.cbxRe3_PgNo6.Location = new Point(22, 181);
            this.cbxRe3_PgNo6.Name = "cbxRe3_PgNo6";
            this.cbxRe3_PgNo6.Size = new Size(38, 17);
            this.cbxRe3_PgNo6.TabIndex = 6;
            this.cbxRe3_PgNo6.Text = " 6";
            // 
            // cbxRe3_PgNo5
            // 
            this.cbxRe3_PgNo5.AutoSize = true;
            this.cbxRe3_PgNo5.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe3_PgNo5.ForeColor = SystemColors.ControlText;
            this.cbxRe3_PgNo5.Location = new Point(22, 157);
            this.cbxRe3_PgNo5.Name = "cbxRe3_PgNo5";
            this.cbxRe3_PgNo5.Size = new Size(38, 17);
            this.cbxRe3_PgNo5.TabIndex = 5;
            this.cbxRe3_PgNo5.Text = " 5";
            // 
            // cbxRe3_PgNo4
            // 
            this.cbxRe3_PgNo4.AutoSize = true;
            this.cbxRe3_PgNo4.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe3_PgNo4.ForeColor = SystemColors.ControlText;
            this.cbxRe3_PgNo4.Location = new Point(22, 134);
            this.cbxRe3_PgNo4.Name = "cbxRe3_PgNo4";
            this.cbxRe3_PgNo4.Size = new Size(38, 17);
            this.cbxRe3_PgNo4.TabIndex = 4;
            this.cbxRe3_PgNo4.Text = " 4";
            // 
            // cbxRe3_PgNo3
            // 
            this.cbxRe3_PgNo3.AutoSize = true;
            this.cbxRe3_PgNo3.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe3_PgNo3.ForeColor = SystemColors.ControlText;
            this.cbxRe3_PgNo3.Location = new Point(22, 110);
            this.cbxRe3_PgNo3.Name = "cbxRe3_PgNo3";
            this.cbxRe3_PgNo3.Size = new Size(38, 17);
            this.cbxRe3_PgNo3.TabIndex = 3;
            this.cbxRe3_PgNo3.Text = " 3";
            // 
            // cbxRe3_PgNo2
            // 
            this.cbxRe3_PgNo2.AutoSize = true;
            this.cbxRe3_PgNo2.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe3_PgNo2.ForeColor = SystemColors.ControlText;
            this.cbxRe3_PgNo2.Location = new Point(22, 86);
            this.cbxRe3_PgNo2.Name = "cbxRe3_PgNo2";
            this.cbxRe3_PgNo2.Size = new Size(38, 17);
            this.cbxRe3_PgNo2.TabIndex = 2;
            this.cbxRe3_PgNo2.Text = " 2";
            // 
            // cbxRe3_PgNoAck
            // 
            this.cbxRe3_PgNoAck.AutoSize = true;
            this.cbxRe3_PgNoAck.Checked = true;
            this.cbxRe3_PgNoAck.CheckState = CheckState.Checked;
            this.cbxRe3_PgNoAck.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe3_PgNoAck.ForeColor = SystemColors.ControlText;
            this.cbxRe3_PgNoAck.Location = new Point(22, 37);
            this.cbxRe3_PgNoAck.Name = "cbxRe3_PgNoAck";
            this.cbxRe3_PgNoAck.Size = new Size(145, 17);
            this.cbxRe3_PgNoAck.TabIndex = 0;
            this.cbxRe3_PgNoAck.Text = "Acknowledgement";
            // 
            // tpRetFe4
            // 
            this.tpRetFe4.Controls.Add(this.gbxRE4_PgNo);
            this.tpRetFe4.Controls.Add(this.gbxRE4_PgOption);
            this.tpRetFe4.Location = new Point(4, 22);
            this.tpRetFe4.Name = "tpRetFe4";
            this.tpRetFe4.Size = new Size(388, 282);
            this.tpRetFe4.TabIndex = 35;
            this.tpRetFe4.Text = "Ret-Form # 4";
            this.tpRetFe4.UseVisualStyleBackColor = true;
            // 
            // gbxRE4_PgNo
            // 
            this.gbxRE4_PgNo.BackColor = Color.Linen;
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo19);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo18);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo9);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo8);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo17);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo16);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo15);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo14);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo13);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo12);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo11);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo10);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo1);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo7);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo6);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo5);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo4);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo3);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNo2);
            this.gbxRE4_PgNo.Controls.Add(this.cbxRe4_PgNoAck);
            this.gbxRE4_PgNo.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRE4_PgNo.ForeColor = SystemColors.HotTrack;
            this.gbxRE4_PgNo.Location = new Point(190, 9);
            this.gbxRE4_PgNo.Name = "gbxRE4_PgNo";
            this.gbxRE4_PgNo.Size = new Size(176, 264);
            this.gbxRE4_PgNo.TabIndex = 17;
            this.gbxRE4_PgNo.TabStop = false;
            this.gbxRE4_PgNo.Text = "Page Numbers";
            // 
            // cbxRe4_PgNo19
            // 
            this.cbxRe4_PgNo19.AutoSize = true;
            this.cbxRe4_PgNo19.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo19.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo19.Location = new Point(108, 222);
            this.cbxRe4_PgNo19.Name = "cbxRe4_PgNo19";
            this.cbxRe4_PgNo19.Size = new Size(46, 17);
            this.cbxRe4_PgNo19.TabIndex = 19;
            this.cbxRe4_PgNo19.Text = " 19";
            // 
            // cbxRe4_PgNo18
            // 
            this.cbxRe4_PgNo18.AutoSize = true;
            this.cbxRe4_PgNo18.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo18.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo18.Location = new Point(108, 200);
            this.cbxRe4_PgNo18.Name = "cbxRe4_PgNo18";
            this.cbxRe4_PgNo18.Size = new Size(46, 17);
            this.cbxRe4_PgNo18.TabIndex = 18;
            this.cbxRe4_PgNo18.Text = " 18";
            // 
            // cbxRe4_PgNo9
            // 
            this.cbxRe4_PgNo9.AutoSize = true;
            this.cbxRe4_PgNo9.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo9.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo9.Location = new Point(28, 222);
            this.cbxRe4_PgNo9.Name = "cbxRe4_PgNo9";
            this.cbxRe4_PgNo9.Size = new Size(38, 17);
            this.cbxRe4_PgNo9.TabIndex = 9;
            this.cbxRe4_PgNo9.Text = " 9";
            // 
            // cbxRe4_PgNo8
            // 
            this.cbxRe4_PgNo8.AutoSize = true;
            this.cbxRe4_PgNo8.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo8.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo8.Location = new Point(28, 200);
            this.cbxRe4_PgNo8.Name = "cbxRe4_PgNo8";
            this.cbxRe4_PgNo8.Size = new Size(38, 17);
            this.cbxRe4_PgNo8.TabIndex = 8;
            this.cbxRe4_PgNo8.Text = " 8";
            // 
            // cbxRe4_PgNo17
            // 
            this.cbxRe4_PgNo17.AutoSize = true;
            this.cbxRe4_PgNo17.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo17.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo17.Location = new Point(108, 178);
            this.cbxRe4_PgNo17.Name = "cbxRe4_PgNo17";
            this.cbxRe4_PgNo17.Size = new Size(46, 17);
            this.cbxRe4_PgNo17.TabIndex = 17;
            this.cbxRe4_PgNo17.Text = " 17";
            // 
            // cbxRe4_PgNo16
            // 
            this.cbxRe4_PgNo16.AutoSize = true;
            this.cbxRe4_PgNo16.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo16.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo16.Location = new Point(108, 156);
            this.cbxRe4_PgNo16.Name = "cbxRe4_PgNo16";
            this.cbxRe4_PgNo16.Size = new Size(46, 17);
            this.cbxRe4_PgNo16.TabIndex = 16;
            this.cbxRe4_PgNo16.Text = " 16";
            // 
            // cbxRe4_PgNo15
            // 
            this.cbxRe4_PgNo15.AutoSize = true;
            this.cbxRe4_PgNo15.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo15.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo15.Location = new Point(108, 134);
            this.cbxRe4_PgNo15.Name = "cbxRe4_PgNo15";
            this.cbxRe4_PgNo15.Size = new Size(46, 17);
            this.cbxRe4_PgNo15.TabIndex = 15;
            this.cbxRe4_PgNo15.Text = " 15";
            // 
            // cbxRe4_PgNo14
            // 
            this.cbxRe4_PgNo14.AutoSize = true;
            this.cbxRe4_PgNo14.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo14.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo14.Location = new Point(108, 112);
            this.cbxRe4_PgNo14.Name = "cbxRe4_PgNo14";
            this.cbxRe4_PgNo14.Size = new Size(46, 17);
            this.cbxRe4_PgNo14.TabIndex = 14;
            this.cbxRe4_PgNo14.Text = " 14";
            // 
            // cbxRe4_PgNo13
            // 
            this.cbxRe4_PgNo13.AutoSize = true;
            this.cbxRe4_PgNo13.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo13.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo13.Location = new Point(108, 90);
            this.cbxRe4_PgNo13.Name = "cbxRe4_PgNo13";
            this.cbxRe4_PgNo13.Size = new Size(46, 17);
            this.cbxRe4_PgNo13.TabIndex = 13;
            this.cbxRe4_PgNo13.Text = " 13";
            // 
            // cbxRe4_PgNo12
            // 
            this.cbxRe4_PgNo12.AutoSize = true;
            this.cbxRe4_PgNo12.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo12.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo12.Location = new Point(108, 68);
            this.cbxRe4_PgNo12.Name = "cbxRe4_PgNo12";
            this.cbxRe4_PgNo12.Size = new Size(46, 17);
            this.cbxRe4_PgNo12.TabIndex = 12;
            this.cbxRe4_PgNo12.Text = " 12";
            // 
            // cbxRe4_PgNo11
            // 
            this.cbxRe4_PgNo11.AutoSize = true;
            this.cbxRe4_PgNo11.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo11.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo11.Location = new Point(108, 46);
            this.cbxRe4_PgNo11.Name = "cbxRe4_PgNo11";
            this.cbxRe4_PgNo11.Size = new Size(46, 17);
            this.cbxRe4_PgNo11.TabIndex = 11;
            this.cbxRe4_PgNo11.Text = " 11";
            // 
            // cbxRe4_PgNo10
            // 
            this.cbxRe4_PgNo10.AutoSize = true;
            this.cbxRe4_PgNo10.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo10.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo10.Location = new Point(28, 244);
            this.cbxRe4_PgNo10.Name = "cbxRe4_PgNo10";
            this.cbxRe4_PgNo10.Size = new Size(46, 17);
            this.cbxRe4_PgNo10.TabIndex = 10;
            this.cbxRe4_PgNo10.Text = " 10";
            // 
            // cbxRe4_PgNo1
            // 
            this.cbxRe4_PgNo1.AutoSize = true;
            this.cbxRe4_PgNo1.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo1.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo1.Location = new Point(28, 46);
            this.cbxRe4_PgNo1.Name = "cbxRe4_PgNo1";
            this.cbxRe4_PgNo1.Size = new Size(38, 17);
            this.cbxRe4_PgNo1.TabIndex = 1;
            this.cbxRe4_PgNo1.Text = " 1";
            // 
            // cbxRe4_PgNo7
            // 
            this.cbxRe4_PgNo7.AutoSize = true;
            this.cbxRe4_PgNo7.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo7.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo7.Location = new Point(28, 178);
            this.cbxRe4_PgNo7.Name = "cbxRe4_PgNo7";
            this.cbxRe4_PgNo7.Size = new Size(38, 17);
            this.cbxRe4_PgNo7.TabIndex = 7;
            this.cbxRe4_PgNo7.Text = " 7";
            // 
            // cbxRe4_PgNo6
            // 
            this.cbxRe4_PgNo6.AutoSize = true;
            this.cbxRe4_PgNo6.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo6.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo6.Location = new Point(28, 156);
            this.cbxRe4_PgNo6.Name = "cbxRe4_PgNo6";
            this.cbxRe4_PgNo6.Size = new Size(38, 17);
            this.cbxRe4_PgNo6.TabIndex = 6;
            this.cbxRe4_PgNo6.Text = " 6";
            // 
            // cbxRe4_PgNo5
            // 
            this.cbxRe4_PgNo5.AutoSize = true;
            this.cbxRe4_PgNo5.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo5.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo5.Location = new Point(28, 134);
            this.cbxRe4_PgNo5.Name = "cbxRe4_PgNo5";
            this.cbxRe4_PgNo5.Size = new Size(38, 17);
            this.cbxRe4_PgNo5.TabIndex = 5;
            this.cbxRe4_PgNo5.Text = " 5";
            // 
            // cbxRe4_PgNo4
            // 
            this.cbxRe4_PgNo4.AutoSize = true;
            this.cbxRe4_PgNo4.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo4.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo4.Location = new Point(28, 112);
            this.cbxRe4_PgNo4.Name = "cbxRe4_PgNo4";
            this.cbxRe4_PgNo4.Size = new Size(38, 17);
            this.cbxRe4_PgNo4.TabIndex = 4;
            this.cbxRe4_PgNo4.Text = " 4";
            // 
            // cbxRe4_PgNo3
            // 
            this.cbxRe4_PgNo3.AutoSize = true;
            this.cbxRe4_PgNo3.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo3.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo3.Location = new Point(28, 90);
            this.cbxRe4_PgNo3.Name = "cbxRe4_PgNo3";
            this.cbxRe4_PgNo3.Size = new Size(38, 17);
            this.cbxRe4_PgNo3.TabIndex = 3;
            this.cbxRe4_PgNo3.Text = " 3";
            // 
            // cbxRe4_PgNo2
            // 
            this.cbxRe4_PgNo2.AutoSize = true;
            this.cbxRe4_PgNo2.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNo2.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNo2.Location = new Point(28, 68);
            this.cbxRe4_PgNo2.Name = "cbxRe4_PgNo2";
            this.cbxRe4_PgNo2.Size = new Size(38, 17);
            this.cbxRe4_PgNo2.TabIndex = 2;
            this.cbxRe4_PgNo2.Text = " 2";
            // 
            // cbxRe4_PgNoAck
            // 
            this.cbxRe4_PgNoAck.AutoSize = true;
            this.cbxRe4_PgNoAck.Checked = true;
            this.cbxRe4_PgNoAck.CheckState = CheckState.Checked;
            this.cbxRe4_PgNoAck.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe4_PgNoAck.ForeColor = SystemColors.ControlText;
            this.cbxRe4_PgNoAck.Location = new Point(28, 24);
            this.cbxRe4_PgNoAck.Name = "cbxRe4_PgNoAck";
            this.cbxRe4_PgNoAck.Size = new Size(145, 17);
            this.cbxRe4_PgNoAck.TabIndex = 0;
            this.cbxRe4_PgNoAck.Text = "Acknowledgement";
            // 
            // gbxRE4_PgOption
            // 
            this.gbxRE4_PgOption.BackColor = Color.Bisque;
            this.gbxRE4_PgOption.Controls.Add(this.rbRe4_PgOptionOdd);
            this.gbxRE4_PgOption.Controls.Add(this.rbRe4_PgOptionEven);
            this.gbxRE4_PgOption.Controls.Add(this.rbRe4_PgOptionAll);
            this.gbxRE4_PgOption.Controls.Add(this.rbRe4_PgOptionMultiple);
            this.gbxRE4_PgOption.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRE4_PgOption.ForeColor = SystemColors.HotTrack;
            this.gbxRE4_PgOption.Location = new Point(22, 68);
            this.gbxRE4_PgOption.Name = "gbxRE4_PgOption";
            this.gbxRE4_PgOption.Size = new Size(133, 152);
            this.gbxRE4_PgOption.TabIndex = 16;
            this.gbxRE4_PgOption.TabStop = false;
            this.gbxRE4_PgOption.Text = "Select";
            // 
            // rbRe4_PgOptionOdd
            // 
            this.rbRe4_PgOptionOdd.AutoSize = true;
            this.rbRe4_PgOptionOdd.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe4_PgOptionOdd.ForeColor = SystemColors.ControlText;
            this.rbRe4_PgOptionOdd.Location = new Point(8, 122);
            this.rbRe4_PgOptionOdd.Name = "rbRe4_PgOptionOdd";
            this.rbRe4_PgOptionOdd.Size = new Size(93, 17);
            this.rbRe4_PgOptionOdd.TabIndex = 3;
            this.rbRe4_PgOptionOdd.Text = "Odd Pages";
            this.rbRe4_PgOptionOdd.CheckedChanged += new System.EventHandler(this.ccRe4_SelectPgOptn);
            // 
            // rbRe4_PgOptionEven
            // 
            this.rbRe4_PgOptionEven.AutoSize = true;
            this.rbRe4_PgOptionEven.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe4_PgOptionEven.ForeColor = SystemColors.ControlText;
            this.rbRe4_PgOptionEven.Location = new Point(8, 94);
            this.rbRe4_PgOptionEven.Name = "rbRe4_PgOptionEven";
            this.rbRe4_PgOptionEven.Size = new Size(100, 17);
            this.rbRe4_PgOptionEven.TabIndex = 2;
            this.rbRe4_PgOptionEven.Text = "Even Pages";
            this.rbRe4_PgOptionEven.CheckedChanged += new System.EventHandler(this.ccRe4_SelectPgOptn);
            // 
            // rbRe4_PgOptionAll
            // 
            this.rbRe4_PgOptionAll.AutoSize = true;
            this.rbRe4_PgOptionAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe4_PgOptionAll.ForeColor = SystemColors.ControlText;
            this.rbRe4_PgOptionAll.Location = new Point(8, 63);
            this.rbRe4_PgOptionAll.Name = "rbRe4_PgOptionAll";
            this.rbRe4_PgOptionAll.Size = new Size(85, 17);
            this.rbRe4_PgOptionAll.TabIndex = 1;
            this.rbRe4_PgOptionAll.Text = "All Pages";
            this.rbRe4_PgOptionAll.CheckedChanged += new System.EventHandler(this.ccRe4_SelectPgOptn);
            // 
            // rbRe4_PgOptionMultiple
            // 
            this.rbRe4_PgOptionMultiple.AutoSize = true;
            this.rbRe4_PgOptionMultiple.Checked = true;
            this.rbRe4_PgOptionMultiple.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe4_PgOptionMultiple.ForeColor = SystemColors.ControlText;
            this.rbRe4_PgOptionMultiple.Location = new Point(8, 32);
            this.rbRe4_PgOptionMultiple.Name = "rbRe4_PgOptionMultiple";
            this.rbRe4_PgOptionMultiple.Size = new Size(119, 17);
            this.rbRe4_PgOptionMultiple.TabIndex = 0;
            this.rbRe4_PgOptionMultiple.TabStop = true;
            this.rbRe4_PgOptionMultiple.Text = "Multiple Pages";
            this.rbRe4_PgOptionMultiple.CheckedChanged += new System.EventHandler(this.ccRe4_SelectPgOptn);
            // 
            // tpRetFe5
            // 
            this.tpRetFe5.Controls.Add(this.gbxRE5_PgNo);
            this.tpRetFe5.Controls.Add(this.gbxRE5_PgOption);
            this.tpRetFe5.Location = new Point(4, 22);
            this.tpRetFe5.Name = "tpRetFe5";
            this.tpRetFe5.Size = new Size(388, 282);
            this.tpRetFe5.TabIndex = 36;
            this.tpRetFe5.Text = "Ret-Form # 5";
            this.tpRetFe5.UseVisualStyleBackColor = true;
            // 
            // gbxRE5_PgNo
            // 
            this.gbxRE5_PgNo.BackColor = Color.Linen;
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo20);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo19);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo18);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo17);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo16);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo15);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo14);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo13);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo12);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo11);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo1);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo10);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo9);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo8);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo7);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo6);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo5);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo4);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo3);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNo2);
            this.gbxRE5_PgNo.Controls.Add(this.cbxRe5_PgNoAck);
            this.gbxRE5_PgNo.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRE5_PgNo.ForeColor = SystemColors.HotTrack;
            this.gbxRE5_PgNo.Location = new Point(190, 7);
            this.gbxRE5_PgNo.Name = "gbxRE5_PgNo";
            this.gbxRE5_PgNo.Size = new Size(176, 269);
            this.gbxRE5_PgNo.TabIndex = 19;
            this.gbxRE5_PgNo.TabStop = false;
            this.gbxRE5_PgNo.Text = "Page Numbers";
            // 
            // cbxRe5_PgNo20
            // 
            this.cbxRe5_PgNo20.AutoSize = true;
            this.cbxRe5_PgNo20.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo20.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo20.Location = new Point(109, 210);
            this.cbxRe5_PgNo20.Name = "cbxRe5_PgNo20";
            this.cbxRe5_PgNo20.Size = new Size(46, 17);
            this.cbxRe5_PgNo20.TabIndex = 20;
            this.cbxRe5_PgNo20.Text = " 20";
            // 
            // cbxRe5_PgNo19
            // 
            this.cbxRe5_PgNo19.AutoSize = true;
            this.cbxRe5_PgNo19.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo19.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo19.Location = new Point(109, 189);
            this.cbxRe5_PgNo19.Name = "cbxRe5_PgNo19";
            this.cbxRe5_PgNo19.Size = new Size(46, 17);
            this.cbxRe5_PgNo19.TabIndex = 19;
            this.cbxRe5_PgNo19.Text = " 19";
            // 
            // cbxRe5_PgNo18
            // 
            this.cbxRe5_PgNo18.AutoSize = true;
            this.cbxRe5_PgNo18.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo18.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo18.Location = new Point(109, 168);
            this.cbxRe5_PgNo18.Name = "cbxRe5_PgNo18";
            this.cbxRe5_PgNo18.Size = new Size(46, 17);
            this.cbxRe5_PgNo18.TabIndex = 18;
            this.cbxRe5_PgNo18.Text = " 18";
            // 
            // cbxRe5_PgNo17
            // 
            this.cbxRe5_PgNo17.AutoSize = true;
            this.cbxRe5_PgNo17.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo17.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo17.Location = new Point(109, 147);
            this.cbxRe5_PgNo17.Name = "cbxRe5_PgNo17";
            this.cbxRe5_PgNo17.Size = new Size(46, 17);
            this.cbxRe5_PgNo17.TabIndex = 17;
            this.cbxRe5_PgNo17.Text = " 17";
            // 
            // cbxRe5_PgNo16
            // 
            this.cbxRe5_PgNo16.AutoSize = true;
            this.cbxRe5_PgNo16.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo16.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo16.Location = new Point(109, 126);
            this.cbxRe5_PgNo16.Name = "cbxRe5_PgNo16";
            this.cbxRe5_PgNo16.Size = new Size(46, 17);
            this.cbxRe5_PgNo16.TabIndex = 16;
            this.cbxRe5_PgNo16.Text = " 16";
            // 
            // cbxRe5_PgNo15
            // 
            this.cbxRe5_PgNo15.AutoSize = true;
            this.cbxRe5_PgNo15.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo15.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo15.Location = new Point(109, 105);
            this.cbxRe5_PgNo15.Name = "cbxRe5_PgNo15";
            this.cbxRe5_PgNo15.Size = new Size(46, 17);
            this.cbxRe5_PgNo15.TabIndex = 15;
            this.cbxRe5_PgNo15.Text = " 15";
            // 
            // cbxRe5_PgNo14
            // 
            this.cbxRe5_PgNo14.AutoSize = true;
            this.cbxRe5_PgNo14.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo14.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo14.Location = new Point(109, 84);
            this.cbxRe5_PgNo14.Name = "cbxRe5_PgNo14";
            this.cbxRe5_PgNo14.Size = new Size(46, 17);
            this.cbxRe5_PgNo14.TabIndex = 14;
            this.cbxRe5_PgNo14.Text = " 14";
            // 
            // cbxRe5_PgNo13
            // 
            this.cbxRe5_PgNo13.AutoSize = true;
            this.cbxRe5_PgNo13.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo13.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo13.Location = new Point(109, 63);
            this.cbxRe5_PgNo13.Name = "cbxRe5_PgNo13";
            this.cbxRe5_PgNo13.Size = new Size(46, 17);
            this.cbxRe5_PgNo13.TabIndex = 13;
            this.cbxRe5_PgNo13.Text = " 13";
            // 
            // cbxRe5_PgNo12
            // 
            this.cbxRe5_PgNo12.AutoSize = true;
            this.cbxRe5_PgNo12.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo12.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo12.Location = new Point(109, 42);
            this.cbxRe5_PgNo12.Name = "cbxRe5_PgNo12";
            this.cbxRe5_PgNo12.Size = new Size(46, 17);
            this.cbxRe5_PgNo12.TabIndex = 12;
            this.cbxRe5_PgNo12.Text = " 12";
            // 
            // cbxRe5_PgNo11
            // 
            this.cbxRe5_PgNo11.AutoSize = true;
            this.cbxRe5_PgNo11.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo11.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo11.Location = new Point(28, 251);
            this.cbxRe5_PgNo11.Name = "cbxRe5_PgNo11";
            this.cbxRe5_PgNo11.Size = new Size(46, 17);
            this.cbxRe5_PgNo11.TabIndex = 11;
            this.cbxRe5_PgNo11.Text = " 11";
            // 
            // cbxRe5_PgNo1
            // 
            this.cbxRe5_PgNo1.AutoSize = true;
            this.cbxRe5_PgNo1.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo1.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo1.Location = new Point(28, 42);
            this.cbxRe5_PgNo1.Name = "cbxRe5_PgNo1";
            this.cbxRe5_PgNo1.Size = new Size(38, 17);
            this.cbxRe5_PgNo1.TabIndex = 1;
            this.cbxRe5_PgNo1.Text = " 1";
            // 
            // cbxRe5_PgNo10
            // 
            this.cbxRe5_PgNo10.AutoSize = true;
            this.cbxRe5_PgNo10.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo10.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo10.Location = new Point(28, 231);
            this.cbxRe5_PgNo10.Name = "cbxRe5_PgNo10";
            this.cbxRe5_PgNo10.Size = new Size(46, 17);
            this.cbxRe5_PgNo10.TabIndex = 10;
            this.cbxRe5_PgNo10.Text = " 10";
            // 
            // cbxRe5_PgNo9
            // 
            this.cbxRe5_PgNo9.AutoSize = true;
            this.cbxRe5_PgNo9.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo9.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo9.Location = new Point(28, 210);
            this.cbxRe5_PgNo9.Name = "cbxRe5_PgNo9";
            this.cbxRe5_PgNo9.Size = new Size(38, 17);
            this.cbxRe5_PgNo9.TabIndex = 9;
            this.cbxRe5_PgNo9.Text = " 9";
            // 
            // cbxRe5_PgNo8
            // 
            this.cbxRe5_PgNo8.AutoSize = true;
            this.cbxRe5_PgNo8.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo8.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo8.Location = new Point(28, 189);
            this.cbxRe5_PgNo8.Name = "cbxRe5_PgNo8";
            this.cbxRe5_PgNo8.Size = new Size(38, 17);
            this.cbxRe5_PgNo8.TabIndex = 8;
            this.cbxRe5_PgNo8.Text = " 8";
            // 
            // cbxRe5_PgNo7
            // 
            this.cbxRe5_PgNo7.AutoSize = true;
            this.cbxRe5_PgNo7.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo7.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo7.Location = new Point(28, 168);
            this.cbxRe5_PgNo7.Name = "cbxRe5_PgNo7";
            this.cbxRe5_PgNo7.Size = new Size(38, 17);
            this.cbxRe5_PgNo7.TabIndex = 7;
            this.cbxRe5_PgNo7.Text = " 7";
            // 
            // cbxRe5_PgNo6
            // 
            this.cbxRe5_PgNo6.AutoSize = true;
            this.cbxRe5_PgNo6.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo6.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo6.Location = new Point(28, 147);
            this.cbxRe5_PgNo6.Name = "cbxRe5_PgNo6";
            this.cbxRe5_PgNo6.Size = new Size(38, 17);
            this.cbxRe5_PgNo6.TabIndex = 6;
            this.cbxRe5_PgNo6.Text = " 6";
            // 
            // cbxRe5_PgNo5
            // 
            this.cbxRe5_PgNo5.AutoSize = true;
            this.cbxRe5_PgNo5.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo5.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo5.Location = new Point(28, 126);
            this.cbxRe5_PgNo5.Name = "cbxRe5_PgNo5";
            this.cbxRe5_PgNo5.Size = new Size(38, 17);
            this.cbxRe5_PgNo5.TabIndex = 5;
            this.cbxRe5_PgNo5.Text = " 5";
            // 
            // cbxRe5_PgNo4
            // 
            this.cbxRe5_PgNo4.AutoSize = true;
            this.cbxRe5_PgNo4.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo4.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo4.Location = new Point(28, 105);
            this.cbxRe5_PgNo4.Name = "cbxRe5_PgNo4";
            this.cbxRe5_PgNo4.Size = new Size(38, 17);
            this.cbxRe5_PgNo4.TabIndex = 4;
            this.cbxRe5_PgNo4.Text = " 4";
            // 
            // cbxRe5_PgNo3
            // 
            this.cbxRe5_PgNo3.AutoSize = true;
            this.cbxRe5_PgNo3.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo3.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo3.Location = new Point(28, 84);
            this.cbxRe5_PgNo3.Name = "cbxRe5_PgNo3";
            this.cbxRe5_PgNo3.Size = new Size(38, 17);
            this.cbxRe5_PgNo3.TabIndex = 3;
            this.cbxRe5_PgNo3.Text = " 3";
            // 
            // cbxRe5_PgNo2
            // 
            this.cbxRe5_PgNo2.AutoSize = true;
            this.cbxRe5_PgNo2.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNo2.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNo2.Location = new Point(28, 63);
            this.cbxRe5_PgNo2.Name = "cbxRe5_PgNo2";
            this.cbxRe5_PgNo2.Size = new Size(38, 17);
            this.cbxRe5_PgNo2.TabIndex = 2;
            this.cbxRe5_PgNo2.Text = " 2";
            // 
            // cbxRe5_PgNoAck
            // 
            this.cbxRe5_PgNoAck.AutoSize = true;
            this.cbxRe5_PgNoAck.Checked = true;
            this.cbxRe5_PgNoAck.CheckState = CheckState.Checked;
            this.cbxRe5_PgNoAck.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe5_PgNoAck.ForeColor = SystemColors.ControlText;
            this.cbxRe5_PgNoAck.Location = new Point(28, 21);
            this.cbxRe5_PgNoAck.Name = "cbxRe5_PgNoAck";
            this.cbxRe5_PgNoAck.Size = new Size(145, 17);
            this.cbxRe5_PgNoAck.TabIndex = 0;
            this.cbxRe5_PgNoAck.Text = "Acknowledgement";
            // 
            // gbxRE5_PgOption
            // 
            this.gbxRE5_PgOption.BackColor = Color.Bisque;
            this.gbxRE5_PgOption.Controls.Add(this.rbRe5_PgOptionOdd);
            this.gbxRE5_PgOption.Controls.Add(this.rbRe5_PgOptionEven);
            this.gbxRE5_PgOption.Controls.Add(this.rbRe5_PgOptionAll);
            this.gbxRE5_PgOption.Controls.Add(this.rbRe5_PgOptionMultiple);
            this.gbxRE5_PgOption.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRE5_PgOption.ForeColor = SystemColors.HotTrack;
            this.gbxRE5_PgOption.Location = new Point(22, 68);
            this.gbxRE5_PgOption.Name = "gbxRE5_PgOption";
            this.gbxRE5_PgOption.Size = new Size(133, 152);
            this.gbxRE5_PgOption.TabIndex = 18;
            this.gbxRE5_PgOption.TabStop = false;
            this.gbxRE5_PgOption.Text = "Select";
            // 
            // rbRe5_PgOptionOdd
            // 
            this.rbRe5_PgOptionOdd.AutoSize = true;
            this.rbRe5_PgOptionOdd.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe5_PgOptionOdd.ForeColor = SystemColors.ControlText;
            this.rbRe5_PgOptionOdd.Location = new Point(8, 122);
            this.rbRe5_PgOptionOdd.Name = "rbRe5_PgOptionOdd";
            this.rbRe5_PgOptionOdd.Size = new Size(93, 17);
            this.rbRe5_PgOptionOdd.TabIndex = 3;
            this.rbRe5_PgOptionOdd.Text = "Odd Pages";
            this.rbRe5_PgOptionOdd.CheckedChanged += new System.EventHandler(this.ccRe5_SelectPgOptn);
            // 
            // rbRe5_PgOptionEven
            // 
            this.rbRe5_PgOptionEven.AutoSize = true;
            this.rbRe5_PgOptionEven.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe5_PgOptionEven.ForeColor = SystemColors.ControlText;
            this.rbRe5_PgOptionEven.Location = new Point(8, 94);
            this.rbRe5_PgOptionEven.Name = "rbRe5_PgOptionEven";
            this.rbRe5_PgOptionEven.Size = new Size(100, 17);
            this.rbRe5_PgOptionEven.TabIndex = 2;
            this.rbRe5_PgOptionEven.Text = "Even Pages";
            this.rbRe5_PgOptionEven.CheckedChanged += new System.EventHandler(this.ccRe5_SelectPgOptn);
            // 
            // rbRe5_PgOptionAll
            // 
            this.rbRe5_PgOptionAll.AutoSize = true;
            this.rbRe5_PgOptionAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe5_PgOptionAll.ForeColor = SystemColors.ControlText;
            this.rbRe5_PgOptionAll.Location = new Point(8, 63);
            this.rbRe5_PgOptionAll.Name = "rbRe5_PgOptionAll";
            this.rbRe5_PgOptionAll.Size = new Size(85, 17);
            this.rbRe5_PgOptionAll.TabIndex = 1;
            this.rbRe5_PgOptionAll.Text = "All Pages";
            this.rbRe5_PgOptionAll.CheckedChanged += new System.EventHandler(this.ccRe5_SelectPgOptn);
            // 
            // rbRe5_PgOptionMultiple
            // 
            this.rbRe5_PgOptionMultiple.AutoSize = true;
            this.rbRe5_PgOptionMultiple.Checked = true;
            this.rbRe5_PgOptionMultiple.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe5_PgOptionMultiple.ForeColor = SystemColors.ControlText;
            this.rbRe5_PgOptionMultiple.Location = new Point(8, 32);
            this.rbRe5_PgOptionMultiple.Name = "rbRe5_PgOptionMultiple";
            this.rbRe5_PgOptionMultiple.Size = new Size(119, 17);
            this.rbRe5_PgOptionMultiple.TabIndex = 0;
            this.rbRe5_PgOptionMultiple.TabStop = true;
            this.rbRe5_PgOptionMultiple.Text = "Multiple Pages";
            this.rbRe5_PgOptionMultiple.CheckedChanged += new System.EventHandler(this.ccRe5_SelectPgOptn);
            // 
            // tpRetFe6
            // 
            this.tpRetFe6.Controls.Add(this.gbxRE6_PgNo);
            this.tpRetFe6.Controls.Add(this.gbxRE6_PgOption);
            this.tpRetFe6.Location = new Point(4, 22);
            this.tpRetFe6.Name = "tpRetFe6";
            this.tpRetFe6.Size = new Size(388, 282);
            this.tpRetFe6.TabIndex = 37;
            this.tpRetFe6.Text = "Ret-Form # 6";
            this.tpRetFe6.UseVisualStyleBackColor = true;
            // 
            // gbxRE6_PgNo
            // 
            this.gbxRE6_PgNo.BackColor = Color.Linen;
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo23);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo22);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo21);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo20);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo19);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo18);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo17);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo16);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo15);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo14);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo13);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo12);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo11);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo1);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo10);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo9);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo8);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo7);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo6);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo5);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo4);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo3);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNo2);
            this.gbxRE6_PgNo.Controls.Add(this.cbxRe6_PgNoAck);
            this.gbxRE6_PgNo.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRE6_PgNo.ForeColor = SystemColors.HotTrack;
            this.gbxRE6_PgNo.Location = new Point(174, 12);
            this.gbxRE6_PgNo.Name = "gbxRE6_PgNo";
            this.gbxRE6_PgNo.Size = new Size(199, 262);
            this.gbxRE6_PgNo.TabIndex = 21;
            this.gbxRE6_PgNo.TabStop = false;
            this.gbxRE6_PgNo.Text = "Page Numbers";
            // 
            // cbxRe6_PgNo23
            // 
            this.cbxRe6_PgNo23.AutoSize = true;
            this.cbxRe6_PgNo23.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo23.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo23.Location = new Point(133, 88);
            this.cbxRe6_PgNo23.Name = "cbxRe6_PgNo23";
            this.cbxRe6_PgNo23.Size = new Size(46, 17);
            this.cbxRe6_PgNo23.TabIndex = 23;
            this.cbxRe6_PgNo23.Text = " 23";
            // 
            // cbxRe6_PgNo22
            // 
            this.cbxRe6_PgNo22.AutoSize = true;
            this.cbxRe6_PgNo22.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo22.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo22.Location = new Point(133, 67);
            this.cbxRe6_PgNo22.Name = "cbxRe6_PgNo22";
            this.cbxRe6_PgNo22.Size = new Size(46, 17);
            this.cbxRe6_PgNo22.TabIndex = 22;
            this.cbxRe6_PgNo22.Text = " 22";
            // 
            // cbxRe6_PgNo21
            // 
            this.cbxRe6_PgNo21.AutoSize = true;
            this.cbxRe6_PgNo21.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo21.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo21.Location = new Point(133, 46);
            this.cbxRe6_PgNo21.Name = "cbxRe6_PgNo21";
            this.cbxRe6_PgNo21.Size = new Size(46, 17);
            this.cbxRe6_PgNo21.TabIndex = 21;
            this.cbxRe6_PgNo21.Text = " 21";
            // 
            // cbxRe6_PgNo20
            // 
            this.cbxRe6_PgNo20.AutoSize = true;
            this.cbxRe6_PgNo20.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo20.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo20.Location = new Point(72, 235);
            this.cbxRe6_PgNo20.Name = "cbxRe6_PgNo20";
            this.cbxRe6_PgNo20.Size = new Size(46, 17);
            this.cbxRe6_PgNo20.TabIndex = 20;
            this.cbxRe6_PgNo20.Text = " 20";
            // 
            // cbxRe6_PgNo19
            // 
            this.cbxRe6_PgNo19.AutoSize = true;
            this.cbxRe6_PgNo19.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo19.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo19.Location = new Point(72, 214);
            this.cbxRe6_PgNo19.Name = "cbxRe6_PgNo19";
            this.cbxRe6_PgNo19.Size = new Size(46, 17);
            this.cbxRe6_PgNo19.TabIndex = 19;
            this.cbxRe6_PgNo19.Text = " 19";
            // 
            // cbxRe6_PgNo18
            // 
            this.cbxRe6_PgNo18.AutoSize = true;
            this.cbxRe6_PgNo18.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo18.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo18.Location = new Point(72, 193);
            this.cbxRe6_PgNo18.Name = "cbxRe6_PgNo18";
            this.cbxRe6_PgNo18.Size = new Size(46, 17);
            this.cbxRe6_PgNo18.TabIndex = 18;
            this.cbxRe6_PgNo18.Text = " 18";
            // 
            // cbxRe6_PgNo17
            // 
            this.cbxRe6_PgNo17.AutoSize = true;
            this.cbxRe6_PgNo17.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo17.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo17.Location = new Point(72, 172);
            this.cbxRe6_PgNo17.Name = "cbxRe6_PgNo17";
            this.cbxRe6_PgNo17.Size = new Size(46, 17);
            this.cbxRe6_PgNo17.TabIndex = 17;
            this.cbxRe6_PgNo17.Text = " 17";
            // 
            // cbxRe6_PgNo16
            // 
            this.cbxRe6_PgNo16.AutoSize = true;
            this.cbxRe6_PgNo16.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo16.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo16.Location = new Point(72, 151);
            this.cbxRe6_PgNo16.Name = "cbxRe6_PgNo16";
            this.cbxRe6_PgNo16.Size = new Size(46, 17);
            this.cbxRe6_PgNo16.TabIndex = 16;
            this.cbxRe6_PgNo16.Text = " 16";
            // 
            // cbxRe6_PgNo15
            // 
            this.cbxRe6_PgNo15.AutoSize = true;
            this.cbxRe6_PgNo15.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo15.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo15.Location = new Point(72, 130);
            this.cbxRe6_PgNo15.Name = "cbxRe6_PgNo15";
            this.cbxRe6_PgNo15.Size = new Size(46, 17);
            this.cbxRe6_PgNo15.TabIndex = 15;
            this.cbxRe6_PgNo15.Text = " 15";
            // 
            // cbxRe6_PgNo14
            // 
            this.cbxRe6_PgNo14.AutoSize = true;
            this.cbxRe6_PgNo14.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo14.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo14.Location = new Point(72, 109);
            this.cbxRe6_PgNo14.Name = "cbxRe6_PgNo14";
            this.cbxRe6_PgNo14.Size = new Size(46, 17);
            this.cbxRe6_PgNo14.TabIndex = 14;
            this.cbxRe6_PgNo14.Text = " 14";
            // 
            // cbxRe6_PgNo13
            // 
            this.cbxRe6_PgNo13.AutoSize = true;
            this.cbxRe6_PgNo13.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo13.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo13.Location = new Point(72, 88);
            this.cbxRe6_PgNo13.Name = "cbxRe6_PgNo13";
            this.cbxRe6_PgNo13.Size = new Size(46, 17);
            this.cbxRe6_PgNo13.TabIndex = 13;
            this.cbxRe6_PgNo13.Text = " 13";
            // 
            // cbxRe6_PgNo12
            // 
            this.cbxRe6_PgNo12.AutoSize = true;
            this.cbxRe6_PgNo12.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo12.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo12.Location = new Point(72, 67);
            this.cbxRe6_PgNo12.Name = "cbxRe6_PgNo12";
            this.cbxRe6_PgNo12.Size = new Size(46, 17);
            this.cbxRe6_PgNo12.TabIndex = 12;
            this.cbxRe6_PgNo12.Text = " 12";
            // 
            // cbxRe6_PgNo11
            // 
            this.cbxRe6_PgNo11.AutoSize = true;
            this.cbxRe6_PgNo11.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo11.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo11.Location = new Point(72, 46);
            this.cbxRe6_PgNo11.Name = "cbxRe6_PgNo11";
            this.cbxRe6_PgNo11.Size = new Size(46, 17);
            this.cbxRe6_PgNo11.TabIndex = 11;
            this.cbxRe6_PgNo11.Text = " 11";
            // 
            // cbxRe6_PgNo1
            // 
            this.cbxRe6_PgNo1.AutoSize = true;
            this.cbxRe6_PgNo1.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo1.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo1.Location = new Point(11, 46);
            this.cbxRe6_PgNo1.Name = "cbxRe6_PgNo1";
            this.cbxRe6_PgNo1.Size = new Size(38, 17);
            this.cbxRe6_PgNo1.TabIndex = 1;
            this.cbxRe6_PgNo1.Text = " 1";
            // 
            // cbxRe6_PgNo10
            // 
            this.cbxRe6_PgNo10.AutoSize = true;
            this.cbxRe6_PgNo10.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo10.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo10.Location = new Point(11, 235);
            this.cbxRe6_PgNo10.Name = "cbxRe6_PgNo10";
            this.cbxRe6_PgNo10.Size = new Size(46, 17);
            this.cbxRe6_PgNo10.TabIndex = 10;
            this.cbxRe6_PgNo10.Text = " 10";
            // 
            // cbxRe6_PgNo9
            // 
            this.cbxRe6_PgNo9.AutoSize = true;
            this.cbxRe6_PgNo9.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo9.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo9.Location = new Point(11, 214);
            this.cbxRe6_PgNo9.Name = "cbxRe6_PgNo9";
            this.cbxRe6_PgNo9.Size = new Size(38, 17);
            this.cbxRe6_PgNo9.TabIndex = 9;
            this.cbxRe6_PgNo9.Text = " 9";
            // 
            // cbxRe6_PgNo8
            // 
            this.cbxRe6_PgNo8.AutoSize = true;
            this.cbxRe6_PgNo8.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo8.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo8.Location = new Point(11, 193);
            this.cbxRe6_PgNo8.Name = "cbxRe6_PgNo8";
            this.cbxRe6_PgNo8.Size = new Size(38, 17);
            this.cbxRe6_PgNo8.TabIndex = 8;
            this.cbxRe6_PgNo8.Text = " 8";
            // 
            // cbxRe6_PgNo7
            // 
            this.cbxRe6_PgNo7.AutoSize = true;
            this.cbxRe6_PgNo7.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo7.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo7.Location = new Point(11, 172);
            this.cbxRe6_PgNo7.Name = "cbxRe6_PgNo7";
            this.cbxRe6_PgNo7.Size = new Size(38, 17);
            this.cbxRe6_PgNo7.TabIndex = 7;
            this.cbxRe6_PgNo7.Text = " 7";
            // 
            // cbxRe6_PgNo6
            // 
            this.cbxRe6_PgNo6.AutoSize = true;
            this.cbxRe6_PgNo6.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo6.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo6.Location = new Point(11, 151);
            this.cbxRe6_PgNo6.Name = "cbxRe6_PgNo6";
            this.cbxRe6_PgNo6.Size = new Size(38, 17);
            this.cbxRe6_PgNo6.TabIndex = 6;
            this.cbxRe6_PgNo6.Text = " 6";
            // 
            // cbxRe6_PgNo5
            // 
            this.cbxRe6_PgNo5.AutoSize = true;
            this.cbxRe6_PgNo5.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo5.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo5.Location = new Point(11, 130);
            this.cbxRe6_PgNo5.Name = "cbxRe6_PgNo5";
            this.cbxRe6_PgNo5.Size = new Size(38, 17);
            this.cbxRe6_PgNo5.TabIndex = 5;
            this.cbxRe6_PgNo5.Text = " 5";
            // 
            // cbxRe6_PgNo4
            // 
            this.cbxRe6_PgNo4.AutoSize = true;
            this.cbxRe6_PgNo4.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo4.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo4.Location = new Point(11, 109);
            this.cbxRe6_PgNo4.Name = "cbxRe6_PgNo4";
            this.cbxRe6_PgNo4.Size = new Size(38, 17);
            this.cbxRe6_PgNo4.TabIndex = 4;
            this.cbxRe6_PgNo4.Text = " 4";
            // 
            // cbxRe6_PgNo3
            // 
            this.cbxRe6_PgNo3.AutoSize = true;
            this.cbxRe6_PgNo3.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo3.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo3.Location = new Point(11, 88);
            this.cbxRe6_PgNo3.Name = "cbxRe6_PgNo3";
            this.cbxRe6_PgNo3.Size = new Size(38, 17);
            this.cbxRe6_PgNo3.TabIndex = 3;
            this.cbxRe6_PgNo3.Text = " 3";
            // 
            // cbxRe6_PgNo2
            // 
            this.cbxRe6_PgNo2.AutoSize = true;
            this.cbxRe6_PgNo2.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNo2.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNo2.Location = new Point(11, 67);
            this.cbxRe6_PgNo2.Name = "cbxRe6_PgNo2";
            this.cbxRe6_PgNo2.Size = new Size(38, 17);
            this.cbxRe6_PgNo2.TabIndex = 2;
            this.cbxRe6_PgNo2.Text = " 2";
            // 
            // cbxRe6_PgNoAck
            // 
            this.cbxRe6_PgNoAck.AutoSize = true;
            this.cbxRe6_PgNoAck.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe6_PgNoAck.ForeColor = SystemColors.ControlText;
            this.cbxRe6_PgNoAck.Location = new Point(11, 25);
            this.cbxRe6_PgNoAck.Name = "cbxRe6_PgNoAck";
            this.cbxRe6_PgNoAck.Size = new Size(145, 17);
            this.cbxRe6_PgNoAck.TabIndex = 0;
            this.cbxRe6_PgNoAck.Text = "Acknowledgement";
            this.cbxRe6_PgNoAck.Visible = false;
            // 
            // gbxRE6_PgOption
            // 
            this.gbxRE6_PgOption.BackColor = Color.Bisque;
            this.gbxRE6_PgOption.Controls.Add(this.rbRe6_PgOptionOdd);
            this.gbxRE6_PgOption.Controls.Add(this.rbRe6_PgOptionEven);
            this.gbxRE6_PgOption.Controls.Add(this.rbRe6_PgOptionAll);
            this.gbxRE6_PgOption.Controls.Add(this.rbRe6_PgOptionMultiple);
            this.gbxRE6_PgOption.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRE6_PgOption.ForeColor = SystemColors.HotTrack;
            this.gbxRE6_PgOption.Location = new Point(17, 68);
            this.gbxRE6_PgOption.Name = "gbxRE6_PgOption";
            this.gbxRE6_PgOption.Size = new Size(133, 152);
            this.gbxRE6_PgOption.TabIndex = 20;
            this.gbxRE6_PgOption.TabStop = false;
            this.gbxRE6_PgOption.Text = "Select";
            // 
            // rbRe6_PgOptionOdd
            // 
            this.rbRe6_PgOptionOdd.AutoSize = true;
            this.rbRe6_PgOptionOdd.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe6_PgOptionOdd.ForeColor = SystemColors.ControlText;
            this.rbRe6_PgOptionOdd.Location = new Point(8, 122);
            this.rbRe6_PgOptionOdd.Name = "rbRe6_PgOptionOdd";
            this.rbRe6_PgOptionOdd.Size = new Size(93, 17);
            this.rbRe6_PgOptionOdd.TabIndex = 3;
            this.rbRe6_PgOptionOdd.Text = "Odd Pages";
            this.rbRe6_PgOptionOdd.CheckedChanged += new System.EventHandler(this.ccRe6_SelectPgOptn);
            // 
            // rbRe6_PgOptionEven
            // 
            this.rbRe6_PgOptionEven.AutoSize = true;
            this.rbRe6_PgOptionEven.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe6_PgOptionEven.ForeColor = SystemColors.ControlText;
            this.rbRe6_PgOptionEven.Location = new Point(8, 94);
            this.rbRe6_PgOptionEven.Name = "rbRe6_PgOptionEven";
            this.rbRe6_PgOptionEven.Size = new Size(100, 17);
            this.rbRe6_PgOptionEven.TabIndex = 2;
            this.rbRe6_PgOptionEven.Text = "Even Pages";
            this.rbRe6_PgOptionEven.CheckedChanged += new System.EventHandler(this.ccRe6_SelectPgOptn);
            // 
            // rbRe6_PgOptionAll
            // 
            this.rbRe6_PgOptionAll.AutoSize = true;
            this.rbRe6_PgOptionAll.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe6_PgOptionAll.ForeColor = SystemColors.ControlText;
            this.rbRe6_PgOptionAll.Location = new Point(8, 63);
            this.rbRe6_PgOptionAll.Name = "rbRe6_PgOptionAll";
            this.rbRe6_PgOptionAll.Size = new Size(85, 17);
            this.rbRe6_PgOptionAll.TabIndex = 1;
            this.rbRe6_PgOptionAll.Text = "All Pages";
            this.rbRe6_PgOptionAll.CheckedChanged += new System.EventHandler(this.ccRe6_SelectPgOptn);
            // 
            // rbRe6_PgOptionMultiple
            // 
            this.rbRe6_PgOptionMultiple.AutoSize = true;
            this.rbRe6_PgOptionMultiple.Checked = true;
            this.rbRe6_PgOptionMultiple.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbRe6_PgOptionMultiple.ForeColor = SystemColors.ControlText;
            this.rbRe6_PgOptionMultiple.Location = new Point(8, 32);
            this.rbRe6_PgOptionMultiple.Name = "rbRe6_PgOptionMultiple";
            this.rbRe6_PgOptionMultiple.Size = new Size(119, 17);
            this.rbRe6_PgOptionMultiple.TabIndex = 0;
            this.rbRe6_PgOptionMultiple.TabStop = true;
            this.rbRe6_PgOptionMultiple.Text = "Multiple Pages";
            this.rbRe6_PgOptionMultiple.CheckedChanged += new System.EventHandler(this.ccRe6_SelectPgOptn);
            // 
            // tpRetFe8
            // 
            this.tpRetFe8.Controls.Add(this.gbxRE8_PgNo);
            this.tpRetFe8.Location = new Point(4, 22);
            this.tpRetFe8.Name = "tpRetFe8";
            this.tpRetFe8.Size = new Size(388, 282);
            this.tpRetFe8.TabIndex = 32;
            this.tpRetFe8.Text = "Ret-Form # 8  (FBT)";
            this.tpRetFe8.UseVisualStyleBackColor = true;
            // 
            // gbxRE8_PgNo
            // 
            this.gbxRE8_PgNo.BackColor = Color.Linen;
            this.gbxRE8_PgNo.Controls.Add(this.cbxRe8_PgNo4);
            this.gbxRE8_PgNo.Controls.Add(this.cbxRe8_PgNo3);
            this.gbxRE8_PgNo.Controls.Add(this.cbxRe8_PgNoAck);
            this.gbxRE8_PgNo.Controls.Add(this.cbxRe8_PgNo2);
            this.gbxRE8_PgNo.Controls.Add(this.cbxRe8_PgNo1);
            this.gbxRE8_PgNo.Font = new Font("Verdana", 9F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            this.gbxRE8_PgNo.ForeColor = SystemColors.HotTrack;
            this.gbxRE8_PgNo.Location = new Point(110, 65);
            this.gbxRE8_PgNo.Name = "gbxRE8_PgNo";
            this.gbxRE8_PgNo.Size = new Size(169, 145);
            this.gbxRE8_PgNo.TabIndex = 4;
            this.gbxRE8_PgNo.TabStop = false;
            this.gbxRE8_PgNo.Text = "Page Numbers";
            // 
            // cbxRe8_PgNo4
            // 
            this.cbxRe8_PgNo4.AutoSize = true;
            this.cbxRe8_PgNo4.Checked = true;
            this.cbxRe8_PgNo4.CheckState = CheckState.Checked;
            this.cbxRe8_PgNo4.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe8_PgNo4.ForeColor = SystemColors.ControlText;
            this.cbxRe8_PgNo4.Location = new Point(111, 64);
            this.cbxRe8_PgNo4.Name = "cbxRe8_PgNo4";
            this.cbxRe8_PgNo4.Size = new Size(34, 17);
            this.cbxRe8_PgNo4.TabIndex = 4;
            this.cbxRe8_PgNo4.Text = "4";
            // 
            // cbxRe8_PgNo3
            // 
            this.cbxRe8_PgNo3.AutoSize = true;
            this.cbxRe8_PgNo3.Checked = true;
            this.cbxRe8_PgNo3.CheckState = CheckState.Checked;
            this.cbxRe8_PgNo3.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe8_PgNo3.ForeColor = SystemColors.ControlText;
            this.cbxRe8_PgNo3.Location = new Point(16, 117);
            this.cbxRe8_PgNo3.Name = "cbxRe8_PgNo3";
            this.cbxRe8_PgNo3.Size = new Size(34, 17);
            this.cbxRe8_PgNo3.TabIndex = 3;
            this.cbxRe8_PgNo3.Text = "3";
            // 
            // cbxRe8_PgNoAck
            // 
            this.cbxRe8_PgNoAck.AutoSize = true;
            this.cbxRe8_PgNoAck.Checked = true;
            this.cbxRe8_PgNoAck.CheckState = CheckState.Checked;
            this.cbxRe8_PgNoAck.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe8_PgNoAck.ForeColor = SystemColors.ControlText;
            this.cbxRe8_PgNoAck.Location = new Point(16, 37);
            this.cbxRe8_PgNoAck.Name = "cbxRe8_PgNoAck";
            this.cbxRe8_PgNoAck.Size = new Size(145, 17);
            this.cbxRe8_PgNoAck.TabIndex = 0;
            this.cbxRe8_PgNoAck.Text = "Acknowledgement";
            // 
            // cbxRe8_PgNo2
            // 
            this.cbxRe8_PgNo2.AutoSize = true;
            this.cbxRe8_PgNo2.Checked = true;
            this.cbxRe8_PgNo2.CheckState = CheckState.Checked;
            this.cbxRe8_PgNo2.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe8_PgNo2.ForeColor = SystemColors.ControlText;
            this.cbxRe8_PgNo2.Location = new Point(16, 90);
            this.cbxRe8_PgNo2.Name = "cbxRe8_PgNo2";
            this.cbxRe8_PgNo2.Size = new Size(34, 17);
            this.cbxRe8_PgNo2.TabIndex = 2;
            this.cbxRe8_PgNo2.Text = "2";
            // 
            // cbxRe8_PgNo1
            // 
            this.cbxRe8_PgNo1.AutoSize = true;
            this.cbxRe8_PgNo1.Checked = true;
            this.cbxRe8_PgNo1.CheckState = CheckState.Checked;
            this.cbxRe8_PgNo1.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe8_PgNo1.ForeColor = SystemColors.ControlText;
            this.cbxRe8_PgNo1.Location = new Point(16, 64);
            this.cbxRe8_PgNo1.Name = "cbxRe8_PgNo1";
            this.cbxRe8_PgNo1.Size = new Size(34, 17);
            this.cbxRe8_PgNo1.TabIndex = 1;
            this.cbxRe8_PgNo1.Text = "1";
            // 
            // tpRetSrvcTax
            // 
            this.tpRetSrvcTax.Controls.Add(this.cmbPremises);
            this.tpRetSrvcTax.Controls.Add(this.lblPremise_Ctr);
            this.tpRetSrvcTax.Controls.Add(this.gbxSTxR_Period);
            this.tpRetSrvcTax.Location = new Point(4, 22);
            this.tpRetSrvcTax.Name = "tpRetSrvcTax";
            this.tpRetSrvcTax.Size = new Size(388, 282);
            this.tpRetSrvcTax.TabIndex = 31;
            this.tpRetSrvcTax.Text = "Service Tax Return  [ST-3]";
            this.tpRetSrvcTax.UseVisualStyleBackColor = true;
            // 
            // cmbPremises
            // 
            this.cmbPremises.BackColor = SystemColors.Info;
            this.cmbPremises.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPremises.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPremises.FormattingEnabled = true;
            this.cmbPremises.Location = new Point(171, 197);
            this.cmbPremises.Name = "cmbPremises";
            this.cmbPremises.Size = new Size(161, 21);
            this.cmbPremises.TabIndex = 43;
            // 
            // lblPremise_Ctr
            // 
            this.lblPremise_Ctr.BackColor = Color.Transparent;
            this.lblPremise_Ctr.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPremise_Ctr.ForeColor = SystemColors.ActiveCaption;
            this.lblPremise_Ctr.Location = new Point(48, 197);
            this.lblPremise_Ctr.Name = "lblPremise_Ctr";
            this.lblPremise_Ctr.Size = new Size(117, 19);
            this.lblPremise_Ctr.TabIndex = 42;
            this.lblPremise_Ctr.Text = "Select  Premises";
            this.lblPremise_Ctr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gbxSTxR_Period
            // 
            this.gbxSTxR_Period.BackColor = Color.Bisque;
            this.gbxSTxR_Period.Controls.Add(this.rbSTxR_PeriodSecondHalf);
            this.gbxSTxR_Period.Controls.Add(this.rbSTxR_PeriodFirstHalf);
            this.gbxSTxR_Period.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.gbxSTxR_Period.Location = new Point(130, 65);
            this.gbxSTxR_Period.Name = "gbxSTxR_Period";
            this.gbxSTxR_Period.Size = new Size(128, 87);
            this.gbxSTxR_Period.TabIndex = 2;
            this.gbxSTxR_Period.TabStop = false;
            this.gbxSTxR_Period.Text = "Period";
            // 
            // rbSTxR_PeriodSecondHalf
            // 
            this.rbSTxR_PeriodSecondHalf.AutoSize = true;
            this.rbSTxR_PeriodSecondHalf.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbSTxR_PeriodSecondHalf.Location = new Point(8, 56);
            this.rbSTxR_PeriodSecondHalf.Name = "rbSTxR_PeriodSecondHalf";
            this.rbSTxR_PeriodSecondHalf.Size = new Size(102, 17);
            this.rbSTxR_PeriodSecondHalf.TabIndex = 1;
            this.rbSTxR_PeriodSecondHalf.Text = "Second Half";
            // 
            // rbSTxR_PeriodFirstHalf
            // 
            this.rbSTxR_PeriodFirstHalf.AutoSize = true;
            this.rbSTxR_PeriodFirstHalf.Checked = true;
            this.rbSTxR_PeriodFirstHalf.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.rbSTxR_PeriodFirstHalf.Location = new Point(8, 24);
            this.rbSTxR_PeriodFirstHalf.Name = "rbSTxR_PeriodFirstHalf";
            this.rbSTxR_PeriodFirstHalf.Size = new Size(85, 17);
            this.rbSTxR_PeriodFirstHalf.TabIndex = 0;
            this.rbSTxR_PeriodFirstHalf.TabStop = true;
            this.rbSTxR_PeriodFirstHalf.Text = "First Half";
            // 
            // tpDefault
            // 
            this.tpDefault.AutoScroll = true;
            this.tpDefault.Controls.Add(this.lblNoOptions);
            this.tpDefault.Location = new Point(4, 22);
            this.tpDefault.Name = "tpDefault";
            this.tpDefault.Size = new Size(388, 282);
            this.tpDefault.TabIndex = 23;
            this.tpDefault.UseVisualStyleBackColor = true;
            this.tpDefault.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(435, 271);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(78, 26);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            // 
            // gbxOutputFormat
            // 
            this.gbxOutputFormat.BackColor = Color.Aqua;
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatXml);
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatExcel_Csv);
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatText);
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatTX);
            this.gbxOutputFormat.Controls.Add(this.cbxPrintSpecialCharacters);
            this.gbxOutputFormat.Font = new Font("Verdana", 9.25F, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.gbxOutputFormat.ForeColor = SystemColors.HotTrack;
            this.gbxOutputFormat.Location = new Point(411, 26);
            this.gbxOutputFormat.Name = "gbxOutputFormat";
            this.gbxOutputFormat.Size = new Size(126, 181);
            this.gbxOutputFormat.TabIndex = 17;
            this.gbxOutputFormat.TabStop = false;
            this.gbxOutputFormat.Text = "Report Type";
            // 
            // rbOutputFormatXml
            // 
            this.rbOutputFormatXml.AutoSize = true;
            this.rbOutputFormatXml.Enabled = false;
            this.rbOutputFormatXml.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.rbOutputFormatXml.ForeColor = SystemColors.ControlText;
            this.rbOutputFormatXml.Location = new Point(8, 58);
            this.rbOutputFormatXml.Name = "rbOutputFormatXml";
            this.rbOutputFormatXml.Size = new Size(81, 18);
            this.rbOutputFormatXml.TabIndex = 9;
            this.rbOutputFormatXml.Text = "XML File";
            // 
            // rbOutputFormatExcel_Csv
            // 
            this.rbOutputFormatExcel_Csv.AutoSize = true;
            this.rbOutputFormatExcel_Csv.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.rbOutputFormatExcel_Csv.ForeColor = SystemColors.ControlText;
            this.rbOutputFormatExcel_Csv.Location = new Point(8, 83);
            this.rbOutputFormatExcel_Csv.Name = "rbOutputFormatExcel_Csv";
            this.rbOutputFormatExcel_Csv.Size = new Size(106, 18);
            this.rbOutputFormatExcel_Csv.TabIndex = 8;
            this.rbOutputFormatExcel_Csv.Text = "Excel  (Csv)";
            // 
            // rbOutputFormatText
            // 
            this.rbOutputFormatText.AutoSize = true;
            this.rbOutputFormatText.Checked = true;
            this.rbOutputFormatText.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.rbOutputFormatText.ForeColor = SystemColors.ControlText;
            this.rbOutputFormatText.Location = new Point(8, 108);
            this.rbOutputFormatText.Name = "rbOutputFormatText";
            this.rbOutputFormatText.Size = new Size(54, 18);
            this.rbOutputFormatText.TabIndex = 1;
            this.rbOutputFormatText.TabStop = true;
            this.rbOutputFormatText.Text = "Text";
            // 
            // rbOutputFormatTX
            // 
            this.rbOutputFormatTX.AutoSize = true;
            this.rbOutputFormatTX.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.rbOutputFormatTX.ForeColor = SystemColors.ControlText;
            this.rbOutputFormatTX.Location = new Point(8, 33);
            this.rbOutputFormatTX.Name = "rbOutputFormatTX";
            this.rbOutputFormatTX.Size = new Size(91, 18);
            this.rbOutputFormatTX.TabIndex = 0;
            this.rbOutputFormatTX.Text = "Document";
            // 
            // cbxPrintSpecialCharacters
            // 
            this.cbxPrintSpecialCharacters.BackColor = Color.LightBlue;
            this.cbxPrintSpecialCharacters.Cursor = Cursors.Hand;
            this.cbxPrintSpecialCharacters.Font = new Font("Verdana", 7.5F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.cbxPrintSpecialCharacters.Location = new Point(5, 135);
            this.cbxPrintSpecialCharacters.Name = "cbxPrintSpecialCharacters";
            this.cbxPrintSpecialCharacters.Size = new Size(115, 42);
            this.cbxPrintSpecialCharacters.TabIndex = 7;
            this.cbxPrintSpecialCharacters.Text = "Print  Text Formatting Characters";
            this.cbxPrintSpecialCharacters.TextAlign = ContentAlignment.MiddleCenter;
            this.cbxPrintSpecialCharacters.UseVisualStyleBackColor = false;
            // 
            // cbxRe7_PgNo11
            // 
            this.cbxRe7_PgNo11.AutoSize = true;
            this.cbxRe7_PgNo11.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNo11.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNo11.Location = new Point(108, 97);
            this.cbxRe7_PgNo11.Name = "cbxRe7_PgNo11";
            this.cbxRe7_PgNo11.Size = new Size(42, 17);
            this.cbxRe7_PgNo11.TabIndex = 12;
            this.cbxRe7_PgNo11.Text = "11";
            // 
            // cbxRe7_PgNo12
            // 
            this.cbxRe7_PgNo12.AutoSize = true;
            this.cbxRe7_PgNo12.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.cbxRe7_PgNo12.ForeColor = SystemColors.ControlText;
            this.cbxRe7_PgNo12.Location = new Point(108, 120);
            this.cbxRe7_PgNo12.Name = "cbxRe7_PgNo12";
            this.cbxRe7_PgNo12.Size = new Size(42, 17);
            this.cbxRe7_PgNo12.TabIndex = 13;
            this.cbxRe7_PgNo12.Text = "12";
            // 
            // FrmRepOptsReturn
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGoldenrodYellow;
            this.ClientSize = new Size(545, 318);
            this.Controls.Add(this.gbxOutputFormat);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRepOptsReturn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = " Income  Tax  Return  Forms";
            this.gbxRE1_PgNo.ResumeLayout(false);
            this.gbxRE1_PgNo.PerformLayout();
            this.gbxR2D_PgOption.ResumeLayout(false);
            this.gbxR2D_PgOption.PerformLayout();
            this.tpRetFe7.ResumeLayout(false);
            this.gbxRE7_PgOption.ResumeLayout(false);
            this.gbxRE7_PgOption.PerformLayout();
            this.gbxRE7_PgNo.ResumeLayout(false);
            this.gbxRE7_PgNo.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tpRetFe1.ResumeLayout(false);
            this.tpRetFe1.PerformLayout();
            this.tpRetFe2.ResumeLayout(false);
            this.gbxRE2_PgNo.ResumeLayout(false);
            this.gbxRE2_PgNo.PerformLayout();
            this.gbxRE2_PgOption.ResumeLayout(false);
            this.gbxRE2_PgOption.PerformLayout();
            this.tpRetFe3.ResumeLayout(false);
            this.gbxRe3_PgOption.ResumeLayout(false);
            this.gbxRe3_PgOption.PerformLayout();
            this.gbxRe3_PgNo.ResumeLayout(false);
            this.gbxRe3_PgNo.PerformLayout();
            this.tpRetFe4.ResumeLayout(false);
            this.gbxRE4_PgNo.ResumeLayout(false);
            this.gbxRE4_PgNo.PerformLayout();
            this.gbxRE4_PgOption.ResumeLayout(false);
            this.gbxRE4_PgOption.PerformLayout();
            this.tpRetFe5.ResumeLayout(false);
            this.gbxRE5_PgNo.ResumeLayout(false);
            this.gbxRE5_PgNo.PerformLayout();
            this.gbxRE5_PgOption.ResumeLayout(false);
            this.gbxRE5_PgOption.PerformLayout();
            this.tpRetFe6.ResumeLayout(false);
            this.gbxRE6_PgNo.ResumeLayout(false);
            this.gbxRE6_PgNo.PerformLayout();
            this.gbxRE6_PgOption.ResumeLayout(false);
            this.gbxRE6_PgOption.PerformLayout();
            this.tpRetFe8.ResumeLayout(false);
            this.gbxRE8_PgNo.ResumeLayout(false);
            this.gbxRE8_PgNo.PerformLayout();
            this.tpRetSrvcTax.ResumeLayout(false);
            this.gbxSTxR_Period.ResumeLayout(false);
            this.gbxSTxR_Period.PerformLayout();
            this.tpDefault.ResumeLayout(false);
            this.gbxOutputFormat.ResumeLayout(false);
            this.gbxOutputFormat.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
