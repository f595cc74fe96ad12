/*
 * Holds an integer score and its text. The DTO constructor converts the value to int and fills
 * IconPath only if a callback is given.
 */
using MivoRix.Web.BusinessLogic;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace DortaDor.Models
{
    public class ReportScoreIntegerViewModel
    {
        public ReportScoreIntegerViewModel()
        {

        }

        public ReportScoreIntegerViewModel(ReportScoreDTO dto, Func<ReportScoreDTO, string> readIcon )
        {
            this.Value = Convert.ToInt32( dto.Value);
            this.TextValue = dto.TextValue;
            // If no callback is given, IconPath stays null.
            if(readIcon != null)
            {
                this.IconPath = readIcon(dto);
            }
        }

        [Required]
        public int? Value { get; set; }
        public string TextValue { get; set; }
        public string IconPath { get; set; }
    }
}
