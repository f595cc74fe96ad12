/*
 * Configures AutoMapper conversions between stored entities, report business objects and the view
 * models shown in the web layer. Simple entities are copied mostly by matching property names,
 * with explicit rules only where names differ or a value sits on a related object. Report data
 * goes out through wrapper constructors and ReportVisualViewModelBuilder, then comes back through
 * name-matched score maps and ReportVisualDTOBuilder. The rules are lambdas that AutoMapper runs
 * later, each time an object is mapped, not while this profile is being built.
 */
using AutoMapper;
using DortaDor.Data;
using MivoRix.Web.BusinessLogic;
using MivoRix.Web.BusinessLogic.Calculations;
using DortaDor.Models;
using System;

namespace DortaDor.Mappers
{
    /// <summary>
    /// The constructor only registers type maps. Any destination member without a ForMember rule is
    /// filled by AutoMapper's name convention, including flattening such as a CompanyName target
    /// read from Company.Name.
    /// </summary>
    public class MapperProfile : Profile
    {
        /// <summary>
        /// Shared reader handed to most score wrappers so they can take the icon path from a
        /// ReportScoreDTO. The mapping lambdas read this field when a report is mapped, not when
        /// the profile is built, so it must keep its value for the profile's lifetime.
        /// </summary>
        private Func<ReportScoreDTO, string> readSpeedometerIconPath
            = x => x.SpeedometerIconPath;

        /// <summary>
        /// Each CreateMap call is one source-to-destination pair. A reverse direction exists only
        /// where it is declared separately, as the report maps further down are.
        /// </summary>
        public MapperProfile()
        {
            // No rules are needed here because every filled member is matched by name. Renaming a
            // property on either side silently leaves it at its default.
            CreateMap<Company, CompanyViewModel>();

            // Assets are shown as clients. The display name comes from AssetName, and the company
            // name is read through the related Company object, so that object must be present on
            // the source.
            CreateMap<Asset, CompanyClientViewModel>()
                .ForMember(d => d.Name, s => s.MapFrom(src => src.AssetName))
                .ForMember(d => d.CompanyName, s => s.MapFrom(src => src.Company.Name));

            // ParkingOccupacy is spelled differently from the target property, so name matching
            // would miss it without the explicit rule. ClientId takes the AssetId, which matches
            // the asset-to-client map above, and CompanyId is taken one level further through
            // Asset.
            CreateMap<Site, SiteViewModel>()
                .ForMember(d => d.Name, s => s.MapFrom(src => src.SiteName))
                .ForMember(d => d.PostalCode, s => s.MapFrom(src => src.PostalCode.Code))
                .ForMember(d => d.CompanyId, s => s.MapFrom(src => src.Asset.CompanyId))
                .ForMember(d => d.ParkingOccupancy, s => s.MapFrom(src => src.ParkingOccupacy))
                .ForMember(d => d.ClientId, s => s.MapFrom(src => src.AssetId));

            // Report Mapping
            CreateMap<ProjectedRequirements, ReportPreviewProjectedRequirementViewModel>();
            // Each score becomes a view-model wrapper built from the DTO score plus an icon
            // reader. DemandScore, SupplyScore and EVAdoptionScore use the plain
            // ReportScoreIntegerViewModel, and the other scores use the extended one.
            // IxteLixSiteStrenghtIndicator, LocalEVPenetration, LocalEVChargingInfrastructure,
            // ExpectedEVAdoptionRate and DemandBasedOnAssetType receive a reader;
            // DemandBasedOnAssetType uses an inline lambda that reads the same property as the
            // shared field. Every other extended score passes null for the reader. Charts,
            // indicators and the map are converted by static ReportVisualViewModelBuilder methods,
            // and BuildMarketIndicator also receives a per-indicator integer argument.
            // FutureEVChargingBayRequirements does not read the source and always gets a new
            // ReportVisualViewModel.
            CreateMap<ReportDTO, ReportPreviewViewModel>()
                .ForMember(d => d.IxteLixSiteStrenghtIndicator
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.IxteLixSiteStrenghtIndicator, readSpeedometerIconPath)))
                .ForMember(d => d.LocalEVPenetration
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.LocalEVPenetration, readSpeedometerIconPath)))
                .ForMember(d => d.LocalEVChargingInfrastructure
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.LocalEVChargingInfrastructure, readSpeedometerIconPath)))
                .ForMember(d => d.ExpectedEVAdoptionRate
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.ExpectedEVAdoptionRate, readSpeedometerIconPath)))
                .ForMember(d => d.DemandBasedOnAssetType
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.DemandBasedOnAssetType, x => x.SpeedometerIconPath)))
                .ForMember(d => d.DemandScore
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerViewModel(src.DemandScore, readSpeedometerIconPath)))
                .ForMember(d => d.PEVLocalMarketDensity
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.PEVLocalMarketDensity, null)))
                .ForMember(d => d.LocalNetworkReliance
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.LocalNetworkReliance, null)))
                .ForMember(d => d.MarketGrowth
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.MarketGrowth, null)))
                .ForMember(d => d.SupplyScore
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerViewModel(src.SupplyScore, readSpeedometerIconPath)))
                .ForMember(d => d.SupplyOfChargingInfrastructure
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.SupplyOfChargingInfrastructure, null)))
                .ForMember(d => d.NetworkSpeed
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.NetworkSpeed, null)))
                .ForMember(d => d.NetworkSpeedSlow
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.NetworkSpeedSlow, null)))
                .ForMember(d => d.NetworkSpeedFast
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.NetworkSpeedFast, null)))
                .ForMember(d => d.NetworkSpeedRapid
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.NetworkSpeedRapid, null)))
                .ForMember(d => d.NetworkLocalChargersTotal
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.NetworkLocalChargersTotal, null)))
                .ForMember(d => d.EVAdoptionScore
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerViewModel(src.EVAdoptionScore, readSpeedometerIconPath)))
                .ForMember(d => d.CarOwnership
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.CarOwnership, null)))
                .ForMember(d => d.DriveToWork
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.DriveToWork, null)))
                .ForMember(d => d.ParkingDataScore
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.ParkingDataScore, null)))
                .ForMember(d => d.Wealth
                    , s => s.MapFrom(src => 
                        new ReportScoreIntegerExtendedViewModel(src.Wealth, null)))

                // Maps
                .ForMember(d => d.EVsByEnergySourceInLocalMarket
                    , s => s.MapFrom(src => 
                        ReportVisualViewModelBuilder.BuildEVsByEnergySourceInLocalMarket(src.EVsByEnergySourceInLocalMarket)))
                .ForMember(d => d.EVMarketIndexGrowth
                    , s => s.MapFrom(src => ReportVisualViewModelBuilder.BuildEVMarketIndexGrowth(src.EVMarketIndexGrowth)))
                .ForMember(d => d.MostPopularEVs
                    , s => s.MapFrom(src => ReportVisualViewModelBuilder.BuildMostPopularEVs(src.MostPopularEVs)))
                .ForMember(d => d.NetworkSpeedDistribution
                    , s => s.MapFrom(src => ReportVisualViewModelBuilder.BuildNetworkSpeedDistribution(src.NetworkSpeedDistribution)))

                // Indicators
                .ForMember(d => d.NumberOfRegisteredVehiclesPerCharger
                    , s => s.MapFrom(src => 
                        ReportVisualViewModelBuilder.BuildNumberOfRegisteredVehiclesPerCharger(src.NumberOfRegisteredVehiclesPerCharger)))
                .ForMember(d => d.AverageNumberOfCarsOwnedByHousehold
                    , s => s.MapFrom(src => 
                        ReportVisualViewModelBuilder.BuildMarketIndicator(src.AverageNumberOfCarsOwnedByHousehold, 2)))
                .ForMember(d => d.ShareOfWorkersDrivingToWork
                    , s => s.MapFrom(src => 
                        ReportVisualViewModelBuilder.BuildMarketIndicator(src.ShareOfWorkersDrivingToWork, 3)))
                .ForMember(d => d.ShareOfHouseholdsWithDedicatedParkingSpace
                    , s => s.MapFrom(src => 
                        ReportVisualViewModelBuilder.BuildMarketIndicator(src.ShareOfHouseholdsWithDedicatedParkingSpace, 3)))
                .ForMember(d => d.AverageNetIncomeAfterHousingCosts
                    , s => s.MapFrom(src => 
                        ReportVisualViewModelBuilder.BuildMarketIndicator(src.AverageNetIncomeAfterHousingCosts, 0)))
                .ForMember(d => d.FutureEVChargingBayRequirements
                    , s => s.MapFrom(src => 
                        new ReportVisualViewModel()
                    ))
                .ForMember(d => d.Map
                    , s => s.MapFrom(src => ReportVisualViewModelBuilder.BuildMap(src.Map)));

            // Reverse of the projected-requirements map declared before the report map, relying on
            // the same name matching in the other direction.
            CreateMap<ReportPreviewProjectedRequirementViewModel, ProjectedRequirements>();
            // The report view-model-to-DTO map below gives no rule for its score members, so they
            // are converted by this map and the next one. Matching is purely by property name, so
            // wrapper properties with no counterpart on ReportScoreDTO are not carried back.
            CreateMap<ReportScoreIntegerViewModel, ReportScoreDTO>();
            // Both wrapper types map to the same ReportScoreDTO, so plain and extended scores both
            // end up as the same business type when a preview is saved back.
            CreateMap<ReportScoreIntegerExtendedViewModel, ReportScoreDTO>();
            // Mapping back to the business object, each chart and indicator is rebuilt through
            // ReportVisualDTOBuilder.BuildDTO with the report's ProjectRef and a name. The names
            // come from nameof, so renaming a view model property also changes the name passed to
            // BuildDTO.
            CreateMap<ReportPreviewViewModel, ReportDTO>()
                .ForMember(d => d.EVsByEnergySourceInLocalMarket
                    , s => s.MapFrom(src => ReportVisualDTOBuilder.BuildDTO(src.ProjectRef, nameof(src.EVsByEnergySourceInLocalMarket), src.EVsByEnergySourceInLocalMarket)))
                .ForMember(d => d.EVMarketIndexGrowth 
                    , s => s.MapFrom(src => ReportVisualDTOBuilder.BuildDTO(src.ProjectRef, nameof(src.EVMarketIndexGrowth), src.EVMarketIndexGrowth)))
                .ForMember(d => d.MostPopularEVs 
                    , s => s.MapFrom(src => ReportVisualDTOBuilder.BuildDTO(src.ProjectRef, nameof(src.MostPopularEVs), src.MostPopularEVs)))
                .ForMember(d => d.NumberOfRegisteredVehiclesPerCharger 
                    , s => s.MapFrom(src => ReportVisualDTOBuilder.BuildDTO(src.ProjectRef, nameof(src.NumberOfRegisteredVehiclesPerCharger), src.NumberOfRegisteredVehiclesPerCharger)))
                .ForMember(d => d.NetworkSpeedDistribution 
                    , s => s.MapFrom(src => ReportVisualDTOBuilder.BuildDTO(src.ProjectRef, nameof(src.NetworkSpeedDistribution), src.NetworkSpeedDistribution)))
                .ForMember(d => d.AverageNumberOfCarsOwnedByHousehold 
                    , s => s.MapFrom(src => ReportVisualDTOBuilder.BuildDTO(src.ProjectRef, nameof(src.AverageNumberOfCarsOwnedByHousehold), src.AverageNumberOfCarsOwnedByHousehold)))
                .ForMember(d => d.ShareOfWorkersDrivingToWork 
                    , s => s.MapFrom(src => ReportVisualDTOBuilder.BuildDTO(src.ProjectRef, nameof(src.ShareOfWorkersDrivingToWork), src.ShareOfWorkersDrivingToWork)))
                .ForMember(d => d.ShareOfHouseholdsWithDedicatedParkingSpace 
                    , s => s.MapFrom(src => ReportVisualDTOBuilder.BuildDTO(src.ProjectRef, nameof(src.ShareOfHouseholdsWithDedicatedParkingSpace), src.ShareOfHouseholdsWithDedicatedParkingSpace)))
                .ForMember(d => d.AverageNetIncomeAfterHousingCosts 
                    , s => s.MapFrom(src => ReportVisualDTOBuilder.BuildDTO(src.ProjectRef, nameof(src.AverageNetIncomeAfterHousingCosts), src.AverageNetIncomeAfterHousingCosts)))
                .ForMember(d => d.FutureEVChargingBayRequirements 
                    , s => s.MapFrom(src => ReportVisualDTOBuilder.BuildDTO(src.ProjectRef, nameof(src.FutureEVChargingBayRequirements), src.FutureEVChargingBayRequirements)))
                .ForMember(d => d.Map 
                    , s => s.MapFrom(src => ReportVisualDTOBuilder.BuildDTO(src.ProjectRef, nameof(src.Map), src.Map)));
        }
    }
}
