/*
 * A named group that owns its system parameters, in list order.
 */
using System.Collections.Generic;

namespace DortaDor.Data
{
    public class SysParamGroup
    {
        public int Id { get; set; }
        public string GroupName { get; set; }
        public ICollection<SysParam> SysParams { get; set; }
    }
}
