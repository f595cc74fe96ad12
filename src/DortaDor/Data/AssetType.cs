/*
 * Lookup row pairing an asset type's id with its name.
 */
namespace DortaDor.Data
{
    public class AssetType
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
