namespace MivoRix.Web.BusinessLogic.Calculations.DTOs
{
    /// <summary>
    /// One year's figure of a yearly chart.
    /// </summary>
    public class YearlyRecord
    {
        public int Year { get; set; }
        public decimal Value { get; set; }
    }
}
