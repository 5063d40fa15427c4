/*
 * Supplies a single shared combo of seven closing reasons, keyed 1 to 7, with key 7 as the
 * catch-all Otros. Single returns the instance built once through Lazy and the private
 * constructor. InicializarDatos runs the base setup before filling _datos.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class MotivoCierreCombo : TipoBaseCombo
    {
        public static MotivoCierreCombo Single { get { return single.Value; } }
        /// <summary>
        /// Lazy creation is thread-safe, so the factory runs once even under concurrent first
        /// access to Single.
        /// </summary>
        private static readonly Lazy<MotivoCierreCombo> single = new Lazy<MotivoCierreCombo>(() => new MotivoCierreCombo());

        private MotivoCierreCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            // Assigned after the base call, so this list replaces anything the base left in
            // _datos. Each call builds a fresh list.
            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    Clave = 1,
                    Valor = "Vivienda Vacía"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Mediación"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Desalojo Pactado"
                },
                new TipoClaveValor
                {
                    Clave = 4,
                    Valor = "Lanzamiento Ejecutado"
                },
                new TipoClaveValor
                {
                    Clave = 5,
                    Valor = "Promociones Singulares"
                },
                new TipoClaveValor
                {
                    Clave = 6,
                    Valor = "Vivienda Vendida"
                },
                new TipoClaveValor
                {
                    Clave = 7,
                    Valor = "Otros"
                }
            };
        }
    }
}
