/*
 * Extends the integer score view model with name, category and text, copied from a ReportScoreDTO
 * after the base constructor has used the same DTO and icon reader.
 */
using MivoRix.Web.BusinessLogic;
using System;
using System.Web;

namespace DortaDor.Models
{
    public class ReportScoreIntegerExtendedViewModel : ReportScoreIntegerViewModel
    {
        public ReportScoreIntegerExtendedViewModel()
        {

        }
        /// <summary>
        /// dto must be non-null, since its members are read here directly.
        /// </summary>
        public ReportScoreIntegerExtendedViewModel(ReportScoreDTO dto, Func<ReportScoreDTO, string> readIcon)
            : base(dto, readIcon)
        {
            Name = dto.Name;
            Category = dto.Category;
            Text = dto.Text;
        }

        public string Name { get; set; }
        public string Category { get; set; }
        public string Text { get; set; }
    }
}
