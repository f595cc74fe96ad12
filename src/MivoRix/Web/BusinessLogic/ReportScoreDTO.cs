namespace MivoRix.Web.BusinessLogic
{
    /// <summary>
    /// One score of a site report, with the texts that describe it.
    /// </summary>
    public class ReportScoreDTO
    {
        public decimal Value { get; set; }
        public string TextValue { get; set; }
        public string SpeedometerIconPath { get; set; }
        public string Name { get; set; }
        public string Category { get; set; }
        public string Text { get; set; }
    }
}
