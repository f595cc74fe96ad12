/*
 * Turns the dashboard calculations in Data into JSON strings for charts, using Newtonsoft.Json.
 * Data must be set before any Get method runs, since each one reads from it. Some methods only
 * serialize a part of Data. Others sort it first, or build rows of arrays whose first row holds
 * the column headings. The charger methods read the Slow, Fast, Rapid and Ultra entries of
 * Data.Chargers, so all four must be present.
 */
using MivoRix.Web.BusinessLogic;
using MivoRix.Web.BusinessLogic.Calculations.DTOs;
using DortaDor.Data;
using DortaDor.Common.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace DortaDor.Models
{
    public class DashboardViewModel
    {
        /// <summary>
        /// The dashboard's calculations
        /// </summary>
        public DashboardDTO Data { get; set; }

        public string GetMarketGrowthJSON()
        {
            return JsonConvert.SerializeObject(this.Data.MarketGrowth);
        }

        public string GetEVsMarketJSON()
        {
            // Makes an array of arrays: a heading row, then one row per energy source with its
            // total.
            return JsonConvert.SerializeObject(new[]
            {
                new object[] { "Energy Source", "Number" },
                new object[] { "Range Extender", this.Data.EVsMarket.TotalRangeExtender },
                new object[] { "Plug-in-Hybrid", this.Data.EVsMarket.TotalPluginHybrid },
                new object[] { "Pure Electric", this.Data.EVsMarket.TotalPureElectric },
            });
        }

        public string GetMostPopularVehiclesNationalJSON()
        {
            return JsonConvert.SerializeObject(this.Data.PopularEVs);
        }

        public string GetQuarterlyTopRegionsDataJSON()
        {
            // Regions with more EV registrations come first, and ties are broken by more chargers
            // first.
            return JsonConvert.SerializeObject(this.Data.RegionalData.OrderByDescending(record => record.EVRegistrations).ThenByDescending(record => record.Chargers));
        }

       

        public string GetMapJSON()
        {
            return JsonConvert.SerializeObject(this.Data.Map);
        }

        /// <summary>
        /// Returns Quarterly Sales data JSON
        /// </summary>
        public string GetQuarterlySalesJSON()
        {
            // Sorts by the calendar year of StartDate, then by Index within that year.
            return JsonConvert.SerializeObject(this.Data.QuarterlySales.OrderBy(record => record.StartDate.Year).ThenBy(record => record.Index));
        }

        public string GetYearlyElectricVehiclesOwnershipDataJSON()
        {
            return JsonConvert.SerializeObject(this.Data.YearlyElectricVehiclesOwnership.OrderBy(record => record.Year));
        }

        public string GetYearlyChargingCapabilitiesDataJSON()
        {
            return JsonConvert.SerializeObject(this.Data.YearlyChargingCapabilities.OrderBy(record => record.Year));
        }

        public string GetYearlyChargersMarketDataJSON()
        {
            var result = new List<object[]>();
            result.Add(new object[] { "Year", "Slow", "Fast", "Rapid" });
         

            // The totals are running totals, so each row shows the sum up to and including that
            // year. For example, if Slow has 10 in one year and 5 in the next, the rows show 10
            // and then 15. The Rapid column also adds in Ultra.
            int slowTotal = 0, fastTotal = 0, rapidTotal = 0;
            // The years, and their order, come from the keys of Slow's YearlyTotals. Fast, Rapid
            // and Ultra must each have an entry for every one of those years.
            foreach (var year in this.Data.Chargers[ChargerConnectionEnum.Slow].YearlyTotals.Keys)
            {
                slowTotal += this.Data.Chargers[ChargerConnectionEnum.Slow].YearlyTotals[year];
                fastTotal += this.Data.Chargers[ChargerConnectionEnum.Fast].YearlyTotals[year];
                rapidTotal += this.Data.Chargers[ChargerConnectionEnum.Rapid].YearlyTotals[year] + this.Data.Chargers[ChargerConnectionEnum.Ultra].YearlyTotals[year];

                result.Add(new object[] { year.ToString(), slowTotal, fastTotal, rapidTotal });
            }

            return JsonConvert.SerializeObject(result.ToArray());
        }

        /// <summary>
        /// yearly cost to charge information
        /// </summary>
        public string GetYearlyCostToChargeDataJSON()
        {
            var result = new List<object[]>();
            result.Add(new object[] { "Year", "Free", "Charged" });
           
            // Unlike the chargers market method, these are totals for each year and do not add up
            // over years. Each row sums the free and charged totals of all four connection types.
            // The years come from the keys of Slow's YearlyChargedTotals.
            foreach (var year in this.Data.Chargers[ChargerConnectionEnum.Slow].YearlyChargedTotals.Keys)
            {
                result.Add(new object[]
                {
                    year.ToString(),
                    this.Data.Chargers[ChargerConnectionEnum.Slow].YearlyFreeTotals[year]
                    + this.Data.Chargers[ChargerConnectionEnum.Fast].YearlyFreeTotals[year]
                    + this.Data.Chargers[ChargerConnectionEnum.Rapid].YearlyFreeTotals[year]
                    + this.Data.Chargers[ChargerConnectionEnum.Ultra].YearlyFreeTotals[year],
                    this.Data.Chargers[ChargerConnectionEnum.Slow].YearlyChargedTotals[year]
                    + this.Data.Chargers[ChargerConnectionEnum.Fast].YearlyChargedTotals[year]
                    + this.Data.Chargers[ChargerConnectionEnum.Rapid].YearlyChargedTotals[year]
                    + this.Data.Chargers[ChargerConnectionEnum.Ultra].YearlyChargedTotals[year]
                });
            }

            return JsonConvert.SerializeObject(result.ToArray());
        }

        public string GetQuarterlyChargingSessionsDataJSON()
        {
            // Keeps the last six quarters once they are in order by year and then by quarter. With
            // 10 records it skips 4 and takes 6. With fewer than six records, the negative skip
            // skips nothing, so every record is returned.
            return JsonConvert.SerializeObject(this.Data.ChargerUsage.QuarterlySessionsPerCharger.OrderBy(record=> record.QuarterYear).ThenBy(record => record.QuarterIndex).Skip(this.Data.ChargerUsage.QuarterlySessionsPerCharger.Count - 6).Take(6));
        }


        public string GetYearlyMarketProjectionsDataJSON()
        {
            // Sorts the projections by Year, earliest first.
            return JsonConvert.SerializeObject(this.Data.YearlyMarketProjections.OrderBy(record=> record.Year));
        }

    }
}
