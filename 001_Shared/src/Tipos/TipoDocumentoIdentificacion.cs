/*
 * Identification document kinds numbered 0 to 3; IBAN shares the enum with NIF, NIE and CIF.
 */
namespace Shared.Tipos
{
    public enum TipoDocumentoIdentificacion
    {
        NIF = 0,
        NIE = 1,
        CIF = 2,
        IBAN = 3
    }
}
