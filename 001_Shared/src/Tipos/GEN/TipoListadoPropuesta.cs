/*
 * Report names for proposal listings with and without taxes, as display text.
 */
namespace Shared.Tipos.GEN
{
    public class TipoListadoPropuesta : TipoBaseString<TipoListadoPropuesta>
    {
        public const string PropuestaSinImpuestos = "Propuesta Sin Impuestos";
        public const string PropuestaConImpuestos = "Propuesta Con Impuestos"; 
    }
}
