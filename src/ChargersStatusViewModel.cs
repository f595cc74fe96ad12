/*
 * Holds a charger count alongside an ImportStatu value and an accompanying message.
 */
using DortaDor.Data;

namespace DortaDor.Models
{
    public class ChargersStatusViewModel
    {
        public int NumberOfChargers { get; set; }
        public ImportStatu Status { get; set; }
        public string Message { get; set; }
    }
}
