using AutoMapper;
using DortaDor.Mappers;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace DortaDor.Tests
{
    /// <summary>
    /// What the web app does with the library: a mapper from MapperProfile, and validation as
    /// MVC's model binding runs it.
    /// </summary>
    internal static class Caller
    {
        internal static readonly IMapper Mapper
            = new MapperConfiguration(configuration => configuration.AddProfile<MapperProfile>()).CreateMapper();

        internal static string[] InvalidMembers(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new System.ComponentModel.DataAnnotations.ValidationContext(model), results, true);
            return results.SelectMany(result => result.MemberNames).ToArray();
        }
    }
}
