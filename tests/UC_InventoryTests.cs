/*
 * Drives UC_Inventory on a shown form. It checks one tab per rate plan, each grid listing that
 * plan's cards in the scheme picked in cbScheme. It also checks a header check box that ticks or
 * clears every row, and a pager that restarts within a newly chosen scheme's rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELTELIO.ChinaUnicomInventory.Model;
using WELTELIO.ChinaUnicomInventory.UI.MyControl;
using Xunit;

namespace WELTELIO.ChinaUnicomInventory.Tests
{
    public class UC_InventoryTests
    {
        private static DataGridView Grid(TabPage page)
        {
            return page.Controls.OfType<DataGridView>().Single();
        }

        /// <summary>
        /// Usages of the rows bound to the tab's grid, joined by spaces.
        /// </summary>
        private static string Usages(TabPage page)
        {
            return string.Join(" ", ((List<Sim>)Grid(page).DataSource).Select(s => s.CycleToDateUsage));
        }

        /// <summary>
        /// A left click on the check box column's header, sent to the grid as the window messages
        /// of a real click.
        /// </summary>
        private static void ClickHeader(DataGridView grid)
        {
            Rectangle header = grid.GetCellDisplayRectangle(0, -1, false);
            // Packs y into the high 16 bits and x into the low ones at the header's centre: a
            // header at 0, 0 that is 50 wide and 20 high gives 10 << 16 | 25, 655385.
            IntPtr point = (IntPtr)((header.Y + header.Height / 2) << 16 | (header.X + header.Width / 2));
            // WndProc is protected, so it is reached through reflection to deliver the messages as
            // the system would.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int message in new[] { 0x201, 0x202 })
            {
                // The first message carries wParam 1 and the second 0; grid.Handle creates the
                // window if it does not exist yet.
                wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), point) });
            }
        }

        [Fact]
        public void TabsShowEachPlansCardsOfTheChosenScheme()
        {
            TestSupport.NewDatabase();
            List<RatePlan> plans = TestSupport.PlansAB();
            TestSupport.AddCards(1, plans[0], 20, 80);
            TestSupport.AddCards(1, plans[1], 600);
            TestSupport.AddCards(2, plans[1], 20, 80, 600);
            using (Form form = new Form())
            {
                UC_Inventory control = new UC_Inventory();
                form.Controls.Add(control);
                // Showing the form creates the handles and lays out the grids, so the header
                // rectangle has a real position.
                form.Show();
                TabControl tabs = TestSupport.Field<TabControl>(control, "tcRatePlan");
                Assert.Equal(new[] { "A", "B" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal("20 80", Usages(tabs.TabPages[0]));

                tabs.SelectedIndex = 1;
                Assert.Equal("600", Usages(tabs.TabPages[1]));
                // Index 1 picks scheme 2 here, so the open tab B reloads with its three scheme-2
                // cards.
                TestSupport.Field<ComboBox>(control, "cbScheme").SelectedIndex = 1;
                Assert.Equal("20 80 600", Usages(tabs.TabPages[1]));

                DataGridView grid = Grid(tabs.TabPages[1]);
                ClickHeader(grid);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells[0].Value));
                ClickHeader(grid);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(false, r.Cells[0].Value));
            }
        }

        [Fact]
        public void NoPlansGiveNoTabs()
        {
            TestSupport.NewDatabase();
            // Without any plans no tab is built, even before the control is shown.
            Assert.Empty(TestSupport.Field<TabControl>(new UC_Inventory(), "tcRatePlan").TabPages);
        }

        [Fact]
        public void AnotherSchemeLoadsAPageWithinItsOwnRows()
        {
            TestSupport.NewDatabase();
            RatePlan plan = TestSupport.PlansAB()[0];
            TestSupport.AddCards(1, plan, Enumerable.Range(1, 45).Select(i => (decimal)i).ToArray());
            TestSupport.AddCards(2, plan, 46, 47);
            using (Form form = new Form())
            {
                UC_Inventory control = new UC_Inventory();
                form.Controls.Add(control);
                form.Show();
                TabPage tab = TestSupport.Field<TabControl>(control, "tcRatePlan").TabPages[0];
                TestSupport.Field<Button>(tab.Controls.OfType<Pager>().Single(), "btnLast").PerformClick();
                // The last page holds 41 to 45; after the switch to scheme 2, which has two cards,
                // the same tab shows both instead of an empty page past its end.
                Assert.Equal("41 42 43 44 45", Usages(tab));
                TestSupport.Field<ComboBox>(control, "cbScheme").SelectedIndex = 1;
                Assert.Equal("46 47", Usages(tab));
            }
        }
    }
}
