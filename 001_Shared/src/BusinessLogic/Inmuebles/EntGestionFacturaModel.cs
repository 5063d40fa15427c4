/*
 * Holds one row whose column names match the Field definitions of EntGestionFacturaRequest, which
 * also declares the joins between the tables those columns come from. Private fields with inline
 * defaults back the public properties. Each property names its column through
 * DataTableColumnAssignation. A column change therefore needs updating in both classes. No logic
 * runs here.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// As with the other models, DataContractSerializer sends only [DataMember] properties and
    /// skips field initializers when deserializing, so a string absent from the payload arrives as
    /// null, not "".
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntGestionFacturaModel
    {
        #region Membres


        /// <summary>
        /// 0 is both the default and a storable value, so this type cannot tell an unset code from
        /// a stored 0.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGestion = 0;
        private int _CodigoFactura = 0;
        private int _CodigoProcedencia = 0;
        private int _CodigoProcedenciaServicio = 0;
        private string _Procedencia = "";
        private string _Servicio = "";
        private string _Estado = "";
        private string _ReferenciaBanco = "";
        private string _CodigoActivo = "";
        /// <summary>
        /// Non-nullable dates start at DateTime.MinValue, the only marker this type has for an
        /// unset date.
        /// </summary>
        private DateTime _FechaInicio = DateTime.MinValue;
        private DateTime _FechaFin = DateTime.MinValue;
        private int _CodigoProveedor = 0;
        private string _Proveedor = "";
        /// <summary>
        /// Held as int. The request declares this column as Int16 with Shared.Tipos.TipoSiNo, and
        /// every Int16 value fits in an int.
        /// </summary>
        private int _GestionValidada = 0;
        private DateTime _FechaPrevistaPago = DateTime.MinValue;
        private string _NumeroLote = "";
        /// <summary>
        /// Unlike the nullable amounts in EntExpedienteContratoModel, this amount is a plain
        /// decimal, so it can never be null and starts at 0.
        /// </summary>
        private decimal _ImporteProveedor= 0;
        #endregion

        #region Properties

        /// <summary>
        /// Paired with FGECODIGO, the column of the request's _Codigo field. That is the only Field
        /// there whose first three flags are true.
        /// </summary>
        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FGECODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FGECODGIN")]
        public int CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FGECODFAC")]
        public int CodigoFactura
        {
            get { return _CodigoFactura; }
            set { _CodigoFactura = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("INMCODPRC")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("GSPCODPRO")]
        public int CodigoProcedenciaServicio
        {
            get { return _CodigoProcedenciaServicio; }
            set { _CodigoProcedenciaServicio = value; }
        }

        /// <summary>
        /// Paired with bare PRONOMBRE, while the request's Procedencia field uses the
        /// table-qualified DGTPROCED.PRONOMBRE. Keep this difference in mind when matching the two
        /// classes by column text.
        /// </summary>
        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("SERDESCRI")]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("ESGNOMBRE")]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGREFBAN")]
        public string ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }

        /// <summary>
        /// The request places INMNUMREF in DGTINMUEB, which is joined from DGTINMGES. The value
        /// therefore comes from the DGTINMUEB row reached through the gestión row.
        /// </summary>
        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("INMNUMREF")]
        public string CodigoActivo
        {
            get { return _CodigoActivo; }
            set { _CodigoActivo = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGFECINI")]
        public DateTime FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGFECFIN")]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRVCODIGO")]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRVNOMBRE")]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGGESVAL")]
        public int GestionValidada
        {
            get { return _GestionValidada; }
            set { _GestionValidada = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGFECPAG")]
        public DateTime FechaPrevistaPago
        {
            get { return _FechaPrevistaPago; }
            set { _FechaPrevistaPago = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGNUMLOT")]
        public string NumeroLote
        {
            get { return _NumeroLote; }
            set { _NumeroLote = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGIMPPRV")]
        public decimal ImporteProveedor
        {
            get { return this._ImporteProveedor; }
            set { this._ImporteProveedor = value; }
        }

        #endregion
    }
}
