/*
 * Marks a system parameter as one simple value or complex.
 */
namespace DortaDor.Models
{
    public enum ParameterType
    {
        Simple,
        Complex
    }
}
