namespace WELTELIO.ChinaUnicomInventory.Model
{
    /// <summary>
    /// One device in one scheme: scheme 0 is the uploaded assignment, schemes 1 to 3 the
    /// suggestions. SuggestionRatePlanName is read from RatePlan, not stored.
    /// </summary>
    public class Sim
    {
        public int SimID { get; set; }

        public string ICCID { get; set; }

        public decimal CycleToDateUsage { get; set; }

        public int Scheme { get; set; }

        public int SuggestionRatePlanID { get; set; }

        public string SuggestionRatePlanName { get; set; }
    }
}
