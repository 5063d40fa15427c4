/*
 * A key-value pair with a selection flag, built by TipoBaseCombo for multiselect combos;
 * IsSelected starts false.
 */
using System;

namespace Shared.Tipos
{
    public class TipoClaveValorMultiseleccion : ITipoClaveValor, IMultiseleccion
    {
        public String Valor { get; set; }
        public Int32 Clave { get; set; }
        public Boolean IsSelected { get; set; }
    }
}
