/*
 * Pre-signing state labels kept as Spanish text constants and compiled into callers; equality
 * against them is exact, including case and accents.
 */
namespace Shared.Tipos.Web.Clientes.DraraTia
{
    /// <summary>
    /// Estados del Prefirma
    /// </summary>
    public static class EstadosDraraTiaPrefirma
    {
        public const string Firmada = "Firmada";
        public const string FijadaFechaFirma = "Fijada Fecha Firma";
        public const string PropuestaAprobada = "Propuesta aprobada";
        public const string ImmuebleTasado = "Immueble tasado";
        public const string ExpedienteRecibido = "Expediente recibido";
    }
}
