// Helpers for the Telerik grids of the main window.
using Telerik.WinControls.UI;

namespace clsComTelerik
{
    public class clsComTelerik
    {
        /// <summary>
        /// The text of the named column in the grid's current row, "" when there is no current row.
        /// </summary>
        public string GetCurrentCellText(RadGridView grid, string szColumnName)
        {
            if (grid.Rows.IndexOf(grid.CurrentRow) < 0)
                return "";
            return grid.CurrentRow.Cells[szColumnName].Value?.ToString() ?? "";
        }

        /// <summary>
        /// Gives a reused cell element the grid's normal font and colour, or the bold font when bBold.
        /// </summary>
        public void SetCellStyle(CellFormattingEventArgs e, bool bBold)
        {
            e.CellElement.Font = bBold ? clsGlobal.clsGlobal.g_font_bold : clsGlobal.clsGlobal.g_grid_font;
            e.CellElement.ForeColor = clsGlobal.clsGlobal.g_grid_fontcolor;
        }
    }
}
