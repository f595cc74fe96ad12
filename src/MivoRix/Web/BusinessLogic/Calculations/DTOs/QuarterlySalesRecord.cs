using System;

namespace MivoRix.Web.BusinessLogic.Calculations.DTOs
{
    /// <summary>
    /// Sales of one quarter; Index is the quarter of the year that StartDate falls in.
    /// </summary>
    public class QuarterlySalesRecord
    {
        public DateTime StartDate { get; set; }
        public int Index { get; set; }
        public int Sales { get; set; }
    }
}
