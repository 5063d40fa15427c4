/*
 * Two labels, Actualizacion and Recuperacion, each spelled out as a full "Crear gestión" phrase.
 */
namespace Shared.Tipos.Inmuebles
{
    public class TipoReplicaGestion : TipoBaseString<TipoReplicaGestion>
    {
        public const string Actualizacion = "Crear gestión Actualización";
        public const string Recuperacion = "Crear gestión Recuperación";
    }
}
