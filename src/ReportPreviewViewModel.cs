/*
 * Holds the content of a five-page site report preview: a title string for each section, plus
 * section content as text, integer scores, extended scores with name, category and text, or
 * visuals. Validation requires the titles, the narrative text, the contact details and some
 * numbers, while the score and visual objects carry no attribute and may be null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DortaDor.Models
{
    public class ReportPreviewViewModel
    {
        /// <summary>
        /// SiteId is a plain int, so a value that is never supplied stays 0 instead of failing
        /// validation.
        /// </summary>
        public int SiteId { get; set; }
        [Required]
        public string ReportForSectionTitle { get; set; }
        /// <summary>
        /// ReportFor, Client and ProjectRef are optional, even though their section titles are
        /// required.
        /// </summary>
        public string ReportFor { get; set; }
        [Required]
        public string ClientSectionTitle { get; set; }
        public string Client { get; set; }
        [Required]
        public string ProjectRefSectionTitle { get; set; }
        public string ProjectRef { get; set; }
        [Required]
        public string DateSectionTitle { get; set; }
        /// <summary>
        /// Date is nullable and not required, so a preview may carry no date at all.
        /// </summary>
        public DateTime? Date { get; set; }
        [Required]
        public string Copyright { get; set; }
        [Required]
        public string CopyrightSignature { get; set; }
        [Required]
        public string Page1Title { get; set; }
        [Required]
        public string OverviewSectionTitle { get; set; }
        [Required]
        public string Overview { get; set; }
        [Required]
        public string IxteLixSiteStrenghtIndicatorSectionTitle { get; set; }
        /// <summary>
        /// Extended scores add name, category and text to the base integer score; these properties
        /// have no attribute, so they may be null.
        /// </summary>
        public ReportScoreIntegerExtendedViewModel IxteLixSiteStrenghtIndicator { get; set; }
        [Required]
        public string RecommendedNumberOfChargersSectionTitle { get; set; }
        /// <summary>
        /// Required on a nullable int makes an empty input a validation error, where a plain int
        /// would quietly become 0.
        /// </summary>
        [Required]
        public int? ShortTermProjectionYear { get; set; }
        /// <summary>
        /// The recommended count and both speed recommendations are strings, so they can hold free
        /// text rather than only a number.
        /// </summary>
        [Required]
        public string RecommendedNumberOfChargers { get; set; }
        [Required]
        public string RecommendedSpeedSectionTitle { get; set; }
        [Required]
        public string RecommendedSpeedRapidChargers { get; set; }
        [Required]
        public string RecommendedSpeedFastChargers { get; set; }
        /// <summary>
        /// These four extended scores have no matching section-title property of their own.
        /// </summary>
        public ReportScoreIntegerExtendedViewModel LocalEVPenetration { get; set; }
        public ReportScoreIntegerExtendedViewModel LocalEVChargingInfrastructure { get; set; }
        public ReportScoreIntegerExtendedViewModel ExpectedEVAdoptionRate { get; set; }
        public ReportScoreIntegerExtendedViewModel DemandBasedOnAssetType { get; set; }
        [Required]
        public string FutureEVChargingBayRequirementsSectionTitle { get; set; }
        /// <summary>
        /// FutureEVChargingBaysExpectation, the text beside this visual, is optional, unlike the
        /// section title.
        /// </summary>
        public ReportVisualViewModel FutureEVChargingBayRequirements { get; set; }
        public string FutureEVChargingBaysExpectation { get; set; }
        [Required]
        public string NextStepsSectionTitle { get; set; }
        [Required]
        public string NextSteps { get; set; }
        [Required]
        public string Page2Title { get; set; }
        [Required]
        public string DemandScoreSectionTitle { get; set; }
        /// <summary>
        /// DemandScore, SupplyScore and EVAdoptionScore use the base integer score, without the
        /// name, category and text of the extended type.
        /// </summary>
        public ReportScoreIntegerViewModel DemandScore { get; set; }
        [Required]
        public string PEVLocalMarketDensitySectionTitle { get; set; }
        public ReportScoreIntegerExtendedViewModel PEVLocalMarketDensity { get; set; }
        [Required]
        public string LocalNetworkRelianceSectionTitle { get; set; }
        public ReportScoreIntegerExtendedViewModel LocalNetworkReliance { get; set; }
        [Required]
        public string PluginEVDrivetimeSectionTitle { get; set; }
        /// <summary>
        /// The four drivetime counts, for 15, 30, 45 and 60 minutes, are each required nullable
        /// ints.
        /// </summary>
        [Required]
        public int? PluginEVDrivetime15Min { get; set; }
        [Required]
        public int? PluginEVDrivetime30Min { get; set; }
        [Required]
        public int? PluginEVDrivetime45Min { get; set; }
        [Required]
        public int? PluginEVDrivetime60Min { get; set; }
        [Required]
        public string EVsByEnergySourceInLocalMarketSectionTitle { get; set; }
        public ReportVisualViewModel EVsByEnergySourceInLocalMarket { get; set; }
        [Required]
        public string MarketGrowthSectionTitle { get; set; }
        public ReportScoreIntegerExtendedViewModel MarketGrowth { get; set; }
        [Required]
        public string EVMarketIndexGrowthSectionTitle { get; set; }
        public ReportVisualViewModel EVMarketIndexGrowth { get; set; }
        [Required]
        public string MostPopularEVsSectionTitle { get; set; }
        public ReportVisualViewModel MostPopularEVs { get; set; }
        [Required]
        public string Page3Title { get; set; }
        [Required]
        public string SupplyScoreSectionTitle { get; set; }
        public ReportScoreIntegerViewModel SupplyScore { get; set; }
        [Required]
        public string SupplyOfChargingInfrastructureSectionTitle { get; set; }
        public ReportScoreIntegerExtendedViewModel SupplyOfChargingInfrastructure { get; set; }
        [Required]
        public string NumberOfRegisteredVehiclesPerChargerSectionTitle { get; set; }
        public ReportVisualViewModel NumberOfRegisteredVehiclesPerCharger { get; set; }
        [Required]
        public string NetworkSpeedSectionTitle { get; set; }
        public ReportScoreIntegerExtendedViewModel NetworkSpeed { get; set; }
        /// <summary>
        /// Slow, fast and rapid speeds are separate extended scores beside the overall
        /// NetworkSpeed, with only NetworkSpeedSectionTitle before them.
        /// </summary>
        public ReportScoreIntegerExtendedViewModel NetworkSpeedSlow { get; set; }
        public ReportScoreIntegerExtendedViewModel NetworkSpeedFast { get; set; }
        public ReportScoreIntegerExtendedViewModel NetworkSpeedRapid { get; set; }
        [Required]
        public string NetworkSpeedDistributionSectionTitle { get; set; }
        public ReportVisualViewModel NetworkSpeedDistribution { get; set; }
        [Required]
        public string NetworkLocalChargersTotalSectionTitle { get; set; }
        public ReportScoreIntegerExtendedViewModel NetworkLocalChargersTotal { get; set; }
        /// <summary>
        /// Map has no section-title property, unlike every other visual in this model.
        /// </summary>
        public ReportVisualViewModel Map { get; set; }
        [Required]
        public string Page4Title { get; set; }
        [Required]
        public string EVAdoptionScoreSectionTitle { get; set; }
        public ReportScoreIntegerViewModel EVAdoptionScore { get; set; }
        /// <summary>
        /// NumberOfPeople and NumberOfHouseholds are plain ints and stay 0 when not supplied.
        /// </summary>
        public int NumberOfPeople { get; set; }
        public int NumberOfHouseholds { get; set; }
        /// <summary>
        /// CarOwnership, DriveToWork, ParkingDataScore and Wealth are extended scores, each
        /// followed by a titled visual.
        /// </summary>
        public ReportScoreIntegerExtendedViewModel CarOwnership { get; set; }
        [Required]
        public string AverageNumberOfCarsOwnedByHouseholdSectionTitle { get; set; }
        public ReportVisualViewModel AverageNumberOfCarsOwnedByHousehold { get; set; }
        public ReportScoreIntegerExtendedViewModel DriveToWork { get; set; }
        [Required]
        public string ShareOfWorkersDrivingToWorkSectionTitle { get; set; }
        public ReportVisualViewModel ShareOfWorkersDrivingToWork { get; set; }
        public ReportScoreIntegerExtendedViewModel ParkingDataScore { get; set; }
        [Required]
        public string ShareOfHouseholdsWithDedicatedParkingSpaceSectionTitle { get; set; }
        public ReportVisualViewModel ShareOfHouseholdsWithDedicatedParkingSpace { get; set; }
        public ReportScoreIntegerExtendedViewModel Wealth { get; set; }
        [Required]
        public string AverageNetIncomeAfterHousingCostsSectionTitle { get; set; }
        public ReportVisualViewModel AverageNetIncomeAfterHousingCosts { get; set; }
        [Required]
        public string Page5Title { get; set; }
        [Required]
        public string ForecastSectionTitle { get; set; }
        [Required]
        public string Forecast { get; set; }
        /// <summary>
        /// These give headings for the year and charging-bays-required values in the projected
        /// requirements list below.
        /// </summary>
        [Required]
        public string ForecastProjectedRequirementsYearTitle { get; set; }
        [Required]
        public string ForecastProjectedRequirementsChargingBaysRequiredTitle { get; set; }
        /// <summary>
        /// This list has no initializer, so it stays null until assigned, unlike the pools in the
        /// site and invitation view models.
        /// </summary>
        public List<ReportPreviewProjectedRequirementViewModel> ForecastProjectedRequirements { get; set; }
        /// <summary>
        /// This section has a required title but no content property in this model.
        /// </summary>
        [Required]
        public string VehicleMarketPenetrationAndAnnualSalesForecastSectionTitle { get; set; }
        [Required]
        public string ContactsSectionTitle { get; set; }
        [Required]
        public string LeadingContactName { get; set; }
        [Required]
        public string LeadingContactPhone { get; set; }
        /// <summary>
        /// Both contact emails must be present and in email-address format to validate.
        /// </summary>
        [Required, EmailAddress]
        public string LeadingContactEmail { get; set; }
        [Required]
        public string BackupContactName { get; set; }
        [Required]
        public string BackupContactPhone { get; set; }
        [Required, EmailAddress]
        public string BackupContactEmail { get; set; }
        [Required]
        public string Disclaimer { get; set; }
    }
}
