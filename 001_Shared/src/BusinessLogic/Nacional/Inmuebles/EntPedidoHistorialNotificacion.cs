/*
 * Serializable record of one notification about a pedido: its TipoNotificacion, recipient, date,
 * description, object and procedencia codes as strings, and a notification id; EntPedidoModel
 * keeps a list of these in HistorialNotificaciones.
 */
using System;
using System.Runtime.Serialization;
using Shared.BusinessLogic.CRM;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntPedidoHistorialNotificacion
    {
        [DataMember]
        public TipoNotificacion TipoNotificacion { get; set; }

        [DataMember]
        public string Destinatario { get; set; }

        [DataMember]
        public DateTime Fecha { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public string CodigoObjeto { get; set; }

        [DataMember]
        public string CodigoProcedencia { get; set; }

        [DataMember]
        public string IdNotificacion { get; set; }
    }
}
