/*
 * String codes for notary payment concepts for collecting a deed, a copy or a corrected deed.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoConceptoPagoNotario : TipoBaseString<TipoConceptoPagoNotario>
    {
        public const string RecogidaEscritura = "1139";
        public const string RecogidaCopia = "1140";
        public const string RecogidaSubsanada = "1141";
    }
}
