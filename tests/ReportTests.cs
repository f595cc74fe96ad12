/*
 * Tests the report preview's round trip through Caller's mapper. A report with every member filled
 * is mapped to ReportPreviewViewModel, edited as a user would, mapped back to ReportDTO and
 * validated as the form would be. FullReport fills members by reflection, so each new member of a
 * type it knows is covered with no change to it.
 */
using DortaDor.Models;
using MivoRix.Web.BusinessLogic;
using MivoRix.Web.BusinessLogic.Calculations;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DortaDor.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// One float, 1043.6367, shows each chart's rounding: 1043.64 at two decimals, 1044.0 at
        /// none, unchanged on the map.
        /// </summary>
        private const string ChartData = "[[\"Area\",\"Value\"],[\"Local\",1043.6367]]";

        /// <summary>
        /// A report with every member set: texts carry their member's name, scores and charts too.
        /// </summary>
        private static ReportDTO FullReport()
        {
            var report = new ReportDTO();
            // Each public property is set according to its type; anything the branches below don't
            // match gets the forecast list, so SetValue would throw for a member of another type.
            foreach (var property in typeof(ReportDTO).GetProperties())
            {
                var type = property.PropertyType;
                object value;
                // Each string carries its member's name, so a mis-paired mapping shows as the
                // wrong text; members ending in Email get an address so that validation passes.
                if (type == typeof(string))
                    value = property.Name.EndsWith("Email") ? "contact@volta.example" : property.Name + " text";
                else if (type == typeof(int) || type == typeof(int?))
                    value = 2030;
                else if (type == typeof(DateTime?))
                    value = new DateTime(2026, 3, 1);
                else if (type == typeof(ReportScoreDTO))
                    value = new ReportScoreDTO { Value = 72.6m, TextValue = "High", SpeedometerIconPath = "/img/speedometer-73.png", Name = property.Name, Category = "Demand", Text = property.Name + " explained" };
                else if (type == typeof(ReportVisualDTO))
                    value = new ReportVisualDTO { ProjectRef = "stored", Name = property.Name, DataAsJson = ChartData, Image = property.Name + ".png" };
                else
                    value = new List<ProjectedRequirements> { new ProjectedRequirements { Year = 2030, ChargingBaysRequired = 12 }, new ProjectedRequirements { Year = 2035, ChargingBaysRequired = 31 } };
                property.SetValue(report, value);
            }
            return report;
        }

        [Fact]
        public void ReportMapsToItsPreview()
        {
            var preview = Caller.Mapper.Map<ReportPreviewViewModel>(FullReport());

            Assert.Equal("Overview text", preview.Overview);
            Assert.Equal(2030, preview.PluginEVDrivetime45Min);
            Assert.Equal(new DateTime(2026, 3, 1), preview.Date);
            // The score's 72.6 is expected to come through as 73.
            Assert.Equal(73, preview.IxteLixSiteStrenghtIndicator.Value);
            Assert.Equal("/img/speedometer-73.png", preview.IxteLixSiteStrenghtIndicator.IconPath);
            // These scores get their IconPath from SpeedometerIconPath as well.
            Assert.Equal("/img/speedometer-73.png", preview.DemandBasedOnAssetType.IconPath);
            Assert.Equal("/img/speedometer-73.png", preview.SupplyScore.IconPath);
            // NetworkSpeedSlow is expected to lose its icon path but keep its text value.
            Assert.Null(preview.NetworkSpeedSlow.IconPath);
            Assert.Equal("High", preview.NetworkSpeedSlow.TextValue);
            Assert.Equal("Wealth", preview.Wealth.Name);
            Assert.Equal("Demand", preview.Wealth.Category);
            Assert.Equal("Wealth explained", preview.Wealth.Text);
            Assert.Equal("[[\"Area\",\"Value\"],[\"Local\",1043.64]]", preview.AverageNumberOfCarsOwnedByHousehold.DataAsJson);
            // Rounded to no decimals, the decimal 1044 is written as 1044.0.
            Assert.Equal("[[\"Area\",\"Value\"],[\"Local\",1044.0]]", preview.AverageNetIncomeAfterHousingCosts.DataAsJson);
            Assert.Equal(ChartData, preview.Map.DataAsJson);
            Assert.Equal("Map.png", preview.Map.Image);
            // This chart's data is not expected to reach the preview, although the report sets it.
            Assert.Null(preview.FutureEVChargingBayRequirements.DataAsJson);
            Assert.Equal(new[] { "2030:12", "2035:31" }, preview.ForecastProjectedRequirements.Select(row => row.Year + ":" + row.ChargingBaysRequired));
        }

        [Fact]
        public void EditedPreviewMapsBackToTheReport()
        {
            var preview = Caller.Mapper.Map<ReportPreviewViewModel>(FullReport());
            // The loop at the end expects each chart mapped back to carry this new project
            // reference.
            preview.ProjectRef = "VP-2026-014";
            preview.NextSteps = "Install eight rapid bays.";
            preview.SupplyScore.Value = 40;
            preview.LocalNetworkReliance.Value = 55;
            preview.LocalNetworkReliance.Text = "Few chargers nearby.";

            var report = Caller.Mapper.Map<ReportDTO>(preview);

            Assert.Equal("Install eight rapid bays.", report.NextSteps);
            Assert.Equal(40, report.SupplyScore.Value);
            Assert.Equal(55, report.LocalNetworkReliance.Value);
            Assert.Equal("Few chargers nearby.", report.LocalNetworkReliance.Text);
            // The forecast list comes back with both rows.
            Assert.Equal(2, report.ForecastProjectedRequirements.Count);
            Assert.Equal("Map.png", report.Map.Image);
            // Each chart member mapped back should carry the preview's project reference in place
            // of FullReport's, and its own member name as Name.
            foreach (var chart in typeof(ReportDTO).GetProperties().Where(property => property.PropertyType == typeof(ReportVisualDTO)))
            {
                var visual = (ReportVisualDTO)chart.GetValue(report);
                Assert.Equal("VP-2026-014", visual.ProjectRef);
                Assert.Equal(chart.Name, visual.Name);
            }
        }

        [Fact]
        public void PreviewFormNeedsItsTitlesAndValidEmails()
        {
            var preview = Caller.Mapper.Map<ReportPreviewViewModel>(FullReport());
            // A fully filled preview passes every validation attribute.
            Assert.Empty(Caller.InvalidMembers(preview));

            preview.Page3Title = null;
            preview.BackupContactEmail = "backup at volta";
            // A cleared title and a malformed email each fail, reported in this member order.
            Assert.Equal(new[] { "Page3Title", "BackupContactEmail" }, Caller.InvalidMembers(preview));
        }
    }
}
