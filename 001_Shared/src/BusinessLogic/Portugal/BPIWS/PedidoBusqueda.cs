using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Portugal.BPIWS
{
    /// <summary>
    /// Clase que contendrá los parámetros para realizar una búsqueda en GARLATOR
    /// </summary>
    [Serializable]
    [DataContract]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Estilos de nombrado", Justification = "can't change, external system")]
    public class PedidoBusqueda
    {
        /// <summary>
        /// Código del colaborador sobre el que se realiza la búsqueda
        /// </summary>
        [DataMember]
        public int CodigoColaborador { get; set; }
        /// <summary>
        /// Descripción del colaborador sobre el que se está realizando la búsqueda
        /// </summary>
        [DataMember]
        public string DescripcionColaborador { get; set; }
        /// <summary>
        /// Identificador del pedido a buscar
        /// </summary>
        [DataMember]
        public long PedidoId { get; set; }
        /// <summary>
        /// Indica si el registro se ha realizado via GARLATOR APB
        /// </summary>
        [DataMember]
        public bool APB { get; set; }
        /// <summary>
        /// En caso de estar informado filtra por el tipo de servicio del pedido
        /// </summary>
        [DataMember]
        public string Servicio { get; set; }
        /// <summary>
        /// En caso de estar informado filtra por el estado del pedido
        /// </summary>
        [DataMember]
        public string Estado { get; set; }
        /// <summary>
        /// Filtro de fecha referente a la adjudicación del proceso
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FechaAdjudicacionProceso { get; set; }
        /// <summary>
        /// Filtro referente a la fecha en la que el proveedor envía el proceso
        /// a oblogatorio.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FechaEnvioProcesoConcluido { get; set; }
        /// <summary>
        /// Filtro referente a la fecha en la que se firmó la escritura
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FechaEscritura { get; set; }
        /// <summary>
        /// Filtro de NUC del pedido
        /// </summary>
        [DataMember]
        public string NUC { get; set; }
        /// <summary>
        /// Filtro de Honorarios Base del pedido
        /// </summary>
        [DataMember]
        public string HonorariosBase { get; set; }
        /// <summary>
        /// Filtro de Ordem de Pagamento
        /// </summary>
        [DataMember]
        public string OrdemPagamento { get; set; }
        /// <summary>
        /// Orgão donde se crea el pedido.
        /// </summary>
        [DataMember]
        public string Orgao { get; set; }
    }
}
