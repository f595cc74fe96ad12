/*
 * One region's electric vehicle registrations and chargers, for regional ranking.
 */
namespace MivoRix.Web.BusinessLogic.Calculations.DTOs
{
    public class RegionalRecord
    {
        public string Region { get; set; }
        public int EVRegistrations { get; set; }
        public int Chargers { get; set; }
    }
}
