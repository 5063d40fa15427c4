/*
 * Integer constants for an act outcome: Positiva is 0, Negativa 1.
 */
namespace Shared.BusinessLogic.Soa.EntidadFinanciera
{
    public class TipoActa
    {
        public const int Positiva = 0;
        public const int Negativa = 1;
    }
}
