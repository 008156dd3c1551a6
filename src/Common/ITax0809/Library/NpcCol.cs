/*
 * Turns properties marked with NpcColAttribute into DataGridView columns. NpcCols reads a type's
 * public properties by reflection once and keeps one NpcCol per attribute found. GetColumns later
 * builds fresh grid columns for a chosen configuration and fills the item lists of known combo
 * columns. Each column is named and bound after its property, so the grid can bind to objects of
 * that type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Library
{
    /// <summary>
    /// Pairs one property with one of its attributes; a property carrying several attributes gets
    /// several NpcCol entries.
    /// </summary>
    internal class NpcCol
    {
        private PropertyInfo mProp = null;
        private NpcColAttribute mAttr = null;

        public NpcCol(PropertyInfo pProp, NpcColAttribute pAttr)
        {
            this.mProp = pProp; this.mAttr = pAttr;
        }

        public PropertyInfo Property
        {
            get { return this.mProp; }
        }

        public NpcColAttribute NpcColAttr
        {
            get { return this.mAttr; }
        }

        public string Name
        {
            get { return this.mProp.Name; }
        }

        public DataGridViewTextBoxColumn GetColumn()
        {
            DataGridViewTextBoxColumn lDgvc
                = new DataGridViewTextBoxColumn();

            this.SetCommonDgvcProps(lDgvc);
            return lDgvc;
        }

        /// <summary>
        /// A Width of -1 keeps the grid's default width, and an empty Format keeps the default cell
        /// format. Name and DataPropertyName both take the property name, which ties the column to
        /// the bound object's property.
        /// </summary>
        private void SetCommonDgvcProps(DataGridViewColumn dgvc)
        {
            dgvc.HeaderText = this.mAttr.Header;
            if (this.mAttr.Width != -1) { dgvc.Width = this.mAttr.Width; }
            if (UtilsString.HasContent(this.mAttr.Format)) { dgvc.DefaultCellStyle.Format = this.mAttr.Format; }
            dgvc.DefaultCellStyle.Alignment = this.mAttr.Alignment;

            dgvc.Name = this.mProp.Name;
            dgvc.DataPropertyName = this.mProp.Name;
        }

        public DataGridViewComboBoxColumn GetCmbColumn()
        {
            DataGridViewComboBoxColumn lDgvcCmb
                = new DataGridViewComboBoxColumn();

            this.SetCommonDgvcProps(lDgvcCmb);
            return lDgvcCmb;
        }

        public bool HasConfig(string pConfig) { return this.mAttr.Config.Equals(pConfig); }
    }

    internal class NpcCols : List<NpcCol>
    {
        private void FillComboBox(NpcCol lColumn, DataGridViewComboBoxColumn dgvc)
        {
            // The key joins config, declaring type name and property name, e.g.
            // dt4:Anx_Ifos_Mn:Dedctr_State. Only these three keys receive the States list, and any
            // other combo column is left without items.
            string lColName = lColumn.NpcColAttr.Config + ":" + lColumn.Property.DeclaringType.Name + ":" + lColumn.Property.Name;
            switch (lColName)
            {
                case ("dt4:Anx_Ifos_Mn:Dedctr_State"):
                case ("dt80g:Anx_D6a_Mn:D_State"):
                case ("dt80g2:Anx_D6a_Mn:D_State"):
                    ListControlItem.AssignListToDgvcCombo(dgvc, States.Names());
                    break;
            }
        }

        public string ParticColumnName { get { return this.mParticColumnName; } }

        private Type mType = null;
        private string mParticColumnName = null;

        /// <summary>
        /// If more than one attribute sets ShowParticList, the last one read sets ParticColumnName.
        /// This is fixed at construction and does not depend on the config later passed to
        /// GetColumns.
        /// </summary>
        public NpcCols(Type pType)
        {
            this.mType = pType;

            PropertyInfo[] lProps = pType.GetProperties();
            foreach (PropertyInfo lProp in lProps)
            {
                NpcColAttribute[] lAttrs 
                    = (NpcColAttribute[])Attribute.GetCustomAttributes(lProp, NpcColAttribute.Type);

                if (lAttrs != null && lAttrs.Length > 0)
                {
                    foreach (NpcColAttribute lAttr in lAttrs)
                    {
                        NpcCol lNpc = new NpcCol(lProp, lAttr);
                        this.Add(lNpc);

                        if (lAttr.ShowParticList) { this.mParticColumnName = lNpc.Name; }
                    }
                }
            }
        }

        /// <summary>
        /// A column is used when its attribute has no Config or one equal to pConfig, and column
        /// types other than text box and combo box are skipped. pParticColumn is assigned only for
        /// text box columns marked ShowParticList, so it keeps the caller's value when the chosen
        /// config has no such column.
        /// </summary>
        public List<DataGridViewColumn> GetColumns(string pConfig, ref DataGridViewColumn pParticColumn)
        {
            List<DataGridViewColumn> lDgvcol
                = new List<DataGridViewColumn>();

            foreach (NpcCol lColumn in this)
            {
                if (lColumn.NpcColAttr.Config == null || lColumn.NpcColAttr.Config.Equals(pConfig))
                {
                    DataGridViewColumn lDgvc = null;

                    if (lColumn.NpcColAttr.ColumnType.Equals(typeof(DataGridViewTextBoxColumn))) 
                    {
                        DataGridViewTextBoxColumn ldTxt 
                            = lColumn.GetColumn();

                        if (lColumn.NpcColAttr.ShowParticList) { pParticColumn = ldTxt; }
                        lDgvc = ldTxt;
                    }
                    else if (lColumn.NpcColAttr.ColumnType.Equals(typeof(DataGridViewComboBoxColumn)))
                    {
                        DataGridViewComboBoxColumn ldCmb 
                            = lColumn.GetCmbColumn();

                        this.FillComboBox(lColumn, ldCmb);
                        lDgvc = ldCmb;
                    }
                    if (lDgvc != null) { lDgvcol.Add(lDgvc); }
                }
            }
            return lDgvcol;
        }

    }
}
