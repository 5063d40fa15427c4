/*
 * Keeps one lazily created combo with two entries, keys 1 and 2. InicializarDatos calls the base
 * version and then sets _datos to them.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class InterponeDemandaCombo : TipoBaseCombo
    {
        public static InterponeDemandaCombo Single { get { return single.Value; } }
        private static readonly Lazy<InterponeDemandaCombo> single = new Lazy<InterponeDemandaCombo>(() => new InterponeDemandaCombo());

        private InterponeDemandaCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {
                new TipoClaveValor
                {
                    // Only keys 1 and 2 exist, with no key 0 entry of empty text.
                    Clave = 1,
                    Valor = "ENTIDAD EJEMPLO"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "GESTORA EJEMPLO"
                }
            };
        }
    }
}
