/*
 * Concept kinds and line and file states for XRT payment and collection lines.
 */
namespace Shared.Tipos.Contabilidad.XRT
{
    public enum TipoXRTConceptoXBE { Cobros, Pagos, TraspasosBancarios, TraspasosEntreCuentasCorrientes }

    public enum TipoXRTEstadoLineaXBE { EnvioRealizado, EnvioRechazado, PendienteFirma, FirmaRechazada, PendienteEnvio }


    /// <summary>
    /// The constant names match the TipoXRTEstadoLineaXBE members, but the values contain spaces,
    /// and PendienteEnvio reads "Pendiente de envio".
    /// </summary>
    public static class TipoXRTEstadoFichero
    {
        public const string EnvioRealizado = "Envio Realizado";
        public const string EnvioRechazado = "Envio Rechazado";
        public const string PendienteFirma = "Pendiente Firma";
        public const string FirmaRechazada = "Firma Rechazada";
        public const string PendienteEnvio = "Pendiente de envio";
    }


    /// <summary>
    /// The first four members share ordinals 0 to 3 with TipoXRTConceptoXBE; HojaGastos is 4 and
    /// PendienteEnvio is 5.
    /// </summary>
    public enum TipoXRTConcepto { Cobros, Pagos, TraspasosBancarios, TraspasosEntreCuentasCorrientes, HojaGastos, PendienteEnvio }

    public enum TipoXRTEstadoLinea { PendienteProcesar, PendienteFirmar, PendienteEnviar, FirmaRechazadaSSCC, EnvioRealizado, EnvioRechazadoXB, NoPrecisaEnvio, PendienteFirma }
}
