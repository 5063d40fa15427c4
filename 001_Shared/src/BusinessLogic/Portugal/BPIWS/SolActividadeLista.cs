using Shared.Tipos.BPIWS;
using System;

namespace Shared.BusinessLogic.Portugal.BPIWS
{
    /// <summary>
    /// Activity entry of an order, linked by the string Referencia rather than a numeric id.
    /// CodigoColaborador is a string here but an int in PedidoBusqueda, so values need converting
    /// when matched. Both dates are nullable, so an activity may have no start or end.
    /// </summary>
    public class SolActividadeLista
    {
        /// <summary>
        /// Identificador de la actividad dentro del registro
        /// </summary>
        public int Codigo { get; set; }
        /// <summary>
        /// Referencia del pedido al que está asociado la actividad
        /// </summary>
        public string Referencia { get; set; }
        /// <summary>
        /// Identificador de la actividad. ONABORDAGEM / ENCERRADO
        /// </summary>
        public string Actividad { get; set; }
        /// <summary>
        /// Estado de la actividad. COMPLETO / CANCELADO
        /// </summary>
        public TipoEstadoWS Estado { get; set; }
        /// <summary>
        /// Fecha en la que se inició la actividad.
        /// </summary>
        public Nullable<System.DateTime> DataInicio { get; set; }
        /// <summary>
        /// Fecha en la que se concluyó o finalizó la actividad.
        /// </summary>
        public Nullable<System.DateTime> DataFim { get; set; }
        /// <summary>
        /// Código de la sede donde se realizó la actividad
        /// </summary>
        public string CodigoColaborador { get; set; }
    }
}
