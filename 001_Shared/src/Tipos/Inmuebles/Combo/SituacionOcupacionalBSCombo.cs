/*
 * Supplies the one shared combo of six occupancy situations keyed 1 to 6, with 1 for unknown and 6
 * for Otros. The Lazy field builds the instance on the first read of Single. InicializarDatos
 * replaces _datos with this list once the base setup has run.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class SituacionOcupacionalBSCombo : TipoBaseCombo
    {
        public static SituacionOcupacionalBSCombo Single { get { return single.Value; } }
        /// <summary>
        /// Lazy's default mode is thread-safe, so concurrent first reads still share one instance.
        /// </summary>
        private static readonly Lazy<SituacionOcupacionalBSCombo> single = new Lazy<SituacionOcupacionalBSCombo>(() => new SituacionOcupacionalBSCombo());

        private SituacionOcupacionalBSCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    // Key 1 stands for unknown rather than a blank, as no key 0 exists.
                    Clave = 1,
                    Valor = "Desconocido"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Vacío"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Ocupado"
                },
                new TipoClaveValor
                {
                    Clave = 4,
                    Valor = "Alquiler No Reconocido"
                },
                new TipoClaveValor
                {
                    Clave = 5,
                    Valor = "Alquiler Conocido"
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
