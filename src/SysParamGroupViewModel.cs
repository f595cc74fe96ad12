/*
 * Turns a SysParamGroup and its SysParam entries into view models, keeping the group id and name
 * and building one Parameter per entry. Each Parameter marks itself Simple or Complex, splits a
 * complex value into two digits, and rounds a value flagged as integer.
 */
using DortaDor.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace DortaDor.Models
{
    public class SysParamGroupViewModel
    {
        public SysParamGroupViewModel()
        {

        }

        /// <summary>
        /// If SysParams is null, Parameters becomes null and replaces the empty default list.
        /// </summary>
        public SysParamGroupViewModel(SysParamGroup group)
        {
            // group must be non-null, since its members are read directly.
            this.Id = group.Id;
            this.Name = group.GroupName;
            this.Parameters = group.SysParams?.Select(parameter =>
            {
                return new Parameter(parameter);
            }).ToList();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public List<Parameter> Parameters { get; set; } = new List<Parameter>();

        public class Parameter
        {
            public Parameter()
            {

            }

            public Parameter(SysParam parameter)
            {
                this.Id = parameter.Id;
                this.Name = parameter.ParamName;
                this.Value = parameter.ParamValue;
                // A complex parameter stores two small values packed as tens and units. For
                // example, 37 gives the tens digit 3 for ComplexValue1 and 37 % 10 = 7 for
                // ComplexValue2.
                this.Type = parameter.IsComplex ? ParameterType.Complex : ParameterType.Simple;
                if (parameter.IsComplex)
                {
                    this.ComplexValue1 = Convert.ToInt32(Math.Truncate(parameter.ParamValue / 10));
                    // The remainder keeps any fraction before conversion: for 37.6, 37.6 % 10 is
                    // 7.6, and Convert.ToInt32 rounds that to 8.
                    this.ComplexValue2 = Convert.ToInt32(parameter.ParamValue % 10);
                }

                // This rounding runs after the split, so the complex values come from the
                // unrounded value. Convert.ToInt32 rounds to the nearest whole number with halves
                // going to even, so 2.5 becomes 2 and 3.5 becomes 4.
                if (parameter.IsIntegerValue)
                    this.Value = Convert.ToInt32(parameter.ParamValue);
            }

            public int Id { get; set; }
            public string Name { get; set; }
            public decimal? Value { get; set; }
            /// <summary>
            /// ComplexValue1 and ComplexValue2 stay null for simple parameters.
            /// </summary>
            public int? ComplexValue1 { get; set; }
            public int? ComplexValue2 { get; set; }
            public ParameterType Type { get; set; }
        }
    }
}
