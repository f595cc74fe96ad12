/*
 * One forecast row: the charging bays required in a year.
 */
namespace MivoRix.Web.BusinessLogic.Calculations
{
    public class ProjectedRequirements
    {
        public int Year { get; set; }
        public int ChargingBaysRequired { get; set; }
    }
}
