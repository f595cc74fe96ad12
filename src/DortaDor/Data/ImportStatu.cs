namespace DortaDor.Data
{
    /// <summary>
    /// A lookup row for the state of a chargers import.
    /// </summary>
    public class ImportStatu
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
