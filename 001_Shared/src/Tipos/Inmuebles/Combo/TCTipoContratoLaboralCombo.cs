/*
 * Gives one lazily created combo of three employment contract types keyed 1 to 3. InicializarDatos
 * loads them into _datos after the base setup.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class TCTipoContratoLaboralCombo : TipoBaseCombo
    {
        public static TCTipoContratoLaboralCombo Single { get { return single.Value; } }
        private static readonly Lazy<TCTipoContratoLaboralCombo> single = new Lazy<TCTipoContratoLaboralCombo>(() => new TCTipoContratoLaboralCombo());

        /// <summary>
        /// Private, so Single is the only source of an instance.
        /// </summary>
        private TCTipoContratoLaboralCombo() { }
        public override void InicializarDatos()
        {
            // Runs before the list assignment, which then decides the contents of _datos.
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    // Keys run 1 to 3, with no key 0 entry.
                    Clave = 1,
                    Valor = "Indefinido"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Temporal"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Autónomo"
                }
            };
        }
    }
}
