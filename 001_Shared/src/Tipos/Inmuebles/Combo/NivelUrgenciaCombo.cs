/*
 * Offers one lazily created urgency combo with two entries, 1 Normal and 2 Urgente.
 * InicializarDatos sets them into _datos after the base initialization.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class NivelUrgenciaCombo : TipoBaseCombo
    {
        /// <summary>
        /// Returns the one shared instance, creating it on first read.
        /// </summary>
        public static NivelUrgenciaCombo Single { get { return single.Value; } }
        private static readonly Lazy<NivelUrgenciaCombo> single = new Lazy<NivelUrgenciaCombo>(() => new NivelUrgenciaCombo());

        /// <summary>
        /// Private, so no other instance can be made outside the class.
        /// </summary>
        private NivelUrgenciaCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    Clave = 1,
                    Valor = "Normal"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Urgente"
                }
            };
        }
    }
}
