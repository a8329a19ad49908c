namespace WELTELIO.ChinaUnicomInventory.BLL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using WELTELIO.ChinaUnicomInventory.Common;
    using WELTELIO.ChinaUnicomInventory.Model;

    public class RatePlanBLL
    {
        /// <summary>
        /// Every plan, by RatePlanID.
        /// </summary>
        public List<RatePlan> GetModelList()
        {
            return SQLiteHelper.Query("SELECT RatePlanID, RatePlanName, MonthlyFee, IncludedData, OveragePrice FROM RatePlan ORDER BY RatePlanID", Read);
        }

        public void Add(RatePlan model)
        {
            SQLiteHelper.ExecuteNonQuery("INSERT INTO RatePlan(RatePlanName, MonthlyFee, IncludedData, OveragePrice) VALUES(@p0, @p1, @p2, @p3)",
                model.RatePlanName, model.MonthlyFee, model.IncludedData, model.OveragePrice);
        }

        public void Update(RatePlan model)
        {
            SQLiteHelper.ExecuteNonQuery("UPDATE RatePlan SET RatePlanName = @p0, MonthlyFee = @p1, IncludedData = @p2, OveragePrice = @p3 WHERE RatePlanID = @p4",
                model.RatePlanName, model.MonthlyFee, model.IncludedData, model.OveragePrice, model.RatePlanID);
        }

        public void Delete(int ratePlanID)
        {
            SQLiteHelper.ExecuteNonQuery("DELETE FROM RatePlan WHERE RatePlanID = @p0", ratePlanID);
        }

        private static RatePlan Read(IDataRecord r)
        {
            return new RatePlan
            {
                RatePlanID = Convert.ToInt32(r["RatePlanID"]),
                RatePlanName = (string)r["RatePlanName"],
                MonthlyFee = Convert.ToDecimal(r["MonthlyFee"]),
                IncludedData = Convert.ToDecimal(r["IncludedData"]),
                OveragePrice = Convert.ToDecimal(r["OveragePrice"])
            };
        }
    }
}
