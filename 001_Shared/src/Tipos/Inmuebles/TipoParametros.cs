/*
 * Periodicity units, parameter origins and payment kinds are long-backed and start at 0;
 * TipoServiciosAlraVik pins its two members to 12 and 13.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoPeriodicidad : long { Meses, Dias, MesesConPlazos }

    public enum TipoServiciosAlraVik { Baja = 12, Reclamacion = 13 }



    public enum TipoOrigenParametro : long
    {
        Visita, Documentacion, Desconocido, Usuario
    }

    public enum TipoPago : long
    {
        Recurrente, PagoPuntual, RecurrenteConFechaLimite
    }
}
