namespace MivoRix.Web.BusinessLogic.Calculations.DTOs
{
    /// <summary>
    /// A charger's place on the dashboard's map.
    /// </summary>
    public class MapPoint
    {
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }
}
