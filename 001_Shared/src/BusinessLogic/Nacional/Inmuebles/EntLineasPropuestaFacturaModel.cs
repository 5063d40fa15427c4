/*
 * Holds the data for one line of an invoice proposal as a plain carrier object with no logic of
 * its own. Each public property reads and writes one private backing field directly, with no
 * validation or conversion. Each property carries DataMember, so DataContract serialization picks
 * it up, and DataTableColumnAssignation, which pairs it with a column name. Fields start at 0, an
 * empty string or DateTime.MinValue, so a freshly built instance never reports null, although the
 * setters accept any value.
 */
using Generic;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Describe los datos de una línea de una propuesta de factura.
    /// </summary>
    [Serializable()]
    [DataContract()]

    public class EntLineasPropuestaFacturaModel
    {
        #region Campos.
        /// <summary>
        /// Numeric codes start at 0, so the object itself cannot tell a code that was never
        /// assigned from one that really is 0.
        /// </summary>
        private Int32 _Codigo = 0;
        private Int32 _CodigoFactura = 0;
        private Int32 _CodigoGestion = 0;
        /// <summary>
        /// Amount, quantity and supplied values use decimal, so sums of values such as 0.10 + 0.20
        /// give exactly 0.30 with no binary rounding; no total is computed here.
        /// </summary>
        private Decimal _Importe = 0;
        private Decimal _Cantidad = 0;
        private Decimal _Suplido = 0;
        private Int32 _CodigoPedido = 0;
        /// <summary>
        /// String fields start empty rather than null, but a setter can still store null, so
        /// callers should not assume non-null after assignment.
        /// </summary>
        private System.String _Concepto = "";
        private string _Descripcion = "";
        private string _NumeroPedido = "";
        private string _NumeroFactura = "";
        /// <summary>
        /// DateTime.MinValue marks an unset date; callers that compare dates must treat it as "no
        /// date" explicitly.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private Int32 _Estado = 0;
        private string _ReferenciaBanco = "";
        private Int32 _CodigoServicio = 0;
        private Int32 _CodigoProcedencia = 0;
        private Int32 _TipoPropuesta = 0;
        private string _Promocion = "";
        private string _SituacionPosesoria = "";
        private string _SituacionOcupacional = "";
        private string _TipoInmueble = "";
        /// <summary>
        /// The management start and end dates are stored independently; nothing checks that the
        /// start falls on or before the end.
        /// </summary>
        private DateTime _FechaInicioGestion = DateTime.MinValue;
        private DateTime _FechaFinGestion = DateTime.MinValue;
        private Int32 _CodigoDelegacionGestion = 0;
        private string _Delegacion = "";
        private Int32 _CodigoDelegacionPedido = 0;
        private string _DelegacionPedido = "";
        private string _Entidad = "";
        private string _Referencia = "";
        #endregion
        #region Constructores.
        /// <summary>
        /// This constructor leaves every field at its initializer. DataContractSerializer does not
        /// run constructors or field initializers when it deserializes, so a member missing from
        /// the payload arrives as default(T): for example, a null Descripcion rather than "".
        /// </summary>
        public EntLineasPropuestaFacturaModel() 
        {
            
        }
        #endregion
        #region Propiedades.
        /// <summary>
        /// The serialized member name is the property name, not the column name given beside it;
        /// the order in which the two attributes are written has no effect.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("LPRCODIGO")]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("LPRCODFAC")]
        [DataMemberAttribute()]
        public Int32 CodigoFactura
        {
            get { return _CodigoFactura; }
            set { _CodigoFactura = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("LPRCODGES")]
        public Int32 CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        /// <summary>
        /// NumeroPedido is a string column, while CodigoPedido further down is a separate Int32;
        /// the two are never kept in sync by this class.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("IPENUMERO")]
        public string NumeroPedido
        {
            get { return _NumeroPedido; }
            set { _NumeroPedido = value; }
        }
        [DataMemberAttribute()]
        [DataTableColumnAssignation("SERDESCRI")]
        public System.String Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataTableColumnAssignation("FACNUMERO")]
        [DataMemberAttribute()]
        public System.String NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        /// <summary>
        /// Fecha takes its value from the FACFECHA column, not from any of the line's own LPR
        /// columns.
        /// </summary>
        [DataTableColumnAssignation("FACFECHA")]
        [DataMemberAttribute()]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        /// <summary>
        /// Estado is a raw integer with no range check; any value the source supplies is stored as
        /// is.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("FACCODEST")]
        public Int32 Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("INGREFBAN")]
        public string ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }

        [DataTableColumnAssignation("GSPCODSER")]
        [DataMemberAttribute()]
        public Int32 CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("GSPCODPRO")]
        public Int32 CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("FACTIPOFA")]
        public Int32 TipoPropuesta
        {
            get { return _TipoPropuesta; }
            set { _TipoPropuesta = value; }
        }

        /// <summary>
        /// Cantidad, Importe and Suplido are stored side by side, and no product or sum is derived
        /// from them here.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("LPRCANTID")]
        public Decimal Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }

        [DataTableColumnAssignation("LPRIMPORT")]
        [DataMemberAttribute()]
        public Decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("LPRSUPLID")]
        public Decimal Suplido
        {
            get { return _Suplido; }
            set { _Suplido = value; }
        }

        [DataTableColumnAssignation("PROMOCION")]
        [DataMemberAttribute()]
        public string Promocion
        {
            get { return _Promocion; }
            set { _Promocion = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("SIPDESCRI")]
        public string SituacionPosesoria
        {
            get { return _SituacionPosesoria; }
            set { _SituacionPosesoria = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("")]
        public string SituacionOcupacional
        {
            get { return _SituacionOcupacional; }
            set { _SituacionOcupacional = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("RTFDESCRI")]
        public string TipoInmueble
        {
            get { return _TipoInmueble; }
            set { _TipoInmueble = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("INGFECINI")]
        public DateTime FechaInicioGestion
        {
            get { return _FechaInicioGestion; }
            set { _FechaInicioGestion = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("INGFECFIN")]
        public DateTime FechaFinGestion
        {
            get { return _FechaFinGestion; }
            set { _FechaFinGestion = value; }
        }

        /// <summary>
        /// The delegation code and the delegation name shown next are mapped from different
        /// columns, INGCODDEL and DELEGACIONGESTION, so nothing in this class guarantees they
        /// describe the same delegation.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("INGCODDEL")]
        public Int32 CodigoDelegacionGestion
        {
            get { return _CodigoDelegacionGestion; }
            set { _CodigoDelegacionGestion = value; }
        }

        [DataTableColumnAssignation("DELEGACIONGESTION")]
        [DataMemberAttribute()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoPedido is read from an LPR column, while NumeroPedido comes from IPENUMERO, so
        /// each order property takes its value from its own column.
        /// </summary>
        [DataTableColumnAssignation("LPRCODPED")]
        [DataMemberAttribute()]
        public Int32 CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }
        [DataMemberAttribute()]
        [DataTableColumnAssignation("LPRCONCEP")]
        public System.String Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }
        /// <summary>
        /// CodigoDelegacionPedido is filled from IPECODDEL, independently of
        /// CodigoDelegacionGestion, so a line can carry two different delegation codes.
        /// </summary>
        [DataTableColumnAssignation("IPECODDEL")]
        [DataMemberAttribute()]
        public Int32 CodigoDelegacionPedido
        {
            get { return _CodigoDelegacionPedido; }
            set { _CodigoDelegacionPedido = value; }
        }

        /// <summary>
        /// Entidad and Referencia are plain strings copied as received, with no trimming or format
        /// check.
        /// </summary>
        [DataTableColumnAssignation("INMENTIDA")]
        [DataMemberAttribute()]
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }
        [DataMemberAttribute()]
        [DataTableColumnAssignation("INMNUMREF")]
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        #endregion
    }
}
