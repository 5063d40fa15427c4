/*
 * Flat read model of an order shipment. Each property is tagged with a source column name through
 * DataTableColumnAssignation. The tags mix IEP, IPE, ITE and EML prefixes with PRONOMBRE, so a row
 * mapped into this type has to carry columns of all those kinds. Unset numbers default to 0, text
 * to an empty string and dates to DateTime.MinValue, so "no date" shows as MinValue rather than
 * null.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable()]
    [DataContract()]
    public class EntEnvioPedidoModel
    {
        private int _Codigo = 0;
        private int _CodigoPedido = 0;
        private int _CodigoTipoEnvio = 0;
        /// <summary>
        /// The three DateTime fields start at DateTime.MinValue. Code reading them should treat
        /// that value as "not set", since the type cannot hold null.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private int _CodigoUsuario = 0;
        private string _Comentario = "";
        private DateTime _FechaResolucion = DateTime.MinValue;
        private DateTime _FechaFinPedido = DateTime.MinValue;
        private string _TipoEnvio = "";
        private string _Usuario = "";
        private int _CodigoProcedencia = 0;
        private string _NumeroPedido = "";
        private string _Procedencia = "";
        private int _CodigoProveedor = 0;
        private string _TutorPedido = "";
        public EntEnvioPedidoModel()
        {

        }

        [DataMember()]
        [DataTableColumnAssignation("IEPCODIGO")]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// This code and NumeroPedido, CodigoProveedor and FechaFinPedido map IPE-prefixed columns,
        /// while Codigo, CodigoPedido, Fecha and the other shipment values use the IEP prefix.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IPECODPRO")]
        public int CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        /// <summary>
        /// Uses the column name PRONOMBRE, the same alias the Procedencia Field in
        /// EntComunidadRequest produces.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        [DataMember()]
        [DataTableColumnAssignation("IEPCODPED")]
        public int CodigoPedido { get { return _CodigoPedido; } set { _CodigoPedido = value; } }

        [DataMember()]
        [DataTableColumnAssignation("IPENUMERO")]
        public string NumeroPedido { get { return _NumeroPedido; } set { _NumeroPedido = value; } }

        [DataMember()]
        [DataTableColumnAssignation("IEPCODITE")]
        public int CodigoTipoEnvio { get { return _CodigoTipoEnvio; } set { _CodigoTipoEnvio = value; } }

        [DataMember()]
        [DataTableColumnAssignation("ITENOMBRE")]
        public string TipoEnvio { get { return _TipoEnvio; } set { _TipoEnvio = value; } }

        /// <summary>
        /// Its column is written IEP_FECHA, with an underscore in place of the letter pattern the
        /// other IEP columns follow.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IEP_FECHA")]
        public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }

        [DataMember()]
        [DataTableColumnAssignation("IEPFECRES")]
        public DateTime FechaResolucion { get { return _FechaResolucion; } set { _FechaResolucion = value; } }

        [DataMember()]
        [DataTableColumnAssignation("IEPCOMENT")]
        public string Comentario { get { return _Comentario; } set { _Comentario = value; } }

        [DataMember()]
        [DataTableColumnAssignation("IEPCODUSU")]
        public int CodigoUsuario { get { return _CodigoUsuario; } set { _CodigoUsuario = value; } }

        /// <summary>
        /// The user name and TutorPedido both come from EML-prefixed columns, EMLNOMAPE and
        /// EMLTUTOR.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("EMLNOMAPE")]
        public string Usuario { get { return _Usuario; } set { _Usuario = value; } }

        [DataMember()]
        [DataTableColumnAssignation("IPECODPRV")]
        public int CodigoProveedor { get { return _CodigoProveedor; } set { _CodigoProveedor = value; } }

        [DataMember()]
        [DataTableColumnAssignation("EMLTUTOR")]
        public string TutorPedido { get { return _TutorPedido; } set { _TutorPedido = value; } }

        /// <summary>
        /// Mapped from IPEFECFIN, and defaults to DateTime.MinValue when no value is assigned.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IPEFECFIN")]
        public DateTime FechaFinPedido { get { return _FechaFinPedido; } set { _FechaFinPedido = value; } }
    }
}
