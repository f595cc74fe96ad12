/*
 * Collects a site's form fields, with required numbers kept nullable so that a missing value fails
 * validation instead of becoming zero. It also carries pools of companies, clients and asset types
 * to choose from.
 */
using DortaDor.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DortaDor.Models
{
    public class SiteViewModel
    {
        public int? Id { get; set; }
        [Required]
        public int? SiteId { get; set; }
        [Required]
        public string Name { get; set; }
        [Required]
        public string Address { get; set; }
        [Required]
        public string PostalCode { get; set; }
        [Required]
        public int? DriveTime { get; set; }
        [Required]
        public int? NumParkingSpaces { get; set; }
        /// <summary>
        /// Accepts 0.01 to 100 inclusive, as a percentage.
        /// </summary>
        [Required, Range(0.01d, 100d, ErrorMessage = "% of occupancy must be between 0.01 and 100.00")]
        public decimal? ParkingOccupancy { get; set; }
        [Required]
        public int? ChargingBays { get; set; }
        /// <summary>
        /// Like Id, and unlike ClientId and AssetTypeId, CompanyId carries no Required attribute
        /// and may stay null.
        /// </summary>
        public int? CompanyId { get; set; }
        [Required]
        public int? ClientId { get; set; }
        [Required]
        public int? AssetTypeId { get; set; }

        /// <summary>
        /// The pools start as empty lists, so they are non-null unless a caller assigns null.
        /// </summary>
        public List<Company> CompaniesPool { get; set; } = new List<Company>();
        public List<Asset> ClientsPool { get; set; } = new List<Asset>();
        public List<AssetType> AssetTypesPool { get; set; } = new List<AssetType>();
    }
}
