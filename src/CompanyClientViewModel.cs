/*
 * Holds a client's name together with its owning company; Id is nullable, and Name must be
 * non-empty to validate.
 */
using System.ComponentModel.DataAnnotations;

namespace DortaDor.Models
{
    public class CompanyClientViewModel
    {
        public int? Id { get; set; }
        [Required]
        public string Name { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
    }
}
