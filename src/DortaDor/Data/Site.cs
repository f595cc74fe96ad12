/*
 * A stored parking site that points by id and navigation property to its postal code and its
 * asset; the screen test expects the site model to take its client and company from that asset.
 */
namespace DortaDor.Data
{
    public class Site
    {
        public int Id { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public string Address { get; set; }
        public PostalCode PostalCode { get; set; }
        public int DriveTime { get; set; }
        public int NumParkingSpaces { get; set; }
        public decimal ParkingOccupacy { get; set; }
        public int ChargingBays { get; set; }
        public int AssetId { get; set; }
        public Asset Asset { get; set; }
        public int AssetTypeId { get; set; }
    }
}
