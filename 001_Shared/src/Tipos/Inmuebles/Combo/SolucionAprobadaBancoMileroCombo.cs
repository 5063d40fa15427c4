/*
 * Holds a single lazily created combo of approved solutions with nine entries keyed 0 to 8, where
 * key 0 has empty text. Single returns the shared instance, and InicializarDatos runs the base
 * initialization before assigning the list to _datos.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class SolucionAprobadaBancoMileroCombo : TipoBaseCombo
    {
        public static SolucionAprobadaBancoMileroCombo Single { get { return single.Value; } }
        /// <summary>
        /// Lazy is thread-safe, so the private constructor runs once however many threads read
        /// Single first.
        /// </summary>
        private static readonly Lazy<SolucionAprobadaBancoMileroCombo> single = new Lazy<SolucionAprobadaBancoMileroCombo>(() => new SolucionAprobadaBancoMileroCombo());

        private SolucionAprobadaBancoMileroCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            // Assigned after the base call and rebuilt on each call, so a second call resets
            // _datos to these nine entries.
            _datos = new List<TipoClaveValor>
            {
                new TipoClaveValor
                {
                    // Keys 1 to 4 hold the same texts as in SolucionPropuestaMileroCombo apart
                    // from letter case, while key 5 differs between the two lists.
                    Clave = 0,
                    Valor = ""
                },
                new TipoClaveValor
                {
                    Clave = 1,
                    Valor = "Desalojo Pactado"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Desalojo Judicial"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Mediación"
                },
                new TipoClaveValor
                {
                    Clave = 4,
                    Valor = "Sin Propuesta"
                },
                new TipoClaveValor
                {
                    Clave = 5,
                    Valor = "En Estudio"
                },
                new TipoClaveValor
                {
                    Clave = 6,
                    Valor = "Devuelto"
                },
                new TipoClaveValor
                {
                    Clave = 7,
                    Valor = "Cerrar Tema"
                },
                new TipoClaveValor
                {
                    Clave = 8,
                    Valor = "Desalojo Pactado mas de 30 días"
                }
            };
        }
    }
}
