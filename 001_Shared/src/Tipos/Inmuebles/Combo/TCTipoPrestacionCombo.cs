/*
 * Holds one lazily created combo of seven benefit types keyed 1 to 7. Single returns the shared
 * instance, and InicializarDatos runs the base initialization and then assigns this list to
 * _datos.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class TCTipoPrestacionCombo : TipoBaseCombo
    {
        public static TCTipoPrestacionCombo Single { get { return single.Value; } }
        /// <summary>
        /// Lazy's default mode is thread-safe, so the private constructor runs once.
        /// </summary>
        private static readonly Lazy<TCTipoPrestacionCombo> single = new Lazy<TCTipoPrestacionCombo>(() => new TCTipoPrestacionCombo());

        private TCTipoPrestacionCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {   
                new TipoClaveValor()
                {
                    // Keys 3 and 4 split incapacity into temporary and permanent, keys 5 and 6 do
                    // the same for other benefits, and key 7 covers not applicable or not
                    // recorded.
                    Clave = 1,                    
                    Valor = "Jubilación"
                },
                new TipoClaveValor()
                {
                    Clave = 2,
                    Valor = "Desempleo"
                },
                new TipoClaveValor()
                {
                    Clave = 3,
                    Valor = "Incapacidad temporal"
                },
                new TipoClaveValor()
                {
                    Clave = 4,
                    Valor = "Incapacidad permanente"
                },
                new TipoClaveValor()
                {
                    Clave = 5,
                    Valor = "Otras temporales"
                },
                new TipoClaveValor()
                {
                    Clave = 6,
                    Valor = "Otras permanentes"
                },
                new TipoClaveValor()
                {
                    Clave = 7,
                    Valor = "No aplica/no consta"
                }
            };
        }
    }
}
