/*
 * Holds two string codes, Tarea and PagoHojaGasto, on a base whose generic argument is this class.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoEntidadDocumentacion : TipoBaseString<TipoEntidadDocumentacion>
    {
        public const string Tarea = "EntTarea";
        public const string PagoHojaGasto = "EntPagoHojaGasto";

    }
}
