/*
 * Keeps one lazily created combo of three occupant types, keys 1 to 3. InicializarDatos writes
 * them to _datos after the base version runs.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class TipoOcupanteAlnevexCombo : TipoBaseCombo
    {
        public static TipoOcupanteAlnevexCombo Single { get { return single.Value; } }
        private static readonly Lazy<TipoOcupanteAlnevexCombo> single = new Lazy<TipoOcupanteAlnevexCombo>(() => new TipoOcupanteAlnevexCombo());

        private TipoOcupanteAlnevexCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    // Inquilino is key 2 here but key 4 in TipoHabitanteCombo, so keys from the
                    // two lists are not interchangeable.
                    Clave = 1,
                    Valor = "Antiguo Deudor"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Inquilino"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Okupa"
                }
            };
        }
    }
}
