/*
 * Post-signing state labels kept as Spanish display text constants; being const they are compiled
 * into callers, and string equality against them must match case, accents and spacing exactly.
 */
namespace Shared.Tipos.Web.Clientes.DraraTia
{
    /// <summary>
    /// Estados del Post Firma
    /// </summary>
    public static class EstadosDraraTiaPostFirma
    {
        public const string EscriturasEnviadas = "Escrituras enviadas";
        public const string LiquidacionCliente = "Liquidación cliente";
        public const string PresentacionRegistro = "Presentación Registro";
        public const string ImpuestosPagados = "Impuestos pagados";
        public const string InicioPostfirma = "Inicio Postfirma";
    }
}
