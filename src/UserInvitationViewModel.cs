/*
 * Holds an invitation's email and chosen company, both required to validate, with a flag for
 * successful addition and the company select-list items.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace DortaDor.Models
{
    public class UserInvitationViewModel
    {
        public string Id { get; set; }
        [Required]
        [EmailAddress]
        public string Email { get; set; }
        [Required]
        public int? CompanyId { get; set; }

        public bool IsSuccessfullyAdded { get; set; }
        public List<SelectListItem> CompaniesPool { get; set; } = new List<SelectListItem>();
    }
}
