/*
 * Holds one charge row keyed by OTRCODID, together with its amount, date, concept and payment
 * number and the protocol and NumeroExpediente it belongs to. Each property stores into one
 * private field and returns it unchanged, with no validation or computation, so calls can come in
 * any order. DataMember puts every property into the data contract, and DataTableColumnAssignation
 * records its column name. The layout parallels EntProtocoloNotarioModel, with OTR columns in
 * place of NOT columns, but this class has no concept-code or protocol-delegation property.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntProtocoloOtrosModel
    {
        /// <summary>
        /// Numbers start at zero and strings empty rather than null, but only for instances built
        /// through the constructor, because data-contract deserialization does not run these
        /// initializers.
        /// </summary>
        private  decimal    _Codigo               =0;
        private  String     _Delegacion           ="";
        private  decimal    _CodigoProtocolo      =0;
        private  decimal    _Importe              =0;
        /// <summary>
        /// Stays DateTime.MinValue until assigned, and that value is the only "unset" marker a
        /// non-nullable DateTime can hold.
        /// </summary>
        private  DateTime   _Fecha                =DateTime.MinValue;
        private  String     _Concepto             ="";
        private  String     _NumeroPago           ="";
        private  String     _NumeroProtocolo      ="";
        private  String     _NumeroExpediente     ="";
        private  decimal    _CodigoExpediente     =0;
        private Int32     _ACargoELDEREL          =0;

        public EntProtocoloOtrosModel()
        {

        }

        #region Get/Set

        [DataMember]
        [DataTableColumnAssignation(columnName: "OTRDELEGA")]
        public String Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "OTRCODID")]
        public decimal Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROCODINT")]
        public decimal CodigoProtocolo { get { return _CodigoProtocolo; } set { _CodigoProtocolo = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "OTRIMPORT")]
        public decimal Importe { get { return _Importe; } set { _Importe = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "OTRFECCON")]
        public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "OTRCONCEP")]
        public String Concepto { get { return _Concepto; } set { _Concepto = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PRONUMPRO")]
        public String NumeroProtocolo { get { return _NumeroProtocolo; } set { _NumeroProtocolo = value; } }

        [DataMember]
        [DataTableColumnAssignation(columnName: "EXPNUMEXP")]
        public String NumeroExpediente { get { return _NumeroExpediente; } set { _NumeroExpediente = value; } }

        /// <summary>
        /// Reads EXPCODINT, while the same-named property on EntProtocoloNotarioModel reads
        /// PROEXPCOD.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "EXPCODINT")]
        public decimal CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }

        /// <summary>
        /// Kept as text from OTRNUMERO, so any leading zeros or letters in the stored number are
        /// preserved.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "OTRNUMERO")]
        public String NumeroPago { get { return _NumeroPago; } set { _NumeroPago = value; } }

        /// <summary>
        /// Any Int32 read from PAGCARGDG is kept as is, because no range is checked. The same
        /// column feeds ACargoELDEREL on the other protocol payment models.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "PAGCARGDG")]
        public Int32 ACargoELDEREL { get { return _ACargoELDEREL; } set { _ACargoELDEREL = value; } }
        #endregion
    }
}
