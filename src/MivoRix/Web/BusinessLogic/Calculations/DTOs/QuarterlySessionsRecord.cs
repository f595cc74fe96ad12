namespace MivoRix.Web.BusinessLogic.Calculations.DTOs
{
    /// <summary>
    /// Charging sessions a charger in one quarter.
    /// </summary>
    public class QuarterlySessionsRecord
    {
        public int QuarterYear { get; set; }
        public int QuarterIndex { get; set; }
        public decimal Sessions { get; set; }
    }
}
