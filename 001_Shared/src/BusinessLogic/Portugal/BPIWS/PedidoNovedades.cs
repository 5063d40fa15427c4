using Shared.Tipos.BPIWS;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Portugal.BPIWS
{
    /// <summary>
    /// Clase que contendrá los datos referentes a las Novedades en el
    /// pedido.
    /// </summary>
    [Serializable]
    [DataContract]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Estilos de nombrado", Justification = "can't change, external system")]
    public class PedidoNovedades
    {
        /// <summary>
        /// Identificador del pedido al que está asociada la novedades
        /// </summary>
        [DataMember]
        public long IdPedido { get; set; }
        /// <summary>
        /// Fase actual del pedido
        /// </summary>
        [DataMember]
        public string FaseActual { get; set; }
        /// <summary>
        /// Descripción de la faes actual o en la que se encuentra el pedido en 
        /// el momento de la sincronización con el GARLATOR
        /// </summary>
        [DataMember]
        public string DescripcionFaseActual { get; set; }
        /// <summary>
        /// Tipo de servicio del pedido. Ej, SAD, Datation, Cesión de Créditos
        /// </summary>
        [DataMember]
        public string TipoServicio { get; set; }
        /// <summary>
        /// Indica si el registro fue registrado a través de BPIWS APB
        /// </summary>
        [DataMember]
        public bool APB { get; set; }
        /// <summary>
        /// Nombre del colaborador que ha realizado la Novedad
        /// </summary>
        [DataMember]
        public string Colaborador { get; set; }
        /// <summary>
        /// Código o identificador del colaborador que ha realizado la Novedad
        /// </summary>
        [DataMember]
        public int? CodigoColaborador { get; set; }
        /// <summary>
        /// Indica si ha sido confirmado la o las novedades del pedido por parte del proveedor
        /// </summary>
        [DataMember]
        public bool Confirmar { get; set; }
        /// <summary>
        /// Fecha en la que fue registrada la novedad.
        /// </summary>
        [DataMember]
        public System.DateTime FechaNovedad { get; set; }
        /// <summary>
        /// Fecha de la última notificación de la novedad.
        /// </summary>
        [DataMember]
        public System.DateTime? UltimaNotificacion { get; set; }
        /// <summary>
        /// Estado del pedido dentro del sistema
        /// </summary>
        [DataMember]
        public TipoEstadoPedidoGARLATOR Estado { get; set; }
    }
}
