/*
 * Holds a report visual as a JSON data string and an image string.
 */
using System.Web;

namespace DortaDor.Models
{
    public class ReportVisualViewModel
    {
        public string DataAsJson { get; set; }
        public string Image { get; set; }
    }
}
