/*
 * Checks that Inventory spreads scheme-0 cards over schemes 1 to 3, that Calculation totals a
 * scheme, and how the hours argument is projected or refused.
 */
using System;
using System.Collections.Generic;
using Com.Utilities.Exceptions;
using WELTELIO.ChinaUnicomInventory.Model;
using WELTELIO.ChinaUnicomInventory.Service;
using Xunit;

namespace WELTELIO.ChinaUnicomInventory.Tests
{
    public class InventoryTests
    {
        private InventoryService service = new InventoryService();

        private List<RatePlan> plans;

        /// <summary>
        /// Hours in the current month, taken when the test object is built.
        /// </summary>
        private int monthHours = DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month) * 24;

        public InventoryTests()
        {
            TestSupport.NewDatabase();
            plans = TestSupport.PlansAB();
        }

        [Fact]
        public void InventoryFillsTheThreeSchemes()
        {
            TestSupport.AddCards(0, plans[1], 20, 80, 150, 600);
            Assert.True(service.Inventory(0));
            Assert.Equal("20 A 20, 80 A 80, 150 B 150, 600 B 600", TestSupport.Rows(1));
            Assert.Equal("20 A 20, 80 A 80, 150 A 150, 600 B 600", TestSupport.Rows(2));
            Assert.Equal("20 B 20, 80 B 80, 150 B 150, 600 B 600", TestSupport.Rows(3));
            // Totals pool each plan's data: scheme 1 is A 2 × 10 with 100 of 200 MB plus B 2 × 30
            // with 750 of 1000 MB, 80; scheme 2 is A 3 × 10 plus B 30 with 100 MB over at 0.05,
            // 65.
            Assert.Equal(80.00m, service.Calculation(1));
            Assert.Equal(65.00m, service.Calculation(2));
            Assert.Equal(120.00m, service.Calculation(3));
        }

        [Fact]
        public void HoursLeftProjectTheUsageToTheMonthsEnd()
        {
            // With half the month left 80 MB projects to 160 MB, above A's 100 MB.
            TestSupport.AddCards(0, plans[0], 80);
            Assert.True(service.Inventory(monthHours / 2));
            Assert.Equal("80 B 80", TestSupport.Rows(1));
        }

        [Fact]
        public void AllTheMonthsHoursAreRefusedAndChangeNothing()
        {
            TestSupport.AddCards(0, plans[0], 80);
            TestSupport.AddCards(1, plans[1], 20, 600);
            Exception raised = null;
            service.Exception += e => raised = e;
            // A whole month of hours is refused: false, the error goes out through the Exception
            // event, and scheme 1 keeps its earlier cards.
            Assert.False(service.Inventory(monthHours));
            Assert.IsType<MsgException>(raised);
            Assert.Equal("20 B 20, 600 B 600", TestSupport.Rows(1));
        }
    }
}
