/*
 * Holds a product entry tied to an expediente and a protocolo as plain typed values: codes,
 * product type and description, account, gestoría, two balances, request and receipt dates, and a
 * quotation detail. Property tags use the TPO column names that EntOtrosProductosRequest maps to
 * table DGTTESOTP. The exception is Abreviatura, tagged TPFABREVI, which the request declares on
 * the joined DGTINGTPF table. Two child lists hold EntOtrosProductosIntervinientesModel and
 * EntOtrosProductosValorModel items, so one instance carries an entry together with its related
 * records.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Every property is a [DataMember], including both child lists, so the data contract
    /// serializer sends the children along with the entry.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntOtrosProductosModel
    {
        #region Variables

        /// <summary>
        /// Codes and balances start at 0 and strings start empty.
        /// </summary>
        Int32 _Codigo = 0;
        string _Delegacion = "";
        decimal _CodigoExpediente = 0;
        decimal _CodigoProtocolo = 0;
        Int32 _TipoProducto = 0;
        string _Producto = "";
        string _CuentaCorriente = "";
        string _Gestoria = "";
        decimal _Saldo = 0;
        /// <summary>
        /// Dates start at DateTime.MinValue because DateTime is a value type and cannot be null.
        /// Code that must tell an unset date from a real one has to compare against
        /// DateTime.MinValue.
        /// </summary>
        DateTime _FechaSolicitud = DateTime.MinValue;
        DateTime _FechaRecepcion = DateTime.MinValue;
        decimal _SaldoDisponible = 0;
        string _DetalleCotizacion = "";
        string _Abreviatura = "";
        /// <summary>
        /// Both lists start empty, so a fresh instance can be iterated or appended to at once. The
        /// setters replace the list object itself, so assigning null removes that guarantee.
        /// </summary>
        List<EntOtrosProductosIntervinientesModel> _IntervinientesOtrosProductos = new List<EntOtrosProductosIntervinientesModel>();
        List<EntOtrosProductosValorModel> _ValoresOtrosProductos = new List<EntOtrosProductosValorModel>();
        #endregion

        #region Constructores

        public EntOtrosProductosModel()
        {
        }

        #endregion

        #region Propiedades

        [DataTableColumnAssignation("TPOCODIGO")]
        [DataMember]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("TPODELEGA")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataTableColumnAssignation("TPOCODEXP")]
        [DataMember]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataTableColumnAssignation("TPOCODPRO")]
        [DataMember]
        public decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        /// <summary>
        /// TipoProducto holds the value that EntOtrosProductosRequest joins against TPFCODIGO in
        /// DGTINGTPF to reach Abreviatura.
        /// </summary>
        [DataTableColumnAssignation("TPOTIPPRO")]
        [DataMember]
        public int TipoProducto
        {
            get { return _TipoProducto; }
            set { _TipoProducto = value; }
        }

        [DataTableColumnAssignation("TPODESPRO")]
        [DataMember]
        public string Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }
        [DataTableColumnAssignation("TPOCUEGES")]
        [DataMember]
        public string CuentaCorriente
        {
            get { return _CuentaCorriente; }
            set { _CuentaCorriente = value; }
        }
        [DataTableColumnAssignation("TPOGESTOR")]
        [DataMember]
        public string Gestoria
        {
            get { return _Gestoria; }
            set { _Gestoria = value; }
        }
        [DataTableColumnAssignation("TPO_SALDO")]
        [DataMember]
        public decimal Saldo
        {
            get { return _Saldo; }
            set { _Saldo = value; }
        }
        [DataTableColumnAssignation("TPOFECSOL")]
        [DataMember]
        public DateTime FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }
        [DataTableColumnAssignation("TPOFECREC")]
        [DataMember]
        public DateTime FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }
        [DataTableColumnAssignation("TPOSALDIS")]
        [DataMember]
        public decimal SaldoDisponible
        {
            get { return _SaldoDisponible; }
            set { _SaldoDisponible = value; }
        }
        [DataTableColumnAssignation("TPODETCOT")]
        [DataMember]
        public string DetalleCotizacion
        {
            get { return _DetalleCotizacion; }
            set { _DetalleCotizacion = value; }
        }        
        /// <summary>
        /// This tag uses the TPF prefix instead of TPO because the request class declares this
        /// column on DGTINGTPF rather than on DGTTESOTP.
        /// </summary>
        [DataTableColumnAssignation("TPFABREVI")]
        [DataMember]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }
        /// <summary>
        /// Neither list carries a column tag, unlike every other property, because each holds whole
        /// child records rather than a column value of this row.
        /// </summary>
        [DataMember]
        public List<EntOtrosProductosIntervinientesModel> IntervinientesOtrosProductos
        {
            get { return _IntervinientesOtrosProductos; }
            set { _IntervinientesOtrosProductos = value; }
        }
                
        [DataMember]
        public List<EntOtrosProductosValorModel> ValoresOtrosProductos
        {
            get { return _ValoresOtrosProductos; }
            set { _ValoresOtrosProductos = value; }
        }

        #endregion                        
    }
}
