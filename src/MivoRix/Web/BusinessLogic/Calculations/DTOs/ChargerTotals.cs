using System.Collections.Generic;

namespace MivoRix.Web.BusinessLogic.Calculations.DTOs
{
    /// <summary>
    /// One connection type's chargers, each dictionary keyed by year.
    /// </summary>
    public class ChargerTotals
    {
        public Dictionary<int, int> YearlyTotals { get; set; }
        public Dictionary<int, int> YearlyFreeTotals { get; set; }
        public Dictionary<int, int> YearlyChargedTotals { get; set; }
    }
}
