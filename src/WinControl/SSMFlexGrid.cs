/*
 * Hosts one C1FlexGrid-derived grid that fills the control, and exposes its layout, selection,
 * data-binding and style members one for one. This lets forms treat the panel as the grid itself.
 * Every read and write goes straight to ssmGrid; the panel keeps no grid state of its own. Because
 * ssmGrid is public, callers can also reach grid members not passed through here.
 */
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WinControl
{
    /// <summary>A panel holding one SSMGrid (ssmGrid); its grid properties pass through to that grid.</summary>
    public class SSMFlexGrid : UserControl
    {
        /// <summary>
        /// Readonly, so the grid instance is fixed for the life of the panel, while its contents
        /// stay changeable.
        /// </summary>
        public readonly SSMGrid ssmGrid = new SSMGrid();

        public SSMFlexGrid()
        {
            ssmGrid.Dock = DockStyle.Fill;
            this.Controls.Add(ssmGrid);
        }

        public AllowDraggingEnum AllowDragging { get { return ssmGrid.AllowDragging; } set { ssmGrid.AllowDragging = value; } }
        public bool AllowEditing { get { return ssmGrid.AllowEditing; } set { ssmGrid.AllowEditing = value; } }
        public AllowFreezingEnum AllowFreezing { get { return ssmGrid.AllowFreezing; } set { ssmGrid.AllowFreezing = value; } }
        public AllowMergingEnum AllowMerging { get { return ssmGrid.AllowMerging; } set { ssmGrid.AllowMerging = value; } }
        public AllowSortingEnum AllowSorting { get { return ssmGrid.AllowSorting; } set { ssmGrid.AllowSorting = value; } }
        /// <summary>
        /// The new keyword hides UserControl.BorderStyle. Setting it through this type changes the
        /// grid's border instead of the panel's.
        /// </summary>
        public new C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum BorderStyle { get { return ssmGrid.BorderStyle; } set { ssmGrid.BorderStyle = value; } }
        public int Col { get { return ssmGrid.Col; } set { ssmGrid.Col = value; } }
        public int ColSel { get { return ssmGrid.ColSel; } set { ssmGrid.ColSel = value; } }
        public int Row { get { return ssmGrid.Row; } set { ssmGrid.Row = value; } }
        public int RowSel { get { return ssmGrid.RowSel; } set { ssmGrid.RowSel = value; } }
        public int TopRow { get { return ssmGrid.TopRow; } set { ssmGrid.TopRow = value; } }
        public object DataSource { get { return ssmGrid.DataSource; } set { ssmGrid.DataSource = value; } }
        public string DataMember { get { return ssmGrid.DataMember; } set { ssmGrid.DataMember = value; } }
        public DrawModeEnum DrawMode { get { return ssmGrid.DrawMode; } set { ssmGrid.DrawMode = value; } }
        public ScrollBars ScrollBars { get { return ssmGrid.ScrollBars; } set { ssmGrid.ScrollBars = value; } }
        public Point ScrollPosition { get { return ssmGrid.ScrollPosition; } set { ssmGrid.ScrollPosition = value; } }
        public SelectionModeEnum SelectionMode { get { return ssmGrid.SelectionMode; } set { ssmGrid.SelectionMode = value; } }
        public bool ShowSort { get { return ssmGrid.ShowSort; } set { ssmGrid.ShowSort = value; } }
        /// <summary>
        /// Read-only: styles are changed inside the returned collection.
        /// </summary>
        public CellStyleCollection Styles { get { return ssmGrid.Styles; } }

        /// <summary>The designer writes null here; the grid keeps its own collection.</summary>
        public RowCollection Rows { get { return ssmGrid.Rows; } set { } }
        /// <summary>The designer writes null here; the grid keeps its own collection.</summary>
        public ColumnCollection Cols { get { return ssmGrid.Cols; } set { } }

        /// <summary>
        /// Sets the default row height on the grid's own Rows collection, since the Rows setter
        /// here drops whatever it is given.
        /// </summary>
        public int RowsDefaultSize { get { return ssmGrid.Rows.DefaultSize; } set { ssmGrid.Rows.DefaultSize = value; } }

        public float FontSize
        {
            get { return ssmGrid.Font.Size; }
            // A new Font is built because Font.Size is read-only. The family and style of the
            // grid's current font are kept.
            set { ssmGrid.Font = new Font(ssmGrid.Font.FontFamily, value, ssmGrid.Font.Style); }
        }

        public bool SetData(int nRow, int nCol, object value)
        {
            // Returns the grid's own result for the write.
            return ssmGrid.SetData(nRow, nCol, value);
        }

        public Image GetCellImage(int nRow, int nCol)
        {
            return ssmGrid.GetCellImage(nRow, nCol);
        }
    }
}
