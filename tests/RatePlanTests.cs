/*
 * Checks RatePlanBLL's update and delete: A is renamed and repriced and B deleted, and the one
 * plan left keeps A's data and overage price untouched.
 */
using System.Collections.Generic;
using WELTELIO.ChinaUnicomInventory.BLL;
using WELTELIO.ChinaUnicomInventory.Model;
using Xunit;

namespace WELTELIO.ChinaUnicomInventory.Tests
{
    public class RatePlanTests
    {
        [Fact]
        public void PlansAreAddedChangedAndDeleted()
        {
            TestSupport.NewDatabase();
            RatePlanBLL bll = new RatePlanBLL();
            List<RatePlan> plans = TestSupport.PlansAB();
            plans[0].RatePlanName = "A2";
            plans[0].MonthlyFee = 12.5m;
            bll.Update(plans[0]);
            bll.Delete(plans[1].RatePlanID);
            // Assert.Single also proves the delete took effect.
            RatePlan plan = Assert.Single(bll.GetModelList());
            Assert.Equal("A2", plan.RatePlanName);
            Assert.Equal(12.5m, plan.MonthlyFee);
            Assert.Equal(100m, plan.IncludedData);
            Assert.Equal(0.1m, plan.OveragePrice);
        }
    }
}
