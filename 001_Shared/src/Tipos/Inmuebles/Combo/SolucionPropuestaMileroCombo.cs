/*
 * Keeps a single lazily created combo of six proposed solutions, keys 0 to 5, with key 0 holding
 * empty text. InicializarDatos calls the base version and then sets _datos to this list.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class SolucionPropuestaMileroCombo : TipoBaseCombo
    {
        public static SolucionPropuestaMileroCombo Single { get { return single.Value; } }
        /// <summary>
        /// The factory calls the private constructor, and Lazy's default mode makes it run once.
        /// </summary>
        private static readonly Lazy<SolucionPropuestaMileroCombo> single = new Lazy<SolucionPropuestaMileroCombo>(() => new SolucionPropuestaMileroCombo());

        private SolucionPropuestaMileroCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {
                new TipoClaveValor
                {
                    // Key 0 comes first with empty text, so the named solutions start at key 1.
                    // The same texts sit at other keys in SolucionPropuestaCombo.
                    Clave = 0,
                    Valor = ""
                },
                new TipoClaveValor
                {
                    Clave = 1,
                    Valor = "Desalojo pactado"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Desalojo Judicial"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Mediación"
                },
                new TipoClaveValor
                {
                    Clave = 4,
                    Valor = "Sin propuesta"
                },
                new TipoClaveValor
                {
                    Clave = 5,
                    Valor = "En gestión"
                }
            };
        }
    }
}
