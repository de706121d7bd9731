using WinControl;

namespace nsGridUtil
{
    /// <summary>Column layout and clearing for the SSMFlexGrid lists.</summary>
    public class GridUtil
    {
        /// <summary>
        /// Lays out one column per array slot up to the first empty header or mapping: its caption,
        /// its name (the mapping) and its width, with the fixed header row(s) and no data rows.
        /// </summary>
        public static void SetGrid(SSMFlexGrid grid, string[] szHeader, string[] szMapping, int[] nWidth, int nFixedCols, int nFixedRows, bool bReadOnly)
        {
            int nCols = 0;
            while (nCols < szHeader.Length && !string.IsNullOrEmpty(szHeader[nCols]) && !string.IsNullOrEmpty(szMapping[nCols]))
                nCols++;

            grid.Cols.Count = nCols;
            grid.Cols.Fixed = nFixedCols;
            grid.Rows.Count = nFixedRows;
            grid.Rows.Fixed = nFixedRows;
            for (int nCol = 0; nCol < nCols; nCol++)
            {
                grid.Cols[nCol].Caption = szHeader[nCol];
                grid.Cols[nCol].Name = szMapping[nCol];
                grid.Cols[nCol].Width = nWidth[nCol];
            }
            grid.AllowEditing = !bReadOnly;
        }

        /// <summary>Leaves only the fixed rows.</summary>
        public static void SetGridClear(SSMFlexGrid grid)
        {
            grid.Rows.Count = grid.Rows.Fixed;
        }
    }
}
