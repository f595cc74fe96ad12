namespace MivoRix.Web.BusinessLogic
{
    /// <summary>
    /// One chart or map of a site report: the data behind it as JSON and the rendered image.
    /// </summary>
    public class ReportVisualDTO
    {
        public string ProjectRef { get; set; }
        public string Name { get; set; }
        public string DataAsJson { get; set; }
        public string Image { get; set; }
    }
}
