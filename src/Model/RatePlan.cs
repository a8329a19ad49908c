namespace WELTELIO.ChinaUnicomInventory.Model
{
    /// <summary>
    /// A rate plan: a card on it pays MonthlyFee (yuan a month), may use IncludedData (MB) and pays
    /// OveragePrice (yuan a MB) above that.
    /// </summary>
    public class RatePlan
    {
        public int RatePlanID { get; set; }

        public string RatePlanName { get; set; }

        public decimal MonthlyFee { get; set; }

        public decimal IncludedData { get; set; }

        public decimal OveragePrice { get; set; }
    }
}
