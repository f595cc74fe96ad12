using DortaDor.Models;
using MivoRix.Web.BusinessLogic;

namespace DortaDor.Mappers
{
    /// <summary>
    /// Turns an edited chart of the report preview back into the report's chart.
    /// </summary>
    public static class ReportVisualDTOBuilder
    {
        public static ReportVisualDTO BuildDTO(string projectRef, string name, ReportVisualViewModel visual)
        {
            return new ReportVisualDTO
            {
                ProjectRef = projectRef,
                Name = name,
                DataAsJson = visual.DataAsJson,
                Image = visual.Image
            };
        }
    }
}
