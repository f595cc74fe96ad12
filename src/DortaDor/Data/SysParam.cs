/*
 * One named numeric system parameter, flagged as complex or whole-number.
 */
namespace DortaDor.Data
{
    public class SysParam
    {
        public int Id { get; set; }
        public string ParamName { get; set; }
        public decimal ParamValue { get; set; }
        public bool IsComplex { get; set; }
        public bool IsIntegerValue { get; set; }
    }
}
