namespace DortaDor.Data
{
    /// <summary>
    /// A company's client; the screens show it as a client.
    /// </summary>
    public class Asset
    {
        public int Id { get; set; }
        public string AssetName { get; set; }
        public int CompanyId { get; set; }
        public Company Company { get; set; }
    }
}
