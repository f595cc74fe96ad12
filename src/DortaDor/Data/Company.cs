/*
 * A company by id and name; assets point to it.
 */
namespace DortaDor.Data
{
    public class Company
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
