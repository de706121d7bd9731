/*
 * Wraps a docked ComboBox inside the bordered base and forwards its binding and selection members.
 * It re-raises SelectedValueChanged with this control as the sender. DataMode, DataMember,
 * ItemLength and VisibleCols are only stored; nothing in this class reads them.
 */
using System;
using System.Windows.Forms;

namespace WinControl
{
    /// <summary>A bordered drop-down list, bound to a table through DataSource, DisplayMember and ValueMember.</summary>
    public class SSMComboBox : SSMBorderControl
    {
        public enum DataModeEnum { NONE, Normal, DataTable, DBCombo }

        private readonly ComboBox comboBox = new ComboBox();

        public SSMComboBox()
        {
            // DropDownList lets the user pick only listed items, never type free text.
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Dock = DockStyle.Fill;
            comboBox.SelectedValueChanged += (sender, e) => { if (SelectedValueChanged != null) SelectedValueChanged(this, e); };
            this.Controls.Add(comboBox);
        }

        public event EventHandler SelectedValueChanged;

        public DataModeEnum DataMode { get; set; }
        public string DataMember { get; set; }
        public int ItemLength { get; set; }
        public int VisibleCols { get; set; }

        public object DataSource { get { return comboBox.DataSource; } set { comboBox.DataSource = value; } }
        public string DisplayMember { get { return comboBox.DisplayMember; } set { comboBox.DisplayMember = value; } }
        public string ValueMember { get { return comboBox.ValueMember; } set { comboBox.ValueMember = value; } }
        public int SelectedIndex { get { return comboBox.SelectedIndex; } set { comboBox.SelectedIndex = value; } }
        /// <summary>
        /// A null value is ignored, leaving the current selection as it was.
        /// </summary>
        public object SelectedValue { get { return comboBox.SelectedValue; } set { if (value != null) comboBox.SelectedValue = value; } }
        /// <summary>The shown text of the selected item; setting it selects the item showing that text.</summary>
        public string SelectedText { get { return comboBox.Text; } set { comboBox.Text = value; } }
        public int VisibleRows
        {
            get { return comboBox.MaxDropDownItems; }
            // Values below 1 are ignored, and the previous count is kept.
            set { if (value > 0) comboBox.MaxDropDownItems = value; }
        }

        public void setSelectedIndex(int nIndex)
        {
            // An index at or past the item count is ignored. An index of -1 passes through and
            // clears the selection.
            if (nIndex < comboBox.Items.Count) comboBox.SelectedIndex = nIndex;
        }

        public int getSelectedItemIndex()
        {
            return comboBox.SelectedIndex;
        }

        public object getSelectedItemValue()
        {
            // Gives the ValueMember field of the selected item, or null when nothing is selected.
            return comboBox.SelectedValue;
        }
    }
}
