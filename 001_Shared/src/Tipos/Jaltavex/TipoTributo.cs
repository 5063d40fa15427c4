/*
 * Tax model codes as static fields, not constants, with no base class.
 */
namespace Shared.Tipos.Jaltavex
{
    public static class TipoTributo
    {
        public static string Modelo600 = "01";
        public static string Modelo211 = "02";
        public static string Plusvalias = "03"; 
    }
}
