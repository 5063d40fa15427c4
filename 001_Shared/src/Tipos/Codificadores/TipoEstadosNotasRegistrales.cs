/*
 * State codes for registry notes: denied, invoiced, pending invoicing and not to be invoiced, as
 * four-digit strings.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoEstadosNotasRegistrales : TipoBaseString<TipoEstadosNotasRegistrales>
    {
        public const string Denegada = "0066";
        public const string Facturada = "0067";
        public const string PendienteDeFacturar = "0068";
        public const string NoFacturar = "0069";
    }
}
