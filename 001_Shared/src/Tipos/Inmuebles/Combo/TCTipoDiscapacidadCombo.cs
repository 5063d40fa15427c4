/*
 * Offers a single shared combo of four disability types, keys 1 to 4, with 4 for multiple.
 * InicializarDatos puts them into _datos after calling the base version.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class TCTipoDiscapacidadCombo : TipoBaseCombo
    {
        public static TCTipoDiscapacidadCombo Single { get { return single.Value; } }
        /// <summary>
        /// Built by Lazy in its thread-safe default mode on the first read of Single.
        /// </summary>
        private static readonly Lazy<TCTipoDiscapacidadCombo> single = new Lazy<TCTipoDiscapacidadCombo>(() => new TCTipoDiscapacidadCombo());

        private TCTipoDiscapacidadCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            // A new list is made on each call, replacing anything the base call left in _datos.
            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    Clave = 1,
                    Valor = "Sensorial"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Motriz"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Psíquica"
                },
                new TipoClaveValor
                {
                    Clave = 4,
                    Valor = "Múltiple"
                }
            };
        }
    }
}
