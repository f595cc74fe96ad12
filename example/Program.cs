/*
 * Maps a stored site, with its postal code and asset, into the site screen's view model and checks
 * it against that model's data-annotation rules. It then builds a dashboard whose chargers data
 * has only yearly totals and prints the chargers-market chart that the dashboard derives from
 * them. The mapper is the one piece of state, and both steps only read from it.
 */
using AutoMapper;
using DortaDor.Common.Enums;
using DortaDor.Data;
using DortaDor.Mappers;
using DortaDor.Models;
using MivoRix.Web.BusinessLogic.Calculations.DTOs;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DortaDor.Example
{
    /// <summary>
    /// Does a controller's part: maps a site for its screen, validates it, and reads a chart's JSON.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // Built from MapperProfile the same way the tests' Caller builds its mapper, so this
            // run sees the same mappings the tests check.
            var mapper = new MapperConfiguration(configuration => configuration.AddProfile<MapperProfile>()).CreateMapper();

            // PostalCode and Asset are filled in because the screen test expects the model's
            // postal code, client id and company id to come from them, not from the site's own
            // columns.
            var site = new Site
            {
                Id = 1, SiteId = 1007, SiteName = "North Car Park", Address = "1 Quay Street",
                PostalCode = new PostalCode { Id = 5, Code = "M3 4LZ" }, DriveTime = 15, NumParkingSpaces = 240,
                ParkingOccupacy = 62.5m, ChargingBays = 8, AssetId = 9, Asset = new Asset { Id = 9, AssetName = "Riverside Depot", CompanyId = 4 }, AssetTypeId = 3
            };
            var model = mapper.Map<SiteViewModel>(site);
            var errors = new List<ValidationResult>();
            // The full name picks the data-annotations context that Validator takes; the last
            // argument runs every attribute, not just Required, and each failure is added to
            // errors.
            var valid = Validator.TryValidateObject(model, new System.ComponentModel.DataAnnotations.ValidationContext(model), errors, true);
            Console.WriteLine($"Site {model.SiteId} '{model.Name}', {model.Address}, {model.PostalCode}: client {model.ClientId} of company {model.CompanyId}, "
                + $"{model.ParkingOccupancy}% occupied, {model.ChargingBays} bays; valid: {valid}");

            // Only YearlyTotals is set on each entry; the free and charged dictionaries stay null,
            // and only the chargers-market chart is read below.
            var dashboard = new DashboardViewModel { Data = new DashboardDTO { Chargers = new Dictionary<ChargerConnectionEnum, ChargerTotals>() } };
            // Enum.GetValues gives all four connection types, so every one of them gets an entry
            // in the dictionary.
            foreach (ChargerConnectionEnum connection in Enum.GetValues(typeof(ChargerConnectionEnum)))
            {
                dashboard.Data.Chargers[connection] = new ChargerTotals { YearlyTotals = new Dictionary<int, int> { { 2024, 12 }, { 2025, 7 }, { 2026, 9 } } };
            }
            Console.WriteLine("Chargers market: " + dashboard.GetYearlyChargersMarketDataJSON());
        }
    }
}
