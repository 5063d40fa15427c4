/*
 * Property enumerations: building types by fixed code, who bears a task, internal states,
 * parameter types, report formats, periodicities, priorities and occupancy.
 */
using Shared.Tipos.Inmuebles.Combo;

namespace Shared.Tipos.Inmuebles
{
    /// <summary>
    /// Codes are explicit and sparse (1, 3, 47, 97, 98, 119) and declared out of numeric order, so
    /// the values carry the meaning, not the positions.
    /// </summary>
    public enum TipoInmueble
    {
        Vivienda = 1,
        Edificio = 47,
        EdificioVivienda = 98,
        Vertical = 119,
        EdificioMixto = 97,
        FincaRustica = 3
    }
    public enum TipoACargo { BranoVia, Proveedor }

    public enum TipoEstadoInterno { Pendiente=1, ValidarGestiones=2, ValidarPedido=3, Anulado=4, Finalizado=5, Facturado=6 }

    public enum TipoModalidad { Gestiones,Pagos}
    public enum TipoNaturalezaFinca { Urbana, Rustica }

    public enum TipoParametroDato : long { Texto, Numerico, Fecha, Booleano, TextoExpandido, Combo}

    public enum TipoParametroTipo : long { Estatico, Dinamico}

    public enum TipoFormatoInforme { PDF, Excel, Word, CSV }

    /// <summary>
    /// Aperiodico 1 through VariosPeriodos 8, so no member is 0.
    /// </summary>
    public enum TipoPeriodicidadBelrelix : long
    {
        Aperiodico=1, Mensual=2, Bimensual=3, Trimestral=4, Cuatrimestral=5, Semestral=6, Anual=7, VariosPeriodos=8

    }

    public enum TipoPrioridad { Baja, Media, Alta, MuyAlta}

    public enum TipoEstadoOcupacional { SinValor, Ocupado, Vacio, SeDesconoce}

    public enum VersionGestion { v1, v2 }
}
