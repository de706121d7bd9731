// Stand-in for C1.Win.C1FlexGrid, a commercial grid that no package registry serves.
// It holds only the members the terminal calls: rows and columns with cell data, the fixed
// header row(s), column widths, alignment and visibility, the Normal/Alternate/Highlight styles,
// and a painter that draws the header, the cells and the selected row. Row 0 is the header.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    public enum AllowFreezingEnum { None, Columns, Rows, Both }
    public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, RestrictAll }
    public enum AllowSortingEnum { None, SingleColumn, MultiColumn }
    public enum DrawModeEnum { Normal, OwnerDraw }
    public enum SelectionModeEnum { Default, Row }
    public enum TextAlignEnum { LeftCenter, CenterCenter, RightCenter }

    public class CellStyle
    {
        internal CellStyle(Color clrBack, Color clrFore)
        {
            BackColor = clrBack;
            ForeColor = clrFore;
        }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }

        /// <summary>Drops the style's own colours, so the cells fall back to the Normal style.</summary>
        public void Clear()
        {
            BackColor = Color.Empty;
            ForeColor = Color.Empty;
        }
    }

    public class CellStyleCollection
    {
        private readonly Dictionary<string, CellStyle> htStyles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        internal CellStyleCollection()
        {
            htStyles["Normal"] = new CellStyle(Color.White, Color.Black);
            htStyles["Alternate"] = new CellStyle(Color.FromArgb(240, 240, 240), Color.Black);
            htStyles["Fixed"] = new CellStyle(SystemColors.Control, Color.Black);
            htStyles["Highlight"] = new CellStyle(SystemColors.Highlight, SystemColors.HighlightText);
        }

        public CellStyle Normal { get { return htStyles["Normal"]; } }
        public CellStyle Alternate { get { return htStyles["Alternate"]; } }
        internal CellStyle Fixed { get { return htStyles["Fixed"]; } }

        public CellStyle this[string szName] { get { return htStyles[szName]; } }
    }

    public class Row
    {
        internal readonly Dictionary<int, object> htData = new Dictionary<int, object>();
    }

    public class RowCollection
    {
        private readonly C1FlexGrid grid;
        internal readonly List<Row> alRows = new List<Row>();
        private int nFixed = 1;

        internal RowCollection(C1FlexGrid owner)
        {
            grid = owner;
            Count = 1;
        }

        public int Count
        {
            get { return alRows.Count; }
            set
            {
                while (alRows.Count > value) alRows.RemoveAt(alRows.Count - 1);
                while (alRows.Count < value) alRows.Add(new Row());
                grid.Invalidate();
            }
        }

        public int Fixed
        {
            get { return nFixed; }
            set { nFixed = value; if (Count < value) Count = value; grid.Invalidate(); }
        }

        public int DefaultSize { get; set; } = 20;

        public Row Add()
        {
            Count = Count + 1;
            return alRows[alRows.Count - 1];
        }
    }

    public class Column
    {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 75;
        public bool Visible { get; set; } = true;
        public TextAlignEnum TextAlign { get; set; } = TextAlignEnum.LeftCenter;
    }

    public class ColumnCollection
    {
        private readonly C1FlexGrid grid;
        private readonly List<Column> alCols = new List<Column>();

        internal ColumnCollection(C1FlexGrid owner)
        {
            grid = owner;
        }

        public int Count
        {
            get { return alCols.Count; }
            set
            {
                while (alCols.Count > value) alCols.RemoveAt(alCols.Count - 1);
                while (alCols.Count < value) alCols.Add(new Column());
                grid.Invalidate();
            }
        }

        /// <summary>
        /// In the real grid, Cols.Fixed marks leading header columns and paints them in the Fixed
        /// style. This stub stores the value but paints and selects every column as a data column.
        /// </summary>
        public int Fixed { get; set; }

        public Column this[int nCol] { get { return alCols[nCol]; } }

        /// <summary>The column with that Name; an unknown name throws, as a wrong mapping should.</summary>
        public Column this[string szName] { get { return alCols[IndexOf(szName)]; } }

        internal int IndexOf(string szName)
        {
            int nCol = alCols.FindIndex(c => c.Name == szName);
            if (nCol < 0) throw new ArgumentException("Column not found: " + szName);
            return nCol;
        }
    }

    public class C1FlexGrid : Control
    {
        public C1FlexGrid()
        {
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Styles = new CellStyleCollection();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.AppWorkspace;
        }

        public RowCollection Rows { get; private set; }
        public ColumnCollection Cols { get; private set; }
        public CellStyleCollection Styles { get; private set; }

        /// <summary>
        /// These settings are stored and never read here. This stub offers no dragging, editing,
        /// freezing, merging, sorting, border or scroll bars, and DrawMode OwnerDraw raises no
        /// OwnerDrawCell event, whereas the real grid acts on each of them.
        /// </summary>
        public AllowDraggingEnum AllowDragging { get; set; }
        public bool AllowEditing { get; set; }
        public AllowFreezingEnum AllowFreezing { get; set; }
        public AllowMergingEnum AllowMerging { get; set; }
        public AllowSortingEnum AllowSorting { get; set; }
        public Util.BaseControls.BorderStyleEnum BorderStyle { get; set; }
        public DrawModeEnum DrawMode { get; set; }
        public SelectionModeEnum SelectionMode { get; set; }
        public ScrollBars ScrollBars { get; set; }
        /// <summary>
        /// ScrollPosition is stored only: the real grid scrolls to it, while here only TopRow and
        /// the mouse wheel change the rows shown.
        /// </summary>
        public Point ScrollPosition { get; set; }
        public bool ShowSort { get; set; }
        /// <summary>
        /// DataSource and DataMember are ignored here, while the real grid binds to the source and
        /// fills its rows and columns from it. In this stub, cell data comes only from SetData.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        /// <summary>
        /// Col, ColSel and RowSel are stored only, while the real grid moves its cursor cell and
        /// selection range to them. Here only Row is highlighted.
        /// </summary>
        public int Col { get; set; }
        public int ColSel { get; set; }
        public int RowSel { get; set; }

        private int nRow = -1;
        /// <summary>The selected row, highlighted when it is a data row.</summary>
        public int Row
        {
            get { return nRow; }
            set { nRow = value; Invalidate(); }
        }

        private int nTopRow;
        /// <summary>The first data row shown below the fixed rows.</summary>
        public int TopRow
        {
            get { return nTopRow; }
            set { nTopRow = value; Invalidate(); }
        }

        public object GetData(int nRowIndex, int nCol)
        {
            object value;
            if (nRowIndex < Rows.Fixed && !Rows.alRows[nRowIndex].htData.ContainsKey(nCol))
                return Cols[nCol].Caption;
            return Rows.alRows[nRowIndex].htData.TryGetValue(nCol, out value) ? value : null;
        }

        public object GetData(int nRowIndex, string szColName)
        {
            return GetData(nRowIndex, Cols.IndexOf(szColName));
        }

        public bool SetData(int nRowIndex, int nCol, object value)
        {
            if (nRowIndex < 0 || nRowIndex >= Rows.Count || nCol < 0 || nCol >= Cols.Count) return false;
            Rows.alRows[nRowIndex].htData[nCol] = value;
            Invalidate();
            return true;
        }

        /// <summary>No member of this stand-in puts images into cells, so every cell has none.</summary>
        public Image GetCellImage(int nRowIndex, int nCol)
        {
            return null;
        }

        #region Painting and selection
        private int RowHeight { get { return Math.Max(Rows.DefaultSize, Font.Height + 4); } }

        private int FirstShownRow { get { return Math.Max(Rows.Fixed, Rows.Fixed + TopRow); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int nHeight = RowHeight;
            int y = 0;
            for (int r = 0; r < Rows.Fixed && r < Rows.Count; r++, y += nHeight)
                PaintRow(g, r, y, nHeight, Styles.Fixed);
            for (int r = FirstShownRow; r < Rows.Count && y < Height; r++, y += nHeight)
            {
                CellStyle style = ((r - Rows.Fixed) % 2 == 1 && Styles.Alternate.BackColor != Color.Empty) ? Styles.Alternate : Styles.Normal;
                if (r == Row) style = Styles["Highlight"];
                PaintRow(g, r, y, nHeight, style);
            }
        }

        private void PaintRow(Graphics g, int r, int y, int nHeight, CellStyle style)
        {
            Color clrBack = style.BackColor == Color.Empty ? Styles.Normal.BackColor : style.BackColor;
            Color clrFore = style.ForeColor == Color.Empty ? Styles.Normal.ForeColor : style.ForeColor;
            int x = 0;
            using (Brush brBack = new SolidBrush(clrBack))
            using (Brush brFore = new SolidBrush(clrFore))
            {
                for (int c = 0; c < Cols.Count; c++)
                {
                    Column col = Cols[c];
                    if (!col.Visible || col.Width <= 0) continue;
                    Rectangle rc = new Rectangle(x, y, col.Width, nHeight);
                    g.FillRectangle(brBack, rc);
                    g.DrawRectangle(SystemPens.ControlDark, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
                    object value = GetData(r, c);
                    StringFormat fmt = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
                    fmt.Alignment = r < Rows.Fixed || col.TextAlign == TextAlignEnum.CenterCenter ? StringAlignment.Center
                        : col.TextAlign == TextAlignEnum.RightCenter ? StringAlignment.Far : StringAlignment.Near;
                    if (value != null) g.DrawString(value.ToString(), Font, brFore, rc, fmt);
                    x += col.Width;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int nClicked = (e.Y / RowHeight) - Rows.Fixed + FirstShownRow;
            if (e.Y / RowHeight >= Rows.Fixed && nClicked < Rows.Count) Row = RowSel = nClicked;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            TopRow = Math.Max(0, Math.Min(Rows.Count - Rows.Fixed - 1, TopRow - Math.Sign(e.Delta)));
        }
        #endregion
    }
}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle, Fixed3D }
}
