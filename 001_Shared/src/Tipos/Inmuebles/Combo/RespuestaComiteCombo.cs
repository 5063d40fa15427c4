/*
 * Defines one shared combo of five committee responses keyed 1 to 5, the last being Otros. Single
 * yields the lazily created instance, and InicializarDatos runs the base setup and then replaces
 * _datos with these entries.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class RespuestaComiteCombo : TipoBaseCombo
    {
        public static RespuestaComiteCombo Single { get { return single.Value; } }
        /// <summary>
        /// Lazy uses its default thread-safe mode, so only one instance is built.
        /// </summary>
        private static readonly Lazy<RespuestaComiteCombo> single = new Lazy<RespuestaComiteCombo>(() => new RespuestaComiteCombo());

        private RespuestaComiteCombo() { }
        public override void InicializarDatos()
        {
            // Called before the list is built, so the assignment below has the last word on
            // _datos.
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor()
                {
                    Clave = 1,
                    Valor = "Alquiler"
                },
                new TipoClaveValor()
                {
                    Clave = 2,
                    Valor = "Gestión Social"
                },
                new TipoClaveValor()
                {
                    Clave = 3,
                    Valor = "Enviar Burofax"
                },
                new TipoClaveValor()
                {
                    Clave = 4,
                    Valor = "Enviar al mediador"
                },
                new TipoClaveValor()
                {
                    Clave = 5,
                    Valor = "Otros"
                }
            };
        }
    }
}
