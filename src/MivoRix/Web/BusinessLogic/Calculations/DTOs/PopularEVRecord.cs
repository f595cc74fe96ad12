/*
 * A vehicle model and its registration count for the dashboard.
 */
namespace MivoRix.Web.BusinessLogic.Calculations.DTOs
{
    public class PopularEVRecord
    {
        public string Model { get; set; }
        public int Registrations { get; set; }
    }
}
