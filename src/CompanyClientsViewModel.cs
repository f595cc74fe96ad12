/*
 * Pairs a company id with a list of Asset entries named Clients.
 */
using DortaDor.Data;
using System.Collections.Generic;

namespace DortaDor.Models
{
    public class CompanyClientsViewModel
    {
        public int CompanyId { get; set; }
        public List<Asset> Clients { get; set; }
    }
}
