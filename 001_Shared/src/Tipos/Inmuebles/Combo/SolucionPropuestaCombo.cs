/*
 * Provides one shared combo of six proposed solutions keyed 1 to 6, with Sin Propuesta at key 1
 * and Otros at key 6. Single gives the instance built once through Lazy, and InicializarDatos runs
 * the base setup before placing the list in _datos.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class SolucionPropuestaCombo : TipoBaseCombo
    {
        public static SolucionPropuestaCombo Single { get { return single.Value; } }
        /// <summary>
        /// Lazy's default thread-safe mode means concurrent first reads still create only one
        /// instance.
        /// </summary>
        private static readonly Lazy<SolucionPropuestaCombo> single = new Lazy<SolucionPropuestaCombo>(() => new SolucionPropuestaCombo());

        private SolucionPropuestaCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            // This list has no key 0 entry, unlike SolucionPropuestaMileroCombo, so the same key
            // names different texts in the two lists: key 1 is Sin Propuesta here and Desalojo
            // pactado there.
            _datos = new List<TipoClaveValor>
            {
                new TipoClaveValor
                {
                    // Example: "Desalojo Judicial" is key 3 here but key 2 in
                    // SolucionPropuestaMileroCombo.
                    Clave = 1,
                    Valor = "Sin Propuesta"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Alquiler"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Desalojo Judicial"
                },
                new TipoClaveValor
                {
                    Clave = 4,
                    Valor = "Desalojo Pactado"
                },
                new TipoClaveValor
                {
                    Clave = 5,
                    Valor = "Desalojo Pactado Con Realojo"
                },
                new TipoClaveValor
                {
                    Clave = 6,
                    Valor = "Otros"
                }
            };
        }
    }
}
