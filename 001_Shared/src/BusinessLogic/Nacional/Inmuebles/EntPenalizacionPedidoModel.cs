/*
 * Holds one row of the DGTINMPPN table together with values read from joined tables, as plain
 * serializable data with no logic of its own. Each property has a DataMember for data-contract
 * serialization. All properties but IngresoEstimado also carry a DataTableColumnAssignation with a
 * column name. Those names match the Field names and aliases declared in
 * EntPenalizacionPedidoRequest, so rows it selects line up with these properties. IPENUMERO,
 * TPNNOMBRE, PRVNOMBRE, PRONOMBRE, IPECODUSU and EMLTUTOR come from the joins in that request, not
 * from DGTINMPPN itself.
 */
#pragma warning disable CS0067
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using System;
    using System.Runtime.Serialization;
    using Generic.ModeledBusiness;
    using Generic.ModeledService;

    [Serializable]
    [DataContract]
    public class EntPenalizacionPedidoModel
    {
        private int _Codigo = 0;
        private int _CodigoPedido = 0;
        private int _CodigoTipoPenalizacion = 0;
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue, never null.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private decimal _Importe = 0;
        /// <summary>
        /// The request declares this column with the TipoACargo type, but here it stays a plain
        /// int.
        /// </summary>
        private int _ACargode = 0;
        private string _Descripcion = "";
        private string _NumeroPedido = "";
        private string _TipoPenalizacion = "";
        private int _CodigoProveedor = 0;
        private string _Proveedor = "";
        private int _CodigoProcedencia = 0;
        private string _Procedencia = "";
        private decimal _IngresoEstimado = 0;
        private int _CodigoTutor = 0;
        private string _Tutor = "";

        public EntPenalizacionPedidoModel()
        {
        }

        [DataTableColumnAssignation("PPNCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("PPNCODPED")]
        [DataMember]
        public int CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }

        /// <summary>
        /// PROCODIGO belongs to DGTPROCED, which the request reaches through the IPECODPRO column
        /// of the DGTINMPED row, not from the penalty row directly.
        /// </summary>
        [DataTableColumnAssignation("PROCODIGO")]
        [DataMember]
        public int CodigoProcedencia { get => _CodigoProcedencia; set => _CodigoProcedencia = value; }
        /// <summary>
        /// PRVCODIGO comes from INTPROVEE, joined through the IPECODPRV column of the DGTINMPED
        /// row.
        /// </summary>
        [DataTableColumnAssignation("PRVCODIGO")]
        [DataMember]
        public int CodigoProveedor { get => _CodigoProveedor; set => _CodigoProveedor = value; }

        [DataTableColumnAssignation("PPNCODTPN")]
        [DataMember]
        public int CodigoTipoPenalizacion
        {
            get { return _CodigoTipoPenalizacion; }
            set { _CodigoTipoPenalizacion = value; }
        }
        [DataTableColumnAssignation("PPN_FECHA")]
        [DataMember]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        [DataTableColumnAssignation("PPNIMPORT")]
        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataTableColumnAssignation("PPNACARGO")]
        [DataMember]
        public int ACargode
        {
            get { return _ACargode; }
            set { _ACargode = value; }
        }

        [DataTableColumnAssignation("PPNDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// IPENUMERO is read from DGTINMPED through the PPNCODPED join, so it stays at its empty
        /// default when the join finds no row to map.
        /// </summary>
        [DataTableColumnAssignation("IPENUMERO")]
        [DataMember]
        public string NumeroPedido
        {
            get { return _NumeroPedido; }
            set { _NumeroPedido = value; }
        }
        [DataTableColumnAssignation("TPNNOMBRE")]
        [DataMember]
        public string TipoPenalizacion
        {
            get { return _TipoPenalizacion; }
            set { _TipoPenalizacion = value; }
        }
        [DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember]
        public string Proveedor { get => _Proveedor; set => _Proveedor = value; }
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia { get => _Procedencia; set => _Procedencia = value; }
        /// <summary>
        /// No column name is attached here, unlike every other property, so the value stays 0
        /// unless code sets it.
        /// </summary>
        [DataMember]
        public decimal IngresoEstimado { get => _IngresoEstimado; set => _IngresoEstimado = value; }
        /// <summary>
        /// IPECODUSU is the DGTINMPED column that the request also uses to join the employee table
        /// under the INTEMPLEATUTOR alias.
        /// </summary>
        [DataTableColumnAssignation("IPECODUSU")]
        [DataMember]
        public int CodigoTutor { get => _CodigoTutor; set => _CodigoTutor = value; }
        /// <summary>
        /// EMLTUTOR is the alias given in the request's Tutor expression, which joins first name, a
        /// space and surname into one string.
        /// </summary>
        [DataTableColumnAssignation("EMLTUTOR")]
        [DataMember]
        public string Tutor { get => _Tutor; set => _Tutor = value; }
    }
}
#pragma warning restore CS0067
