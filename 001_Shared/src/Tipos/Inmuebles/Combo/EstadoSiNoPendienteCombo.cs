/*
 * Gives one lazily built instance of a yes/no/pending combo with four entries, keys 0 to 3, on top
 * of TipoBaseCombo. InicializarDatos runs the base setup and then assigns the list to _datos.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class EstadoSiNoPendienteCombo : TipoBaseCombo
    {
        public static EstadoSiNoPendienteCombo Single { get { return single.Value; } }
        private static readonly Lazy<EstadoSiNoPendienteCombo> single = new Lazy<EstadoSiNoPendienteCombo>(() => new EstadoSiNoPendienteCombo());

        private EstadoSiNoPendienteCombo() { }
        public override void InicializarDatos()
        {
            // Runs before the assignment below, so the list below is the one left in _datos.
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {
                new TipoClaveValor
                {
                    // Key 0 has empty text, so the three answers sit at keys 1 (Sí), 2 (No) and 3
                    // (Pendiente).
                    Clave = 0,
                    Valor = ""
                },
                new TipoClaveValor
                {
                    Clave = 1,
                    Valor = "Sí"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "No"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Pendiente"
                }
            };
        }
    }
}
