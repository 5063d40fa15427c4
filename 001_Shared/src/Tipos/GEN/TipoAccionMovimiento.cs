/*
 * General enumerations for load sources, movement categories, certificates, payment actions and
 * states, expense files, fee dates and invoice proposals.
 */
namespace Shared.Tipos.GEN
{
    public enum TipoCarga { Manual, LecturaPDF }

    public enum TipoCategoria { Suplido, VariosGestion, Pago, Cobro }

    /// <summary>
    /// Certificate kinds are coded 1 and 2, so 0 has no member.
    /// </summary>
    public enum TipoCertificado { FNMT_RAUL_F_J_Diagonal =1, Hipotecario_Atacas =2}

    public enum TipoAccionMovimiento { Creacion, Autorizacion, Volcado, RegeneracionSEPA
        , Procesado, AdjuntarJustificante, RechazarPago, Anulacion, MarcadoUrgente
    }

    /// <summary>
    /// Same member names and values 1 to 4 as Shared.Tipos.Inmuebles.TipoEntidadPago, but a
    /// distinct type, so converting between the two needs an explicit cast.
    /// </summary>
    public enum TipoEntidadPago {DallaRia=1, Brivetro, QualaTro, DORNETEC}

    public enum TipoEstadoPago { PendienteDeFirma, Firmado, RechazadaFirma, EnviadoAEntidad, RechazadoEntidad, ConfirmadoEntidad, PendienteProcesar, Anulado
        , EnEspera}

    public enum TipoExpediente{GastosCliente = 1, GastosBanco = 2}

    public enum TipoFechaHonorario {FechaEscritura, FechaLiquidacion }

    public enum TipoPropuesta { Factura, Abono }

    public enum TipoProcedenciaPropuesta { Interna, Externa}

    public enum TipoResumenFinanciero{ Presupuesto_Facturacion, Presupuesto_Honorarios, Real_Facturacion, Real_Honorarios }

    public enum TipoElemento { Factura, Abono, Propuesta}

    public enum TipoEstadoPropuesta { Propuesta, Facturado, Denegada }
}
