/*
 * Connection types that key the dashboard's chargers dictionary.
 */
namespace DortaDor.Common.Enums
{
    public enum ChargerConnectionEnum
    {
        Slow,
        Fast,
        Rapid,
        Ultra
    }
}
