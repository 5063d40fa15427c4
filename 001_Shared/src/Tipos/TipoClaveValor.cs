/*
 * A plain key-value pair with an integer key, as TipoBaseCombo fills it.
 */
using System;

namespace Shared.Tipos
{
    public class TipoClaveValor : ITipoClaveValor
    {
        public String Valor { get; set; }
        public Int32 Clave { get; set; }
    }
}
