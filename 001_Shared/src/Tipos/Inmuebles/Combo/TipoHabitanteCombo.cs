/*
 * Supplies the one shared combo of eight occupant types, keys 1 to 8, going from an empty property
 * through defendant, family, tenant and others to buyer. Single hands out the instance built
 * lazily through the private constructor. InicializarDatos sets _datos after the base setup.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class TipoHabitanteCombo : TipoBaseCombo
    {
        public static TipoHabitanteCombo Single { get { return single.Value; } }
        /// <summary>
        /// Lazy creation is thread-safe, so concurrent first reads of Single share one instance.
        /// </summary>
        private static readonly Lazy<TipoHabitanteCombo> single = new Lazy<TipoHabitanteCombo>(() => new TipoHabitanteCombo());

        private TipoHabitanteCombo() { }
        public override void InicializarDatos()
        {
            // Called first, so the list below replaces what the base left.
            base.InicializarDatos();

            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor
                {
                    // Key 1 means the property is empty rather than a blank choice, and there is
                    // no key 0 entry.
                    Clave = 1,
                    Valor = "Vacío"
                },
                new TipoClaveValor
                {
                    Clave = 2,
                    Valor = "Demandado"
                },
                new TipoClaveValor
                {
                    Clave = 3,
                    Valor = "Familia del demandado"
                },
                new TipoClaveValor
                {
                    Clave = 4,
                    Valor = "Inquilino"
                },
                new TipoClaveValor
                {
                    Clave = 5,
                    Valor = "Precarista"
                },
                new TipoClaveValor
                {
                    Clave = 6,
                    Valor = "Ignorado ocupante"
                },
                new TipoClaveValor
                {
                    Clave = 7,
                    Valor = "Frecuentado esporádicamente"
                },
                new TipoClaveValor
                {
                    Clave = 8,
                    Valor = "Comprador"
                }
            };
        }
    }
}
