/*
 * Supplies the one shared combo of six occupancy situations keyed 1 to 6, from unknown through
 * resourced, problematic and unresourced occupancy to no negotiation. Single returns the instance
 * built lazily via the private constructor. InicializarDatos runs the base setup first and then
 * assigns _datos.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class SituacionOcupacionalSHCombo : TipoBaseCombo
    {
        public static SituacionOcupacionalSHCombo Single { get { return single.Value; } }
        /// <summary>
        /// Lazy is thread-safe by default, so the factory runs only once.
        /// </summary>
        private static readonly Lazy<SituacionOcupacionalSHCombo> single = new Lazy<SituacionOcupacionalSHCombo>(() => new SituacionOcupacionalSHCombo());

        private SituacionOcupacionalSHCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    // Keys 1 and 2 mean the same as in SituacionOcupacionalBSCombo, but from key 3
                    // on the lists diverge: key 3 is Ocupado there and Ocupado Con Recursos here.
                    Clave = 1,
                    Valor = "Desconocida"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Vacío"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Ocupado Con Recursos"
                },
                new TipoClaveValor
                {
                    Clave = 4,
                    Valor = "Problemático"
                },
                new TipoClaveValor
                {
                    Clave = 5,
                    Valor = "Sin Recursos"
                },
                new TipoClaveValor
                {
                    Clave = 6,
                    Valor = "Sin Negociación"
                }
            };
        }
    }
}
