/*
 * The preview form's forecast row, matching ProjectedRequirements member by member.
 */
namespace DortaDor.Models
{
    public class ReportPreviewProjectedRequirementViewModel
    {
        public int Year { get; set; }
        public int ChargingBaysRequired { get; set; }
    }
}
