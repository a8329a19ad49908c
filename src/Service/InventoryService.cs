namespace WELTELIO.ChinaUnicomInventory.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Com.Utilities.Exceptions;
    using WELTELIO.ChinaUnicomInventory.BLL;
    using WELTELIO.ChinaUnicomInventory.Model;

    /// <summary>
    /// Prices the schemes and works out the three suggested ones from scheme 0.
    /// </summary>
    public class InventoryService : ServiceBase
    {
        private SimBLL bllSim = new SimBLL();

        public List<RatePlan> GetRatePlan()
        {
            return new RatePlanBLL().GetModelList();
        }

        /// <summary>
        /// The scheme's monthly cost. The cards on one plan share a pool: n cards using U MB in all
        /// cost n * MonthlyFee + max(0, U - n * IncludedData) * OveragePrice.
        /// </summary>
        public decimal Calculation(int scheme)
        {
            return bllSim.GetModelList(scheme).GroupBy(s => s.SuggestionRatePlanID)
                .Join(GetRatePlan(), g => g.Key, p => p.RatePlanID,
                    (g, p) => g.Count() * p.MonthlyFee + Math.Max(0, g.Sum(s => s.CycleToDateUsage) - g.Count() * p.IncludedData) * p.OveragePrice)
                .Sum();
        }

        /// <summary>
        /// Replaces schemes 1 to 3. Each card's usage is projected to the month's end from the
        /// surplHours hours left in it, and plans are taken by IncludedData, then MonthlyFee:
        /// 1 (区域划分法) each card on the first plan that holds its usage; 2 (填充法) the cards, by
        /// usage, fill one plan's pool after another; 3 (平均法) every card on the first plan that
        /// holds the average usage. A card above every plan goes to the last one.
        /// </summary>
        public bool Inventory(int surplHours)
        {
            try
            {
                int hours = DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month) * 24;
                if (surplHours >= hours)
                {
                    throw new MsgException(string.Format("剩余小时必须小于本月的{0}小时", hours));
                }
                ShowStatus("一键优化", "正在读取设备", 0);
                List<RatePlan> ratePlans = GetRatePlan().OrderBy(p => p.IncludedData).ThenBy(p => p.MonthlyFee).ToList();
                // Ordered by usage, so by projected usage too.
                List<Sim> sims = bllSim.GetModelList(0);
                Func<Sim, decimal> projected = s => s.CycleToDateUsage * hours / (hours - surplHours);
                List<Sim> result = new List<Sim>();

                ShowStatus("一键优化", "区域划分法", 25);
                sims.ForEach(s => result.Add(Suggest(s, 1, FirstPlan(ratePlans, projected(s)))));

                ShowStatus("一键优化", "填充法", 50);
                int index = 0, cards = 0;
                decimal pool = 0;
                foreach (Sim sim in sims)
                {
                    decimal usage = projected(sim);
                    while (index < ratePlans.Count - 1 && pool + usage > (cards + 1) * ratePlans[index].IncludedData)
                    {
                        index++;
                        cards = 0;
                        pool = 0;
                    }
                    cards++;
                    pool += usage;
                    result.Add(Suggest(sim, 2, ratePlans[index]));
                }

                ShowStatus("一键优化", "平均法", 75);
                if (sims.Count > 0)
                {
                    RatePlan average = FirstPlan(ratePlans, sims.Average(projected));
                    sims.ForEach(s => result.Add(Suggest(s, 3, average)));
                }

                ShowStatus("一键优化", "正在保存", 90);
                bllSim.Add(result, 1);
                HideStatus();
                return true;
            }
            catch (Exception e)
            {
                return Fail(e);
            }
        }

        private static RatePlan FirstPlan(List<RatePlan> ratePlans, decimal usage)
        {
            return ratePlans.FirstOrDefault(p => p.IncludedData >= usage) ?? ratePlans.Last();
        }

        private static Sim Suggest(Sim sim, int scheme, RatePlan ratePlan)
        {
            return new Sim { ICCID = sim.ICCID, CycleToDateUsage = sim.CycleToDateUsage, Scheme = scheme, SuggestionRatePlanID = ratePlan.RatePlanID };
        }
    }
}
