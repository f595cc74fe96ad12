/*
 * Holds a company's nullable Id and a Name that validation requires.
 */
using System.ComponentModel.DataAnnotations;

namespace DortaDor.Models
{
    public class CompanyViewModel
    {
        public int? Id { get; set; }
        [Required]
        public string Name { get; set; }
    }
}
