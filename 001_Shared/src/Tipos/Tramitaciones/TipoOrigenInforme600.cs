/*
 * One-letter origin codes as string constants; Privado is B, not P, which Notarial uses.
 */
using System;

namespace Shared.Tipos.Tramitaciones
{
    public static class TipoOrigenInforme600
    {
        public const String Notarial = "P";
        public const String Judicial = "J";
        public const String Privado = "B";
        public const String Administrativo = "A";
    }
}
