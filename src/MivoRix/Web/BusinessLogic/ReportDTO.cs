/*
 * Holds every text, score and chart of a five-page site report, in page order. Each section title
 * sits beside the content it heads, scores are ReportScoreDTO, charts and the map are
 * ReportVisualDTO, and the forecast table is a list of ProjectedRequirements. Caller's mapper maps
 * this type to ReportPreviewViewModel and back by member name, so a renamed member needs the same
 * rename on the preview. The report tests fill every member by reflection, switching on its type,
 * and any type they don't list gets the forecast list, so a member of a new type breaks that
 * helper.
 */
using MivoRix.Web.BusinessLogic.Calculations;
using System;
using System.Collections.Generic;

namespace MivoRix.Web.BusinessLogic
{
    /// <summary>
    /// A site report. Its members bear the names of ReportPreviewViewModel's, so the two map to
    /// each other by name.
    /// </summary>
    public class ReportDTO
    {
        public int SiteId { get; set; }
        public string ReportForSectionTitle { get; set; }
        public string ReportFor { get; set; }
        public string ClientSectionTitle { get; set; }
        public string Client { get; set; }
        public string ProjectRefSectionTitle { get; set; }
        public string ProjectRef { get; set; }
        public string DateSectionTitle { get; set; }
        /// <summary>
        /// Nullable, and the report test expects the value to reach the preview's Date unchanged.
        /// </summary>
        public DateTime? Date { get; set; }
        public string Copyright { get; set; }
        public string CopyrightSignature { get; set; }
        public string Page1Title { get; set; }
        public string OverviewSectionTitle { get; set; }
        public string Overview { get; set; }
        public string IxteLixSiteStrenghtIndicatorSectionTitle { get; set; }
        /// <summary>
        /// The report test expects this score's 72.6 to appear as 73 in the preview, with
        /// SpeedometerIconPath arriving as IconPath.
        /// </summary>
        public ReportScoreDTO IxteLixSiteStrenghtIndicator { get; set; }
        public string RecommendedNumberOfChargersSectionTitle { get; set; }
        /// <summary>
        /// Not nullable, so an unset report reads 0 here.
        /// </summary>
        public int ShortTermProjectionYear { get; set; }
        public string RecommendedNumberOfChargers { get; set; }
        public string RecommendedSpeedSectionTitle { get; set; }
        public string RecommendedSpeedRapidChargers { get; set; }
        public string RecommendedSpeedFastChargers { get; set; }
        public ReportScoreDTO LocalEVPenetration { get; set; }
        public ReportScoreDTO LocalEVChargingInfrastructure { get; set; }
        public ReportScoreDTO ExpectedEVAdoptionRate { get; set; }
        public ReportScoreDTO DemandBasedOnAssetType { get; set; }
        public string FutureEVChargingBayRequirementsSectionTitle { get; set; }
        /// <summary>
        /// The report test expects this chart's JSON to be null in the preview even when it is set
        /// here.
        /// </summary>
        public ReportVisualDTO FutureEVChargingBayRequirements { get; set; }
        public string FutureEVChargingBaysExpectation { get; set; }
        public string NextStepsSectionTitle { get; set; }
        public string NextSteps { get; set; }
        public string Page2Title { get; set; }
        public string DemandScoreSectionTitle { get; set; }
        public ReportScoreDTO DemandScore { get; set; }
        public string PEVLocalMarketDensitySectionTitle { get; set; }
        public ReportScoreDTO PEVLocalMarketDensity { get; set; }
        public string LocalNetworkRelianceSectionTitle { get; set; }
        public ReportScoreDTO LocalNetworkReliance { get; set; }
        public string PluginEVDrivetimeSectionTitle { get; set; }
        /// <summary>
        /// The four drive-time bands are nullable ints, unlike NumberOfPeople and
        /// NumberOfHouseholds further down.
        /// </summary>
        public int? PluginEVDrivetime15Min { get; set; }
        public int? PluginEVDrivetime30Min { get; set; }
        public int? PluginEVDrivetime45Min { get; set; }
        public int? PluginEVDrivetime60Min { get; set; }
        public string EVsByEnergySourceInLocalMarketSectionTitle { get; set; }
        public ReportVisualDTO EVsByEnergySourceInLocalMarket { get; set; }
        public string MarketGrowthSectionTitle { get; set; }
        /// <summary>
        /// A score here, while DashboardDTO's member of the same name is a list of yearly records.
        /// </summary>
        public ReportScoreDTO MarketGrowth { get; set; }
        public string EVMarketIndexGrowthSectionTitle { get; set; }
        public ReportVisualDTO EVMarketIndexGrowth { get; set; }
        public string MostPopularEVsSectionTitle { get; set; }
        public ReportVisualDTO MostPopularEVs { get; set; }
        /// <summary>
        /// The preview's copy of this title is required; clearing it fails validation in the report
        /// test.
        /// </summary>
        public string Page3Title { get; set; }
        public string SupplyScoreSectionTitle { get; set; }
        public ReportScoreDTO SupplyScore { get; set; }
        public string SupplyOfChargingInfrastructureSectionTitle { get; set; }
        public ReportScoreDTO SupplyOfChargingInfrastructure { get; set; }
        public string NumberOfRegisteredVehiclesPerChargerSectionTitle { get; set; }
        public ReportVisualDTO NumberOfRegisteredVehiclesPerCharger { get; set; }
        public string NetworkSpeedSectionTitle { get; set; }
        public ReportScoreDTO NetworkSpeed { get; set; }
        /// <summary>
        /// The report test expects the preview to drop this score's icon path but keep its text
        /// value.
        /// </summary>
        public ReportScoreDTO NetworkSpeedSlow { get; set; }
        public ReportScoreDTO NetworkSpeedFast { get; set; }
        public ReportScoreDTO NetworkSpeedRapid { get; set; }
        public string NetworkSpeedDistributionSectionTitle { get; set; }
        public ReportVisualDTO NetworkSpeedDistribution { get; set; }
        public string NetworkLocalChargersTotalSectionTitle { get; set; }
        public ReportScoreDTO NetworkLocalChargersTotal { get; set; }
        /// <summary>
        /// The map's JSON and image are expected in the preview unchanged.
        /// </summary>
        public ReportVisualDTO Map { get; set; }
        public string Page4Title { get; set; }
        public string EVAdoptionScoreSectionTitle { get; set; }
        public ReportScoreDTO EVAdoptionScore { get; set; }
        public int NumberOfPeople { get; set; }
        public int NumberOfHouseholds { get; set; }
        public ReportScoreDTO CarOwnership { get; set; }
        public string AverageNumberOfCarsOwnedByHouseholdSectionTitle { get; set; }
        /// <summary>
        /// Expected in the preview with floats rounded to two decimals: 1043.6367 becomes 1043.64.
        /// </summary>
        public ReportVisualDTO AverageNumberOfCarsOwnedByHousehold { get; set; }
        public ReportScoreDTO DriveToWork { get; set; }
        public string ShareOfWorkersDrivingToWorkSectionTitle { get; set; }
        public ReportVisualDTO ShareOfWorkersDrivingToWork { get; set; }
        public ReportScoreDTO ParkingDataScore { get; set; }
        public string ShareOfHouseholdsWithDedicatedParkingSpaceSectionTitle { get; set; }
        public ReportVisualDTO ShareOfHouseholdsWithDedicatedParkingSpace { get; set; }
        public ReportScoreDTO Wealth { get; set; }
        public string AverageNetIncomeAfterHousingCostsSectionTitle { get; set; }
        /// <summary>
        /// Expected with floats rounded to no decimals: 1043.6367 becomes 1044, written as 1044.0.
        /// </summary>
        public ReportVisualDTO AverageNetIncomeAfterHousingCosts { get; set; }
        public string Page5Title { get; set; }
        public string ForecastSectionTitle { get; set; }
        public string Forecast { get; set; }
        public string ForecastProjectedRequirementsYearTitle { get; set; }
        public string ForecastProjectedRequirementsChargingBaysRequiredTitle { get; set; }
        /// <summary>
        /// The report test expects both rows to reach the preview and come back in the same order.
        /// </summary>
        public List<ProjectedRequirements> ForecastProjectedRequirements { get; set; }
        public string VehicleMarketPenetrationAndAnnualSalesForecastSectionTitle { get; set; }
        public string ContactsSectionTitle { get; set; }
        public string LeadingContactName { get; set; }
        public string LeadingContactPhone { get; set; }
        /// <summary>
        /// Contact emails are checked as email addresses on the preview form; a malformed backup
        /// email fails validation.
        /// </summary>
        public string LeadingContactEmail { get; set; }
        public string BackupContactName { get; set; }
        public string BackupContactPhone { get; set; }
        public string BackupContactEmail { get; set; }
        public string Disclaimer { get; set; }
    }
}
