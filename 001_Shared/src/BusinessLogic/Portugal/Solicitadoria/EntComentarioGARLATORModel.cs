/*
 * Holds one comment row together with its author's name. The COM columns come from the comment
 * data, and NombreColaborador maps SOLNOMBRE, the same column the collaborator model uses for
 * NombreUsuario. An instance built through its constructor starts every member at 0, "" or
 * DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    [Serializable()]
    [DataContract]
    public class EntComentarioGARLATORModel
    {
        private int _Codigo = 0;
        private int _CodigoPedido = 0;
        private int _CodigoColaborador = 0;
        /// <summary>
        /// Fecha stays at DateTime.MinValue until COMCOMFECCRE is mapped into it, so a default
        /// instance carries no real creation date.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private string _Comentario = "";
        private string _NombreColaborador = "";

        [DataMember]
        [DataTableColumnAssignation("COMCODIGO")]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember]
        [DataTableColumnAssignation("COMPEDIDO")]
        public int CodigoPedido { get { return _CodigoPedido; } set { _CodigoPedido = value; } }

        [DataMember]
        [DataTableColumnAssignation("COMCOLABO")]
        public int CodigoColaborador { get { return _CodigoColaborador; } set { _CodigoColaborador = value; } }

        [DataMember]
        [DataTableColumnAssignation("COMFECCRE")]
        public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }

        [DataMember]
        [DataTableColumnAssignation("COMCOMENT")]
        public string Comentario { get { return _Comentario; } set { _Comentario = value; } }

        /// <summary>
        /// This value comes from the PDGBPISOL row that EntComentarioGARLATORRequest left-joins. A
        /// comment with no matching collaborator has no SOLNOMBRE to supply.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SOLNOMBRE")]
        public string NombreColaborador { get { return _NombreColaborador; } set { _NombreColaborador = value; } }

        public EntComentarioGARLATORModel()
        {
        }
    }
}
