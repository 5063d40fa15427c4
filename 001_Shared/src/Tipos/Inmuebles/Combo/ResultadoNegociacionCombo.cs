/*
 * Holds one lazily built combo with three negotiation results, keys 0 to 2. InicializarDatos
 * places them in _datos after calling the base version.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class ResultadoNegociacionCombo : TipoBaseCombo
    {
        /// <summary>
        /// The first read of Single runs the private constructor through the Lazy field.
        /// </summary>
        public static ResultadoNegociacionCombo Single { get { return single.Value; } }
        private static readonly Lazy<ResultadoNegociacionCombo> single = new Lazy<ResultadoNegociacionCombo>(() => new ResultadoNegociacionCombo());

        private ResultadoNegociacionCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {
                new TipoClaveValor
                {
                    // Key 0 carries empty text, and keys 1 and 2 differ only in whether contact
                    // was made.
                    Clave = 0,
                    Valor = ""
                },
                new TipoClaveValor
                {
                    Clave = 1,
                    Valor = "Sin negociación sin contacto"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Sin negociación con contacto"
                }              
            };
        }
    }
}
