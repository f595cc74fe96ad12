/*
 * Builds SysParamGroupViewModel directly from a group, without the mapper. It checks that the
 * group's id and name carry over and that the three parameter kinds keep their list order: a plain
 * value, a whole-number value and a complex one.
 */
using DortaDor.Data;
using DortaDor.Models;
using System.Collections.Generic;
using Xunit;

namespace DortaDor.Tests
{
    public class SysParamGroupViewModelTests
    {
        [Fact]
        public void GroupCarriesEachKindOfParameter()
        {
            var group = new SysParamGroup
            {
                Id = 3,
                GroupName = "Charging",
                SysParams = new List<SysParam>
                {
                    new SysParam { Id = 11, ParamName = "Tariff", ParamValue = 0.45m },
                    new SysParam { Id = 12, ParamName = "Bays", ParamValue = 6.6m, IsIntegerValue = true },
                    new SysParam { Id = 13, ParamName = "Mix", ParamValue = 37m, IsComplex = true },
                }
            };

            var model = new SysParamGroupViewModel(group);

            Assert.Equal(3, model.Id);
            Assert.Equal("Charging", model.Name);
            Assert.Equal(new[] { 11, 12, 13 }, model.Parameters.ConvertAll(parameter => parameter.Id));
            Assert.Equal(new[] { "Tariff", "Bays", "Mix" }, model.Parameters.ConvertAll(parameter => parameter.Name));
            Assert.Equal(0.45m, model.Parameters[0].Value);
            Assert.Equal(ParameterType.Simple, model.Parameters[0].Type);
            // A simple parameter leaves ComplexValue1 null.
            Assert.Null(model.Parameters[0].ComplexValue1);
            // Bays is flagged as a whole number, and its 6.6 is expected as 7.
            Assert.Equal(7m, model.Parameters[1].Value);
            Assert.Equal(ParameterType.Complex, model.Parameters[2].Type);
            // Mix is complex; its 37 is expected as ComplexValue1 3 and ComplexValue2 7.
            Assert.Equal(3, model.Parameters[2].ComplexValue1);
            Assert.Equal(7, model.Parameters[2].ComplexValue2);
        }
    }
}
