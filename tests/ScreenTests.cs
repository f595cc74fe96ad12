/*
 * Tests the admin screens' view models: each entity maps through Caller's mapper into its model,
 * and the data-annotation rules that model binding runs reject values the screens must not save.
 * Each test first checks a valid model, then breaks chosen members and expects exactly those
 * member names back, in order.
 */
using DortaDor.Data;
using DortaDor.Models;
using Xunit;

namespace DortaDor.Tests
{
    public class ScreenTests
    {
        [Fact]
        public void CompanyMapsAndNeedsAName()
        {
            var model = Caller.Mapper.Map<CompanyViewModel>(new Company { Id = 4, Name = "Volta Parks" });

            Assert.Equal(4, model.Id);
            Assert.Equal("Volta Parks", model.Name);
            Assert.Empty(Caller.InvalidMembers(model));
            model.Name = "";
            // An empty string fails the required name just as null would.
            Assert.Equal(new[] { "Name" }, Caller.InvalidMembers(model));
        }

        [Fact]
        public void AssetMapsAsAClientOfItsCompany()
        {
            var asset = new Asset { Id = 9, AssetName = "Riverside Depot", CompanyId = 4, Company = new Company { Id = 4, Name = "Volta Parks" } };

            // An asset is expected to map to a client model, taking CompanyName from its Company
            // navigation.
            var model = Caller.Mapper.Map<CompanyClientViewModel>(asset);

            Assert.Equal(9, model.Id);
            Assert.Equal("Riverside Depot", model.Name);
            Assert.Equal(4, model.CompanyId);
            Assert.Equal("Volta Parks", model.CompanyName);
            model.Name = null;
            Assert.Equal(new[] { "Name" }, Caller.InvalidMembers(model));
        }

        [Fact]
        public void SiteMapsThroughItsPostalCodeAndAsset()
        {
            // The asset has no name here; the site model uses only its ids.
            var site = new Site
            {
                Id = 2, SiteId = 1007, SiteName = "North Car Park", Address = "1 Quay Street",
                PostalCode = new PostalCode { Id = 5, Code = "M3 4LZ" }, DriveTime = 15, NumParkingSpaces = 240,
                ParkingOccupacy = 62.5m, ChargingBays = 8, AssetId = 9, Asset = new Asset { Id = 9, CompanyId = 4 }, AssetTypeId = 3
            };

            var model = Caller.Mapper.Map<SiteViewModel>(site);

            Assert.Equal("North Car Park", model.Name);
            Assert.Equal("M3 4LZ", model.PostalCode);
            // CompanyId comes from the site's asset, not from the site.
            Assert.Equal(4, model.CompanyId);
            Assert.Equal(62.5m, model.ParkingOccupancy);
            // ClientId is the asset's id, which is 9 on both AssetId and Asset.Id.
            Assert.Equal(9, model.ClientId);
            Assert.Equal(1007, model.SiteId);
            Assert.Equal("1 Quay Street", model.Address);
            Assert.Equal(3, model.AssetTypeId);
            Assert.Empty(Caller.InvalidMembers(model));

            model.Address = "";
            model.DriveTime = null;
            // An empty address and a null drive time each fail.
            Assert.Equal(new[] { "Address", "DriveTime" }, Caller.InvalidMembers(model));
            model.Address = "1 Quay Street";
            model.DriveTime = 15;
            model.ParkingOccupancy = 120;
            // 120 is rejected while 62.5 passes, so the occupancy range stays under 120.
            Assert.Equal(new[] { "ParkingOccupancy" }, Caller.InvalidMembers(model));
            model.ParkingOccupancy = 0;
            // Zero is rejected too, so the range excludes 0.
            Assert.Equal(new[] { "ParkingOccupancy" }, Caller.InvalidMembers(model));
        }

        [Fact]
        public void InvitationNeedsAnEmailAndACompany()
        {
            // The invitation is built directly rather than mapped; a malformed email and a null
            // company both fail.
            var model = new UserInvitationViewModel { Email = "not-an-email", CompanyId = null };

            Assert.Equal(new[] { "Email", "CompanyId" }, Caller.InvalidMembers(model));
            model.Email = "planner@volta.example";
            model.CompanyId = 4;
            Assert.Empty(Caller.InvalidMembers(model));
        }
    }
}
