/*
 * Builds the single shared combo for finalist outcomes, five entries keyed 1 to 5, as a
 * TipoBaseCombo. The Lazy field creates the instance on the first read of Single, and
 * InicializarDatos sets _datos only after the base initialization has run.
 */
using System;
using System.Collections.Generic;

namespace Shared.Tipos.Inmuebles.Combo
{
    public class EstadoFinalistaCombo : TipoBaseCombo
    {
        public static EstadoFinalistaCombo Single { get { return single.Value; } }
        private static readonly Lazy<EstadoFinalistaCombo> single = new Lazy<EstadoFinalistaCombo>(() => new EstadoFinalistaCombo());

        private EstadoFinalistaCombo() { }
        public override void InicializarDatos()
        {
            base.InicializarDatos();

            // A new list is created on each call, so calling InicializarDatos again resets _datos
            // to these five entries.
            _datos = new List<TipoClaveValor>
            {                
                new TipoClaveValor()
                {
                    // Keys follow list order without gaps.
                    Clave = 1,
                    Valor = "Alcanzado acuerdo de pago"
                },
                 new TipoClaveValor()
                {
                    Clave = 2,
                    Valor = "Vivienda desocupada"
                },
                 new TipoClaveValor()
                {
                    Clave = 3,
                    Valor = "Finalizado sin deuda"
                },
                new TipoClaveValor()
                {
                    Clave = 4,
                    Valor = "Hay desperfectos"
                },
                  new TipoClaveValor()
                {
                    Clave = 5,
                    Valor = "Finalizado sin acuerdo"
                }
            };
        }

    }

  
}
