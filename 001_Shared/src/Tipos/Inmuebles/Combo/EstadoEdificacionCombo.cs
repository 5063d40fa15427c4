/*
 * Provides a lazily created single instance whose combo data lists three building states keyed 1
 * to 3. InicializarDatos calls the base version and then replaces _datos with this list.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class EstadoEdificacionCombo : TipoBaseCombo
    {
        public static EstadoEdificacionCombo Single { get { return single.Value; } }
        private static readonly Lazy<EstadoEdificacionCombo> single = new Lazy<EstadoEdificacionCombo>(() => new EstadoEdificacionCombo());

        /// <summary>
        /// Private, so Single is the only way to obtain an instance.
        /// </summary>
        private EstadoEdificacionCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    // There is no key 0 entry here, so keys start at 1.
                    Clave = 1,
                    Valor = "Terminado"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "En construcción"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Solar"
                }
            };
        }

    }

  
}
