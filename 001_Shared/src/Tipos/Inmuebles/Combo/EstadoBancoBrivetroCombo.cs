/*
 * Supplies one shared list of three states, keyed 1 to 3, for a combo built on TipoBaseCombo. The
 * instance is created lazily on the first read of Single, and InicializarDatos fills _datos after
 * running the base setup.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class EstadoBancoBrivetroCombo : TipoBaseCombo
    {
        public static EstadoBancoBrivetroCombo Single { get { return single.Value; } }
        /// <summary>
        /// Lazy with only a factory is thread-safe by default, so concurrent first reads still
        /// build one instance.
        /// </summary>
        private static readonly Lazy<EstadoBancoBrivetroCombo> single = new Lazy<EstadoBancoBrivetroCombo>(() => new EstadoBancoBrivetroCombo());

        private EstadoBancoBrivetroCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {
                new TipoClaveValor
                {
                    Clave = 1,
                    Valor = "En Gestión"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "En vías de implantación"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Cerrado"
                }
            };
        }
    }
}
