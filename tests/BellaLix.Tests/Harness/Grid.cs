using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace BellaLix.Tests.Harness
{
    /// <summary>
    /// Typing into grid cells as a person does: open the cell's editor, set its value, leave it.
    /// </summary>
    public static class Grid
    {
        /// <summary>
        /// Types the value into the cell and leaves it (as Tab does); a new-row line keeps it.
        /// Call on the UI thread (in Screen.Do or Ui.Run).
        /// </summary>
        public static void Type(RadGridView grid, GridViewCellInfo cell, object value)
        {
            Assert.True(cell.BeginEdit(), grid.Name + "." + cell.ColumnInfo.Name + " takes no edit");
            grid.ActiveEditor.Value = value;
            grid.EndEdit();
        }

        /// <summary>
        /// Types the value into the cell and presses Enter; on the grid's new-row line that adds the row.
        /// Call on the UI thread (in Screen.Do or Ui.Run).
        /// </summary>
        public static void Edit(RadGridView grid, GridViewCellInfo cell, object value)
        {
            Type(grid, cell, value);
            grid.ProcessGridKey(Keys.Enter, true);
        }

        /// <summary>
        /// Types the value into the cell the function picks in the screen's named grid and presses
        /// Enter, then lets the screen handle what that set off.
        /// </summary>
        public static void Edit(Screen screen, string grid, Func<RadGridView, GridViewCellInfo> cell, object value)
        {
            RadGridView view = screen.Get<RadGridView>(grid);
            screen.Do(() => Edit(view, cell(view), value));
        }
    }
}
