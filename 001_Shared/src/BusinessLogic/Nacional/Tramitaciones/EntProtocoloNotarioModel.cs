/*
 * Holds one notary charge belonging to a protocol as a flat set of values, with no logic of its
 * own. Each property wraps one private field, so a getter returns whatever its setter last
 * received, and calls can come in any order. Every property carries DataMember, which puts it into
 * the data contract, and DataTableColumnAssignation, which records the column name it corresponds
 * to. Several of those names, such as PROCODINT, PRONUMPRO, EXPNUMEXP and PAGCARGDG, recur on the
 * sibling protocol models in this namespace.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntProtocoloNotarioModel
    {
        /// <summary>
        /// Strings start empty and numbers at zero, so a newly built instance never hands out a
        /// null string. The data-contract serializer skips field initializers, though, so a member
        /// missing from an incoming payload is left null or zero.
        /// </summary>
        private String _Delegacion = "";
        private decimal _Codigo = 0;
        private decimal _CodigoProtocolo = 0;
        private decimal _Importe = 0;
        /// <summary>
        /// DateTime cannot be null, so DateTime.MinValue is the only sign that FechaPago was never
        /// assigned.
        /// </summary>
        private DateTime _FechaPago = DateTime.MinValue;
        private String _NumeroPago = "";
        private String _CodificadorConcepto = "";
        private String _NumeroProtocolo = "";
        private String _DelegacionProtocolo = "";
        private decimal _CodigoExpediente = 0;
        private String _NumeroExpediente = "";
        private Int32 _ACargoELDEREL = 0;

        /// <summary>
        /// Does nothing, because every default comes from the field initializers above.
        /// </summary>
        public EntProtocoloNotarioModel()
        {

        }

        #region Get/Set
        [DataMember]
        [DataTableColumnAssignation(columnName: "NOTDELEGA")]
        public String Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "NOTCODID")]
        public decimal Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROCODINT")]
        public decimal CodigoProtocolo { get { return _CodigoProtocolo; } set { _CodigoProtocolo = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "NOTIMPORT")]
        public decimal Importe { get { return _Importe; } set { _Importe = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "NOTFECNOT")]
        public DateTime FechaPago { get { return _FechaPago; } set { _FechaPago = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PRONUMPRO")]
        public String NumeroProtocolo { get { return _NumeroProtocolo; } set { _NumeroProtocolo = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "EXPNUMEXP")]
        public String NumeroExpediente { get { return _NumeroExpediente; } set { _NumeroExpediente = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PRODELEGA")]
        public String DelegacionProtocolo { get { return _DelegacionProtocolo; } set { _DelegacionProtocolo = value; } }

        /// <summary>
        /// Filled from PROEXPCOD, the same column EntProtocoloPagoRegistroModel uses, whereas
        /// EntProtocoloOtrosModel fills its CodigoExpediente from EXPCODINT.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "PROEXPCOD")]
        public decimal CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }

        /// <summary>
        /// Text here, while EntProtocoloPagoRegistroModel keeps its NumeroPago as a decimal, so
        /// moving a value between the two needs an explicit conversion.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "NOTNUMERO")]
        public String NumeroPago { get { return _NumeroPago; } set { _NumeroPago = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PAGCARGDG")]
        public Int32 ACargoELDEREL { get { return _ACargoELDEREL; } set { _ACargoELDEREL = value; } }

        /// <summary>
        /// Properties are declared in a different order from the fields. With no Order set on
        /// DataMember, the data-contract serializer writes members alphabetically, so declaration
        /// order does not change the serialized form.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "NOTCODCON")]
        public String CodificadorConcepto { get { return _CodificadorConcepto; } set { _CodificadorConcepto = value; } }


        #endregion
    }
}
