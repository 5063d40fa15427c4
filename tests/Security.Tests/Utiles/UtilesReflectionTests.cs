/*
 * Checks UtilesReflection.GetPropertiesInObject on a small class with string, int, static and
 * private properties. It returns the public properties, static ones included, whose type name
 * exactly matches the given name, with case counting.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Shared.Utiles;
using Xunit;

namespace Security.Tests.Utiles
{
    public class UtilesReflectionTests
    {
        public class ConCampos
        {
            public string Nombre { get; set; }
            public string Codigo { get; set; }
            public int Numero { get; set; }
            public static string Estatica { get; set; }
            private string Privada { get; set; }
        }

        [Fact]
        public void GetPropertiesInObject_ReturnsThePublicPropertiesOfTheNamedType()
        {
            // "String" is the name of the string type. Numero is an int and Privada is private, so
            // neither is returned.
            List<PropertyInfo> strings = new UtilesReflection().GetPropertiesInObject(new ConCampos(), "String");

            Assert.Equal(new[] { "Codigo", "Estatica", "Nombre" }, strings.Select(p => p.Name).OrderBy(n => n));
            Assert.Empty(new UtilesReflection().GetPropertiesInObject(new ConCampos()));   // no "Field" property
            // The C# keyword "string" matches nothing, because the comparison uses the type's
            // name.
            Assert.Empty(new UtilesReflection().GetPropertiesInObject(new ConCampos(), "string"));
        }
    }
}
