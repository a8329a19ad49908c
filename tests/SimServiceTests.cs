/*
 * Exercises SimService against real xlsx files written to the temp folder. Imports store scheme-0
 * cards, replace or add to earlier ones and refuse bad input without storing anything, and an
 * exported scheme imports back unchanged. Failures are seen through the service's Exception event,
 * which the constructor hooks before any test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Utilities.Exceptions;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using WELTELIO.ChinaUnicomInventory.Model;
using WELTELIO.ChinaUnicomInventory.Service;
using Xunit;

namespace WELTELIO.ChinaUnicomInventory.Tests
{
    public class SimServiceTests
    {
        /// <summary>
        /// Plan first, unlike SimService's own order, so the imports prove that columns are found
        /// by header text.
        /// </summary>
        private static readonly object[] Header = { "资费计划", "ICCID", "周期累计用量(MB)" };

        private SimService service = new SimService();

        private List<RatePlan> plans;

        /// <summary>
        /// The last exception the service reported; it stays null while calls succeed.
        /// </summary>
        private Exception raised;

        public SimServiceTests()
        {
            TestSupport.NewDatabase();
            plans = TestSupport.PlansAB();
            service.Exception += e => raised = e;
        }

        private static string Write(params object[][] rows)
        {
            IWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("设备");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] is string)
                    {
                        row.CreateCell(c).SetCellValue((string)rows[r][c]);
                    }
                    else
                    {
                        row.CreateCell(c).SetCellValue(Convert.ToDouble(rows[r][c]));
                    }
                }
            }
            // A fresh Guid per file keeps tests from sharing or overwriting a workbook.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (FileStream stream = File.Create(path))
            {
                workbook.Write(stream);
            }
            return path;
        }

        private static string ThreeCards()
        {
            // 150.5 checks that fractional usage survives the import.
            return Write(Header, new object[] { "A", "C1", 20 }, new object[] { "B", "C2", 600 }, new object[] { "A", "C3", 150.5 });
        }

        [Fact]
        public void ImportStoresTheCardsAsScheme0()
        {
            Assert.True(service.Import(plans, ThreeCards(), true));
            Assert.Equal("C1 A 20, C3 A 150.5, C2 B 600", TestSupport.Rows(0));
            // A: 2 * 10, 170.5 MB within 200; B: 30 + 100 MB over * 0.05.
            Assert.Equal(55.00m, new InventoryService().Calculation(0));
        }

        [Fact]
        public void ImportReplacesOrAddsToEarlierCards()
        {
            string file = ThreeCards();
            service.Import(plans, file, true);
            // Importing the same file without deleting doubles scheme 0 to 6 cards; with deleting,
            // the count falls back to 3.
            Assert.True(service.Import(plans, file, false));
            Assert.Equal(6, new BLL.SimBLL().GetModelList(0).Count);
            Assert.True(service.Import(plans, file, true));
            Assert.Equal(3, new BLL.SimBLL().GetModelList(0).Count);
        }

        [Theory]
        [InlineData("资费计划", "C", "资费计划不存在：C")]
        [InlineData("套餐", "A", "缺少列：资费计划")]
        public void ImportRefusesAnUnknownPlanOrAMissingColumn(string planHeader, string plan, string message)
        {
            // The card stored here must still be there after the refusal, although
            // deleteHistoricalData is true and the first data row is valid.
            TestSupport.AddCards(0, plans[0], 5);
            // The second case renames the plan column, and the first names an unknown plan in the
            // second row.
            string file = Write(new object[] { "ICCID", "周期累计用量(MB)", planHeader }, new object[] { "C1", 20, "A" }, new object[] { "C2", 30, plan });
            Assert.False(service.Import(plans, file, true));
            Assert.Equal(message, Assert.IsType<MsgException>(raised).Message);
            Assert.Equal("5 A 5", TestSupport.Rows(0));
        }

        [Fact]
        public void ExportWritesTheSchemeInAFileThatImports()
        {
            TestSupport.AddCards(2, plans[1], 600);
            // Cards go in 600 first, yet the file lists 20, 80, 600, and the scheme-1 card is left
            // out.
            TestSupport.AddCards(2, plans[0], 80, 20);
            TestSupport.AddCards(1, plans[0], 5);
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string path;
            Assert.True(service.Export(2, folder, out path));
            Assert.Matches(@"方案2_\d{14}\.xlsx$", path);
            ISheet sheet = new XSSFWorkbook(path).GetSheetAt(0);
            Assert.Equal(new[] { "ICCID", "20", "80", "600" }, Enumerable.Range(0, 4).Select(r => sheet.GetRow(r).GetCell(0).ToString()));
            // Re-importing the export into scheme 0 shows that the file keeps the columns Import
            // reads.
            Assert.True(service.Import(plans, path, true));
            Assert.Equal("20 A 20, 80 A 80, 600 B 600", TestSupport.Rows(0));
        }
    }
}
