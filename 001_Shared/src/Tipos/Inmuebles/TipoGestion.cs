/*
 * Inmueble is 0 and Comunidad is 1; Promocion is pinned to 3 and OficinaSuministro_Servicio to 2.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoGestion { Inmueble, Comunidad, Promocion = 3, OficinaSuministro_Servicio = 2 }
}
