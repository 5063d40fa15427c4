/*
 * Lists the unit names as string constants, which the TipoBaseString base reads by reflection to
 * give names and values.
 */
namespace Shared.Tipos.Clientes.Galrator
{
    public class TipoUnidadGalrator : TipoBaseString<TipoUnidadGalrator>
    {
        public const string Barcelona = "Barcelona";
        public const string Madrid = "Madrid";
        public const string Cantabria = "Cantabria";
        public const string Sevilla = "Sevilla";
        public const string Valencia = "Valencia";

    }
}
