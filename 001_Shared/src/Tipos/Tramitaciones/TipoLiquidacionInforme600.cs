/*
 * One-letter settlement codes as string constants: E and N.
 */
using System;

namespace Shared.Tipos.Tramitaciones
{
    public static class TipoLiquidacionInforme600
    {
        public const String Exento = "E";
        public const String NoSujetos = "N";
    }
}
