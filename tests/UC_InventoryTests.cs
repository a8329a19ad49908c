using System.Collections.Generic;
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

        private static string Usages(TabPage page)
        {
            return string.Join(" ", ((List<Sim>)Grid(page).DataSource).Select(s => s.CycleToDateUsage));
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
                form.Show();
                TabControl tabs = TestSupport.Field<TabControl>(control, "tcRatePlan");
                Assert.Equal(new[] { "A", "B" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal("20 80", Usages(tabs.TabPages[0]));

                tabs.SelectedIndex = 1;
                Assert.Equal("600", Usages(tabs.TabPages[1]));
                TestSupport.Field<ComboBox>(control, "cbScheme").SelectedIndex = 1;
                Assert.Equal("20 80 600", Usages(tabs.TabPages[1]));

                DataGridView grid = Grid(tabs.TabPages[1]);
                MethodInfo click = typeof(DataGridViewCell).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                click.Invoke(grid.Columns[0].HeaderCell, new object[] { new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells[0].Value));
            }
        }
    }
}
