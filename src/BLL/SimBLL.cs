namespace WELTELIO.ChinaUnicomInventory.BLL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using WELTELIO.ChinaUnicomInventory.Common;
    using WELTELIO.ChinaUnicomInventory.Model;

    public class SimBLL
    {
        private const string Select = "SELECT * FROM (SELECT s.SimID, s.ICCID, s.CycleToDateUsage, s.Scheme, s.SuggestionRatePlanID, "
            + "r.RatePlanName AS SuggestionRatePlanName FROM Sim s LEFT JOIN RatePlan r ON r.RatePlanID = s.SuggestionRatePlanID)";

        /// <summary>
        /// One page (1-based; 0 and below give the first) of the rows matching strWhere, ordered
        /// by orderBy when it is not empty; recordCount is the number of all matching rows.
        /// </summary>
        public List<Sim> GetModelList(int pageIndex, int pageSize, string strWhere, string orderBy, out int recordCount)
        {
            string where = string.IsNullOrEmpty(strWhere) ? "" : " WHERE " + strWhere;
            recordCount = Convert.ToInt32(SQLiteHelper.ExecuteScalar("SELECT COUNT(*) FROM Sim" + where));
            string order = string.IsNullOrEmpty(orderBy) ? "" : " ORDER BY " + orderBy + ", SimID";
            return SQLiteHelper.Query(Select + where + order + " LIMIT @p0 OFFSET @p1", Read, pageSize, (Math.Max(pageIndex, 1) - 1) * pageSize);
        }

        /// <summary>
        /// Every row of one scheme, by CycleToDateUsage.
        /// </summary>
        public List<Sim> GetModelList(int scheme)
        {
            return SQLiteHelper.Query(Select + " WHERE Scheme = @p0 ORDER BY CycleToDateUsage, SimID", Read, scheme);
        }

        /// <summary>
        /// Stores the rows in one transaction, after deleting every row whose Scheme is
        /// deleteFromScheme or above (null deletes none).
        /// </summary>
        public void Add(List<Sim> sims, int? deleteFromScheme = null)
        {
            List<Tuple<string, object[]>> statements = sims.Select(s => Tuple.Create(
                "INSERT INTO Sim(ICCID, CycleToDateUsage, Scheme, SuggestionRatePlanID) VALUES(@p0, @p1, @p2, @p3)",
                new object[] { s.ICCID, s.CycleToDateUsage, s.Scheme, s.SuggestionRatePlanID })).ToList();
            if (deleteFromScheme.HasValue)
            {
                statements.Insert(0, Tuple.Create("DELETE FROM Sim WHERE Scheme >= @p0", new object[] { deleteFromScheme.Value }));
            }
            SQLiteHelper.ExecuteBatch(statements);
        }

        private static Sim Read(IDataRecord r)
        {
            return new Sim
            {
                SimID = Convert.ToInt32(r["SimID"]),
                ICCID = (string)r["ICCID"],
                CycleToDateUsage = Convert.ToDecimal(r["CycleToDateUsage"]),
                Scheme = Convert.ToInt32(r["Scheme"]),
                SuggestionRatePlanID = Convert.ToInt32(r["SuggestionRatePlanID"]),
                SuggestionRatePlanName = r["SuggestionRatePlanName"] as string
            };
        }
    }
}
