/*
 * Provides a single lazily created combo of two entries, 1 No and 2 a precarious family situation.
 * InicializarDatos assigns them to _datos after the base setup.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class RiesgoReputacionalCombo : TipoBaseCombo
    {
        public static RiesgoReputacionalCombo Single { get { return single.Value; } }
        private static readonly Lazy<RiesgoReputacionalCombo> single = new Lazy<RiesgoReputacionalCombo>(() => new RiesgoReputacionalCombo());

        private RiesgoReputacionalCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    // Key 1 is the no-risk answer, and there is no key 0 entry.
                    Clave = 1,
                    Valor = "No"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Situación Familiar Precaria"
                }
            };
        }
    }
}
