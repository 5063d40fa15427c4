/*
 * Observation codes for NS requests: denial, already requested, registry delay and missing data.
 * Base Parse needs the exact field name, accent included.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoObservacionesNS : TipoBaseString<TipoObservacionesNS>
    {
        public const string DenegaciónSolicitudNS = "0617";
        public const string Yasolicitadaporlaoficina = "0618";
        public const string DemoradeRegistro = "0734";
        public const string FaltanDatosAdicionalesquedebeAportarlaOfic = "0735";
    }
}
