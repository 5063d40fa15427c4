/*
 * Exposes through Single one lazily created combo of four interest choices keyed 1 to 4.
 * InicializarDatos defers to the base class first and then replaces _datos with the list.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class InteresCombo : TipoBaseCombo
    {
        public static InteresCombo Single { get { return single.Value; } }
        /// <summary>
        /// Lazy's default mode is thread-safe, so even concurrent first reads of Single get the
        /// same instance.
        /// </summary>
        private static readonly Lazy<InteresCombo> single = new Lazy<InteresCombo>(() => new InteresCombo());

        private InteresCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    // Key 4 is the no-interest option, while keys 1 to 3 each name one kind of
                    // interest.
                    Clave = 1,
                    Valor = "Interesado en Comprar"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Interesado en Alquiler"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Interesado en Subrogación"
                },
                new TipoClaveValor
                {
                    Clave = 4,
                    Valor = "Sin Interes"
                }
            };
        }
    }
}
