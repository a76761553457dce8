/*
 * Builds a ToolStripControl on the UI thread and reports which of its eight buttons are enabled,
 * as a comma list. The buttons are found by "btn" plus key in the first ToolStrip the control
 * hosts. One test sets each editing state on a fresh bar. The other applies user rights first and
 * then changes state, tracing how the two combine.
 */
using BellaLix.Business.Models;
using BellaLix.Framework.Enums;
using BellaLix.Tests.Harness;
using BellaLix.UI.Controls;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BellaLix.Tests
{
    /// <summary>
    /// The toolbar every screen rests on: which buttons are on in each editing state and under the
    /// signed-in user's rights.
    /// </summary>
    public class ToolStripControlTests
    {
        /// <summary>
        /// The order of Keys fixes the order of the names in every expected string.
        /// </summary>
        private static readonly string[] Keys = { "Add", "Edit", "Save", "Delete", "Search", "Print", "Cancel", "Excel" };

        private static string EnabledButtons(ToolStripControl bar)
        {
            ToolStrip strip = bar.Controls.OfType<ToolStrip>().First();
            // Items returns null for a missing name, so a button absent from the strip fails with
            // a null reference, not an assertion.
            return string.Join(",", Keys.Where(k => strip.Items["btn" + k].Enabled));
        }

        [Theory]
        [InlineData(DataEditMode.Default, "Add,Search,Excel")]
        [InlineData(DataEditMode.Add, "Save,Cancel")]
        [InlineData(DataEditMode.Save, "Add,Edit,Delete,Search,Print,Cancel,Excel")]
        public void EachEditingStateEnablesItsButtons(DataEditMode mode, string expected)
        {
            Assert.Equal(expected, Ui.Run(() =>
            {
                ToolStripControl bar = new ToolStripControl();
                bar.EnableDisableButtons(mode);
                return EnabledButtons(bar);
            }));
        }

        [Fact]
        public void AMissingRightKeepsItsButtonOffInEveryStateAndNoPermissionEntryLeavesThemAll()
        {
            Ui.Run(() =>
            {
                ToolStripControl bar = new ToolStripControl();
                Assert.Equal(string.Join(",", Keys), EnabledButtons(bar));
                // Set first, as the screens do on load, then the state changes.
                bar.SetUserPermissions(new GroupPermission { View = true });
                // Granting only View turns off Add, Edit, Delete and Excel at once, before any
                // state is set. The fresh bar's full set minus those leaves Save, Search, Print
                // and Cancel.
                Assert.Equal("Save,Search,Print,Cancel", EnabledButtons(bar));
                bar.EnableDisableButtons(DataEditMode.Default);
                // Default state alone gives Add, Search and Excel; without the Add and Export
                // rights only Search is left.
                Assert.Equal("Search", EnabledButtons(bar));
                bar.EnableDisableButtons(DataEditMode.Search);
                Assert.Equal("Search,Print,Cancel", EnabledButtons(bar));
                bar.SetUserPermissions(new GroupPermission { Edit = true, Export = true });
                // Edit and Export granted in Search state add Edit and Excel to Search, Print and
                // Cancel.
                Assert.Equal("Edit,Search,Print,Cancel,Excel", EnabledButtons(bar));
                bar.SetUserPermissions(null);
                // With a null permission the expected set is every button except Save.
                Assert.Equal("Add,Edit,Delete,Search,Print,Cancel,Excel", EnabledButtons(bar));
            });
        }
    }
}
