/*
 * A postal code row that sites reach through their navigation property.
 */
namespace DortaDor.Data
{
    public class PostalCode
    {
        public int Id { get; set; }
        public string Code { get; set; }
    }
}
