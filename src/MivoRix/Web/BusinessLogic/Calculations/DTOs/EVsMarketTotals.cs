namespace MivoRix.Web.BusinessLogic.Calculations.DTOs
{
    /// <summary>
    /// Electric vehicles in the market by energy source.
    /// </summary>
    public class EVsMarketTotals
    {
        public int TotalRangeExtender { get; set; }
        public int TotalPluginHybrid { get; set; }
        public int TotalPureElectric { get; set; }
    }
}
