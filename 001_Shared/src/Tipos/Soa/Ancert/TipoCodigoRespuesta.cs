/*
 * Response codes: Correcto is 0, Error is 1, and No_Enviado is -1, below both.
 */
namespace Shared.Tipos.Soa.Ancert
{
    public enum TipoCodigoRespuesta
    {
        Correcto = 0,
        Error = 1,
        No_Enviado = -1
    }
}
