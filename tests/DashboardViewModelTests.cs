/*
 * Builds one dashboard from small, hand-picked figures and checks the exact JSON that each
 * DashboardViewModel chart method returns. Each expected string is therefore a worked example of
 * how that chart orders, sums and labels its data. The inputs are chosen so that ties,
 * newest-first input and running totals all show in the output.
 */
using DortaDor.Common.Enums;
using DortaDor.Models;
using MivoRix.Web.BusinessLogic.Calculations.DTOs;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DortaDor.Tests
{
    public class DashboardViewModelTests
    {
        private static Dictionary<int, int> Years(int first, int second, int third)
        {
            return new Dictionary<int, int> { { 2021, first }, { 2022, second }, { 2023, third } };
        }

        private static ChargerTotals Chargers(int first, int second, int third)
        {
            // Free and charged totals reuse the arguments in other slots, so their sums differ
            // from the yearly totals: for Slow with 5, 3, 2 the free totals are 1, 0, 3 and the
            // charged totals 5, 2, 2.
            return new ChargerTotals { YearlyTotals = Years(first, second, third), YearlyFreeTotals = Years(1, 0, second), YearlyChargedTotals = Years(first, third, 2) };
        }

        [Fact]
        public void ChartsAreBuiltFromTheDashboardData()
        {
            // Numbers 7 down to 0 give eight quarters over two years, newest first: 7 is the
            // second year's fourth quarter and 0 the first year's first; sessions are ten times
            // the number.
            var sessions = Enumerable.Range(0, 8).Reverse()
                .Select(quarter => new QuarterlySessionsRecord { QuarterYear = 2022 + quarter / 4, QuarterIndex = quarter % 4 + 1, Sessions = quarter * 10 }).ToList();
            var dashboard = new DashboardViewModel
            {
                Data = new DashboardDTO
                {
                    EVsMarket = new EVsMarketTotals { TotalRangeExtender = 3, TotalPluginHybrid = 40, TotalPureElectric = 95 },
                    RegionalData = new List<RegionalRecord>
                    {
                        new RegionalRecord { Region = "East", EVRegistrations = 10, Chargers = 3 },
                        new RegionalRecord { Region = "West", EVRegistrations = 10, Chargers = 7 },
                        new RegionalRecord { Region = "North", EVRegistrations = 20, Chargers = 1 },
                    },
                    QuarterlySales = new List<QuarterlySalesRecord>
                    {
                        new QuarterlySalesRecord { StartDate = new DateTime(2023, 1, 1), Index = 1, Sales = 7 },
                        new QuarterlySalesRecord { StartDate = new DateTime(2022, 10, 1), Index = 4, Sales = 5 },
                        new QuarterlySalesRecord { StartDate = new DateTime(2022, 4, 1), Index = 2, Sales = 4 },
                    },
                    Chargers = new Dictionary<ChargerConnectionEnum, ChargerTotals>
                    {
                        { ChargerConnectionEnum.Slow, Chargers(5, 3, 2) },
                        { ChargerConnectionEnum.Fast, Chargers(1, 1, 1) },
                        { ChargerConnectionEnum.Rapid, Chargers(2, 0, 1) },
                        { ChargerConnectionEnum.Ultra, Chargers(1, 1, 0) },
                    },
                    ChargerUsage = new ChargerUsage { QuarterlySessionsPerCharger = sessions },
                }
            };

            Assert.Equal("[[\"Energy Source\",\"Number\"],[\"Range Extender\",3],[\"Plug-in-Hybrid\",40],[\"Pure Electric\",95]]", dashboard.GetEVsMarketJSON());
            // East and West tie on ten registrations; North comes first and West is expected ahead
            // of East.
            Assert.StartsWith("[{\"Region\":\"North\",\"EVRegistrations\":20,\"Chargers\":1},{\"Region\":\"West\"", dashboard.GetQuarterlyTopRegionsDataJSON());
            // Sales are given newest first and expected oldest first: 4, then 5, then 7.
            Assert.Matches("\"Sales\":4.*\"Sales\":5.*\"Sales\":7", dashboard.GetQuarterlySalesJSON());
            // Columns are running totals, with Ultra added into Rapid and years written as
            // strings: Slow 5, 5+3=8, 8+2=10; Rapid 2+1=3, 3+0+1=4, 4+1+0=5.
            Assert.Equal("[[\"Year\",\"Slow\",\"Fast\",\"Rapid\"],[\"2021\",5,1,3],[\"2022\",8,2,4],[\"2023\",10,3,5]]", dashboard.GetYearlyChargersMarketDataJSON());
            // Each year here is a plain sum over all four types, not a running total: free
            // 1+1+1+1=4 in the first year, charged 5+1+2+1=9.
            Assert.Equal("[[\"Year\",\"Free\",\"Charged\"],[\"2021\",4,9],[\"2022\",0,4],[\"2023\",5,8]]", dashboard.GetYearlyCostToChargeDataJSON());
            // Each quarter is encoded as year times ten plus index for comparison; only the six
            // newest of the eight are expected, oldest first.
            var latestQuarters = JArray.Parse(dashboard.GetQuarterlyChargingSessionsDataJSON()).Select(record => (int)record["QuarterYear"] * 10 + (int)record["QuarterIndex"]);
            Assert.Equal(new[] { 20223, 20224, 20231, 20232, 20233, 20234 }, latestQuarters);
        }
    }
}
