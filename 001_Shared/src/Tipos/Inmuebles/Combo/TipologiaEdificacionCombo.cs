/*
 * Gives a single lazily created combo of five building typologies keyed 1 to 5, from detached to
 * industrial building. InicializarDatos calls the base version and then replaces _datos with them.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class TipologiaEdificacionCombo : TipoBaseCombo
    {
        public static TipologiaEdificacionCombo Single { get { return single.Value; } }
        /// <summary>
        /// Lazy's default thread-safe mode runs the private constructor only once.
        /// </summary>
        private static readonly Lazy<TipologiaEdificacionCombo> single = new Lazy<TipologiaEdificacionCombo>(() => new TipologiaEdificacionCombo());

        private TipologiaEdificacionCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            // Rebuilt on each call and assigned after the base setup, so these five entries are
            // what _datos holds afterward.
            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    Clave = 1,
                    Valor = "Aislada"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Entre medianeras"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Adosada"
                },
                new TipoClaveValor
                {
                    Clave = 4,
                    Valor = "Pareada"
                },
                new TipoClaveValor
                {
                    Clave = 5,
                    Valor = "Nave industrial"
                }
            };
        }
    }
}
