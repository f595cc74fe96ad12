/*
 * Holds one calculated result for each market dashboard chart, from yearly growth and ownership
 * figures to regional, quarterly and per-connection charger data. The dashboard view model reads
 * these members to build each chart's JSON.
 */
using DortaDor.Common.Enums;
using System.Collections.Generic;

namespace MivoRix.Web.BusinessLogic.Calculations.DTOs
{
    /// <summary>
    /// The market dashboard's calculations, one member a chart.
    /// </summary>
    public class DashboardDTO
    {
        public List<YearlyRecord> MarketGrowth { get; set; }
        public EVsMarketTotals EVsMarket { get; set; }
        public List<PopularEVRecord> PopularEVs { get; set; }
        public List<RegionalRecord> RegionalData { get; set; }
        public List<MapPoint> Map { get; set; }
        public List<QuarterlySalesRecord> QuarterlySales { get; set; }
        public List<YearlyRecord> YearlyElectricVehiclesOwnership { get; set; }
        public List<YearlyRecord> YearlyChargingCapabilities { get; set; }
        /// <summary>
        /// The dashboard test fills all four connection types here and expects the yearly chart to
        /// fold Ultra into the Rapid column.
        /// </summary>
        public Dictionary<ChargerConnectionEnum, ChargerTotals> Chargers { get; set; }
        public ChargerUsage ChargerUsage { get; set; }
        public List<YearlyRecord> YearlyMarketProjections { get; set; }
    }
}
