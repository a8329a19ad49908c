/*
 * Checks paging at two levels: SimBLL.GetModelList returning one ordered page of a filtered scheme
 * with the full match count, and Main2's pagers stepping through scheme 1's 250 cards while scheme
 * 2's pager stays empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELTELIO.ChinaUnicomInventory.BLL;
using WELTELIO.ChinaUnicomInventory.Model;
using WELTELIO.ChinaUnicomInventory.UI;
using WELTELIO.ChinaUnicomInventory.UI.MyControl;
using Xunit;

namespace WELTELIO.ChinaUnicomInventory.Tests
{
    public class PagingTests
    {
        private List<RatePlan> plans;

        public PagingTests()
        {
            TestSupport.NewDatabase();
            plans = TestSupport.PlansAB();
        }

        /// <summary>
        /// Joins usages by spaces so a page compares as one string.
        /// </summary>
        private static string Usages(List<Sim> sims)
        {
            return string.Join(" ", sims.Select(s => s.CycleToDateUsage));
        }

        [Fact]
        public void GetModelListGivesOnePageOfTheMatchingRows()
        {
            // Added out of order so the sort by CycleToDateUsage shows; the scheme-2 card must
            // stay out of every page and out of the count.
            TestSupport.AddCards(1, plans[0], 5, 3, 1, 4, 2);
            TestSupport.AddCards(2, plans[0], 6);
            SimBLL bll = new SimBLL();
            int count;
            // Pages count from 1: page 2 of size 2 holds the third and fourth rows and page 3 only
            // the fifth, while page 0 gives the first page too.
            Assert.Equal("1 2", Usages(bll.GetModelList(0, 2, "[Scheme]=1", "CycleToDateUsage", out count)));
            Assert.Equal(5, count);
            Assert.Equal("3 4", Usages(bll.GetModelList(2, 2, "[Scheme]=1", "CycleToDateUsage", out count)));
            Assert.Equal("5", Usages(bll.GetModelList(3, 2, "[Scheme]=1", "CycleToDateUsage", out count)));
        }

        [Fact]
        public void Main2PagesThroughAScheme()
        {
            TestSupport.AddCards(1, plans[0], Enumerable.Range(1, 250).Select(i => (decimal)i).ToArray());
            using (Main2 main = new Main2())
            {
                // Showing the form creates its controls' handles and raises Load before the grid
                // is read.
                main.Show();
                DataGridView grid = TestSupport.Field<DataGridView>(main, "dgScheme1");
                Pager pager = TestSupport.Field<Pager>(main, "pager1");
                // 100 rows a page gives three pages for 250 cards, the last holding 50.
                Assert.Equal(100, ((List<Sim>)grid.DataSource).Count);
                Assert.Equal("第1/3页，共250条", TestSupport.Field<Label>(pager, "lblPageInfo").Text);
                Assert.False(TestSupport.Field<Button>(pager, "btnPrevious").Enabled);

                TestSupport.Field<Button>(pager, "btnNext").PerformClick();
                Assert.Equal(101m, ((List<Sim>)grid.DataSource)[0].CycleToDateUsage);
                Assert.Equal("第2/3页，共250条", TestSupport.Field<Label>(pager, "lblPageInfo").Text);

                TestSupport.Field<Button>(pager, "btnLast").PerformClick();
                Assert.Equal(50, ((List<Sim>)grid.DataSource).Count);
                Assert.False(TestSupport.Field<Button>(pager, "btnNext").Enabled);

                Pager empty = TestSupport.Field<Pager>(main, "pager2");
                Assert.Equal(0, empty.PageCount);
                Assert.False(TestSupport.Field<Button>(empty, "btnNext").Enabled);
            }
        }
    }
}
