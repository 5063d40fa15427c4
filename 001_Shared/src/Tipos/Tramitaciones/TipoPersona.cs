/*
 * Holds five person-role codes as plain string constants with no base class, so leading zeros, as
 * in 0824, stay part of each code.
 */
namespace Shared.Tipos.Tramitaciones
{
    public class TipoPersona
    {

        public const string Cliente = "0824";

        public const string Vendedor = "0825";

        public const string Comprador = "0980";

        public const string Abogado = "0981";

        public const string Procurador = "0982";
    
    }
}
