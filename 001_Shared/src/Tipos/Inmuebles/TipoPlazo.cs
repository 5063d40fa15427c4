/*
 * Provides one shared combo of 27 period choices keyed 0 to 26, grouped as semesters, four-month
 * periods, quarters, two-month periods and then the twelve months. Single returns the instance
 * built lazily through the private constructor. InicializarDatos runs the base setup and then
 * replaces _datos with the list.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles
{
  public class TipoPlazo : TipoBaseCombo
    {
        /// <summary>
        /// Returns the shared instance, and the first read triggers creation through the Lazy
        /// field.
        /// </summary>
        public static TipoPlazo Single { get { return single.Value; } }
        /// <summary>
        /// Lazy uses its default thread-safe mode, so concurrent first reads of Single get the same
        /// instance.
        /// </summary>
        private static readonly Lazy<TipoPlazo> single = new Lazy<TipoPlazo>(() => new TipoPlazo());

        /// <summary>
        /// Private, so no code outside the class can create a second list.
        /// </summary>
        private TipoPlazo() { }
        public override void InicializarDatos()
        {
            // Runs first, so the assignment below determines what _datos holds afterward.
            base.InicializarDatos();

            // Key 0 here carries real text, the first semester, not the empty text some other
            // combos give key 0.
            _datos = new List<TipoClaveValor>
            {
                new TipoClaveValor()
                {
                    // Each group takes consecutive keys: semesters 0 to 1, four-month periods 2 to
                    // 4, quarters 5 to 8, two-month periods 9 to 14 and months 15 to 26. Within a
                    // group the key is the group start plus the ordinal minus one, so the third
                    // quarter is 5 + 3 - 1 = 7 and March, month 3, is 15 + 3 - 1 = 17. A month's
                    // key is therefore its number plus 14.
                    Clave = 0,
                    Valor = "Primer Semestre"
                },
                new TipoClaveValor()
                {
                    Clave = 1,
                    Valor = "Segundo Semestre"
                },
                new TipoClaveValor()
                {
                    Clave = 2,
                    Valor = "Primer Cuatrimestre"
                },
                new TipoClaveValor()
                {
                    Clave = 3,
                    Valor = "Segundo Cuatrimestre"
                },
                new TipoClaveValor()
                {
                    Clave = 4,
                    Valor = "Tercer Cuatrimestre"
                },
                new TipoClaveValor()
                {
                    Clave = 5,
                    Valor = "Primer Trimistre"
                },
                new TipoClaveValor()
                {
                    Clave = 6,
                    Valor = "Segundo Trimistre"
                },
                new TipoClaveValor()
                {
                    Clave = 7,
                    Valor = "Tercer Trimistre"
                },
                new TipoClaveValor()
                {
                    Clave = 8,
                    Valor = "Cuarto Trimistre"
                },
                new TipoClaveValor()
                {
                    Clave = 9,
                    Valor = "Primer Bimestre"
                },
                new TipoClaveValor()
                {
                    Clave = 10,
                    Valor = "Segundo Bimestre"
                },
                new TipoClaveValor()
                {
                    Clave = 11,
                    Valor = "Tercer Bimestre"
                },
                new TipoClaveValor()
                {
                    Clave = 12,
                    Valor = "Cuarto Bimestre"
                },
                new TipoClaveValor()
                {
                    Clave = 13,
                    Valor = "Quinto Bimestre"
                },
                new TipoClaveValor()
                {
                    Clave = 14,
                    Valor = "Sexto Bimestre"
                },
                new TipoClaveValor()
                {
                    Clave = 15,
                    Valor = "Enero"
                },
                new TipoClaveValor()
                {
                    Clave = 16,
                    Valor = "Febrero"
                },
                new TipoClaveValor()
                {
                    Clave = 17,
                    Valor = "Marzo"
                },
                new TipoClaveValor()
                {
                    Clave = 18,
                    Valor = "Abril"
                },
                new TipoClaveValor()
                {
                    Clave = 19,
                    Valor = "Mayo"
                },
                new TipoClaveValor()
                {
                    Clave = 20,
                    Valor = "Junio"
                },
                new TipoClaveValor()
                {
                    Clave = 21,
                    Valor = "Julio"
                },
                new TipoClaveValor()
                {
                    Clave = 22,
                    Valor = "Agosto"
                },
                new TipoClaveValor()
                {
                    Clave = 23,
                    Valor = "Septiembre"
                },
                new TipoClaveValor()
                {
                    Clave = 24,
                    Valor = "Octubre"
                },
                new TipoClaveValor()
                {
                    Clave = 25,
                    Valor = "Noviembre"
                },
                new TipoClaveValor()
                {
                    Clave = 26,
                    Valor = "Diciembre"
                }
            };
        }
    }
}
