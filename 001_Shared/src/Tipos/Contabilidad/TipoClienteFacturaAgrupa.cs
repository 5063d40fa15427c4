/*
 * Invoice grouping choice where Ninguno, 0, is also the default of an unset field.
 */
namespace Shared.Tipos.Contabilidad
{
    public enum TipoClienteFacturaAgrupa
    {
        Ninguno = 0,
        Gestoria = 1,
        Cliente = 2
    }
}
