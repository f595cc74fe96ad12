/*
 * Quarterly charging sessions per charger, read by the dashboard.
 */
using System.Collections.Generic;

namespace MivoRix.Web.BusinessLogic.Calculations.DTOs
{
    public class ChargerUsage
    {
        public List<QuarterlySessionsRecord> QuarterlySessionsPerCharger { get; set; }
    }
}
