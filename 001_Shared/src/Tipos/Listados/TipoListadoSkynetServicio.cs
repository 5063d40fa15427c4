/*
 * Two Skynet listing titles, the plain service list and its Actividad variant, stored as exact
 * text on a base typed by this class.
 */
namespace Shared.Tipos.Listados
{
    public class TipoListadoSkynetServicio : TipoBaseString<TipoListadoSkynetServicio>
    {
        /// <para>Skynet Servicio</para>
        public const string SkynetServicio = "Skynet Servicio";

        /// <para>Skynet Servicios Actividad</para>
        public const string SkynetServicioActividad = "Skynet Servicio Actividad";
    }
}
