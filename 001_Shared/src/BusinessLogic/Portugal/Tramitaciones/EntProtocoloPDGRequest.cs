/*
 * Models one record of table PDGPROTOC for the generic data layer. Each column is a Field built
 * with its column name, DbType, table name, display label and four boolean flags, and a public
 * property hands that Field out together with its validation attributes. Besides the columns, it
 * carries an EntProtocoloTipoOperacionRequest and a list of EntProtocoloAdvogadoRequest, so one
 * request object moves the record along with its related data. The class has no logic of its own:
 * reading, checking and rebuilding values is left to GenericModel and the attribute classes.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
namespace Shared.BusinessLogic.Portugal.Tramitaciones
{
    /// <summary>
    /// Both Serializable and DataContract are set, and the protected SerializationInfo constructor
    /// below serves the Serializable path. A new column needs a field, a property with DataMember
    /// and the validator that fits its DbType, in line with the others.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProtocoloPDGRequest : GenericModel
    {
        #region Atributos

        /// <summary>
        /// Only this Field has the third flag set. It shares the second and fourth flags with
        /// Delegacion and CodigoExpediente, and every other column passes false for all four, so a
        /// new plain column follows the all-false pattern.
        /// </summary>
        private Field _Codigo = new Field("PROCODIGO", DbType.Int32, "PDGPROTOC", "Código", false, true, true, true);

        /// <summary>
        /// This String column keeps the PRO prefix that every column of PDGPROTOC here uses; its
        /// property is the only one in this class marked IsBranchProperty.
        /// </summary>
        private Field _Delegacion = new Field("PRODELEGA", DbType.String, "PDGPROTOC", "Delegación", false, true, false, true);

        /// <summary>
        /// This Int32 column is one of the two whose property carries RequiredFieldValidator; the
        /// other is Delegacion.
        /// </summary>
        private Field _CodigoExpediente = new Field("PROCODEXP", DbType.Int32, "PDGPROTOC", "Código Expediente", false, true, false, true);

        /// <summary>
        /// This is the first of 26 DateTime columns. Every one of them uses the all-false flag set
        /// and has its property marked DateFormatValidator, so a new date column should match both.
        /// </summary>
        private Field _FechaEscritura = new Field("PRODATCEE", DbType.DateTime, "PDGPROTOC", "Fecha Escritura", false, false, false, false);

        /// <summary>
        /// This is one of the two String columns; its property carries StringLengthValidator(30),
        /// against StringLengthValidator(3) on Delegacion.
        /// </summary>
        private Field _ReferenciaBanco = new Field("PRONUMBAN", DbType.String, "PDGPROTOC", "Referencia Banco", false, false, false, false);

        /// <summary>
        /// The operation-type code is stored here as a plain Int32 column of PDGPROTOC. It is
        /// separate from the nested ProtocoloTipoOperacion object, and nothing in this class copies
        /// a value between the two.
        /// </summary>
        private Field _CodigoTipoOperacion = new Field("PROTIPOPE", DbType.Int32, "PDGPROTOC", "Código Tipo Operación", false, false, false, false);

        private Field _FechaRecepcionFichaAdjudicacion = new Field("PRODATRFA", DbType.DateTime, "PDGPROTOC", "Fecha Recepcion Ficha Adjudicacion", false, false, false, false);

        private Field _FechaPedidoCheques = new Field("PRODATPCB", DbType.DateTime, "PDGPROTOC", "Fecha Pedido Cheques", false, false, false, false);

        private Field _FechaContactoCliente = new Field("PRODATCCL", DbType.DateTime, "PDGPROTOC", "Fecha Contacto Cliente", false, false, false, false);

        private Field _FechaRecogidaCheques = new Field("PRODATLCB", DbType.DateTime, "PDGPROTOC", "Fecha Recogida Cheques", false, false, false, false);

        private Field _FechaRecogidaDocumentacion = new Field("PRODATLDB", DbType.DateTime, "PDGPROTOC", "Fecha Recogida Documentacion", false, false, false, false);

        private Field _FechaLiquidacionIMT = new Field("PRODATIMT", DbType.DateTime, "PDGPROTOC", "Fecha Liquidacion IMT", false, false, false, false);

        private Field _FechaReunionCliente = new Field("PRODATRCL", DbType.DateTime, "PDGPROTOC", "Fecha Reunion Cliente", false, false, false, false);

        private Field _FechaRecepcionContratos = new Field("PRODATRCO", DbType.DateTime, "PDGPROTOC", "Fecha Recepcion Contratos", false, false, false, false);

        private Field _FechaNotaGastos = new Field("PRODATNDE", DbType.DateTime, "PDGPROTOC", "Fecha Nota Gastos", false, false, false, false);

        private Field _FechaRegistroProvisorio = new Field("PRODATREP", DbType.DateTime, "PDGPROTOC", "Fecha Registro Provisorio", false, false, false, false);

        private Field _FechaFormalizacionEscritura = new Field("PRODATFES", DbType.DateTime, "PDGPROTOC", "Fecha Formalizacion Escritura", false, false, false, false);

        private Field _FechaRenovacionRegistroProvisorio = new Field("PRODATRRP", DbType.DateTime, "PDGPROTOC", "Fecha Renovacion Registro Provisorio", false, false, false, false);

        private Field _FechaRecogidaEscritura = new Field("PRODATLES", DbType.DateTime, "PDGPROTOC", "Fecha Recogida Escritura", false, false, false, false);

        private Field _FechaObtencionDocumentacion = new Field("PRODATODO", DbType.DateTime, "PDGPROTOC", "Fecha Obtencion Documentacion", false, false, false, false);

        private Field _FechaEntregaCopiaEscrituraCliente = new Field("PRODATECC", DbType.DateTime, "PDGPROTOC", "Fecha Entrega Copia Escritura Cliente", false, false, false, false);

        private Field _FechaEnvioDocumentacionDCH = new Field("PRODATEDD", DbType.DateTime, "PDGPROTOC", "Fecha Envio Documentacion DCH", false, false, false, false);

        private Field _FechaPresentacionConversacion = new Field("PRODATAPC", DbType.DateTime, "PDGPROTOC", "Fecha Presentacion Conversacion", false, false, false, false);

        private Field _FechaPedidoDistrate = new Field("PRODATPDI", DbType.DateTime, "PDGPROTOC", "Fecha Pedido Distrate", false, false, false, false);

        private Field _FechaRegistroDirecto = new Field("PRODATRED", DbType.DateTime, "PDGPROTOC", "Fecha Registro Directo", false, false, false, false);

        private Field _FechaPrevistaFirma = new Field("PRODATAGE", DbType.DateTime, "PDGPROTOC", "Fecha Prevista Firma", false, false, false, false);

        private Field _FechaFinIncidencia = new Field("PRODATICL", DbType.DateTime, "PDGPROTOC", "Fecha Fin Incidencia", false, false, false, false);

        private Field _FechaEntregaDistrate = new Field("PRODATEDI", DbType.DateTime, "PDGPROTOC", "Fecha Entrega Distrate", false, false, false, false);

        private Field _FechaRecogidaDistrate = new Field("PRODATLDI", DbType.DateTime, "PDGPROTOC", "Fecha Recogida Distrate", false, false, false, false);

        private Field _FechaRecepcionDistrate = new Field("PRODATRDI", DbType.DateTime, "PDGPROTOC", "Fecha Recepcion Distrate", false, false, false, false);

        /// <summary>
        /// Column PROTHHAPB echoes the property name, while the next Field, THHForaAPB, maps to
        /// PROSODTHH. The column strings are what tie each Field to the table, so they stay as
        /// written even where they do not follow the property names.
        /// </summary>
        private Field _THHConAPB = new Field("PROTHHAPB", DbType.Int32, "PDGPROTOC", "THHConAPB", false, false, false, false);

        private Field _THHForaAPB = new Field("PROSODTHH", DbType.Int32, "PDGPROTOC", "THHForaAPB", false, false, false, false);

        /// <summary>
        /// Leasing and CreditoComercial are stored as DbType.Int32 rather than a boolean type, and
        /// their properties take the same IsNumericValidator as the codes.
        /// </summary>
        private Field _Leasing = new Field("PROLEASIN", DbType.Int32, "PDGPROTOC", "Leasing", false, false, false, false);

        private Field _CreditoComercial = new Field("PROCRECOM", DbType.Int32, "PDGPROTOC", "Credito Comercial", false, false, false, false);

        /// <summary>
        /// This is the only Decimal column in the class; its property still uses the
        /// IsNumericValidator attribute that the Int32 columns use.
        /// </summary>
        private Field _HonorariosPS = new Field("PROIMPADV", DbType.Decimal, "PDGPROTOC", "Honorarios PS", false, false, false, false);

        private Field _FechaPagoAbogado = new Field("PRODATPAD", DbType.DateTime, "PDGPROTOC", "Fecha Pago Abogado", false, false, false, false);

        /// <summary>
        /// The nested request starts as a new EntProtocoloTipoOperacionRequest, whose constructor
        /// adds two inner joins to its RelationList. A freshly built PDG request therefore already
        /// holds a nested request with those joins, and the setter accepts any replacement, null
        /// included.
        /// </summary>
        private EntProtocoloTipoOperacionRequest _ProtocoloTipoOperacion = new EntProtocoloTipoOperacionRequest();

        /// <summary>
        /// The list starts empty rather than null, so callers can add items to it directly on a new
        /// instance.
        /// </summary>
        private List<EntProtocoloAdvogadoRequest> _ProtocoloAdvogado = new List<EntProtocoloAdvogadoRequest>();

        #endregion

        /// <summary>
        /// Field initializers run before this empty body, so every property already returns a Field
        /// on an instance made with new. DataContractSerializer builds objects without running
        /// constructors or field initializers, so on that path members absent from the payload stay
        /// null.
        /// </summary>
        public EntProtocoloPDGRequest() { }

        /// <summary>
        /// Field initializers still run before this body, so the default Fields exist by the time
        /// base.SetSerializedValues receives the instance and fills it from info.
        /// </summary>
        protected EntProtocoloPDGRequest(SerializationInfo info, StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }

        #region Propiedades

        /// <summary>
        /// The attributes here match those on Delegacion in EntProtocoloTipoOperacionRequest:
        /// IsBranchProperty, StringLengthValidator(3) and RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [IsBranchProperty]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        public Field Delegacion
        {
            set { this._Delegacion = value; }
            get { return this._Delegacion; }
        }

        /// <summary>
        /// Unlike CodigoExpediente, this property has the numeric check but no
        /// RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Codigo
        {
            set { this._Codigo = value; }
            get { return this._Codigo; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoExpediente
        {
            set { this._CodigoExpediente = value; }
            get { return this._CodigoExpediente; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaEscritura
        {
            set { this._FechaEscritura = value; }
            get { return this._FechaEscritura; }
        }

        [StringLengthValidator(30)]
        [DataMember]
        public Field ReferenciaBanco
        {
            set { this._ReferenciaBanco = value; }
            get { return this._ReferenciaBanco; }
        }

        /// <summary>
        /// DataMember makes the nested request travel inside the same contract as the columns; its
        /// own Fields are declared against PDGOPEPRO and the two joined tables, not PDGPROTOC.
        /// </summary>
        [DataMember]
        public EntProtocoloTipoOperacionRequest ProtocoloTipoOperacion
        {
            set { this._ProtocoloTipoOperacion = value; }
            get { return this._ProtocoloTipoOperacion; }
        }

        /// <summary>
        /// The getter returns the list object itself, so changes made through that reference show
        /// up in this request.
        /// </summary>
        [DataMember]
        public List<EntProtocoloAdvogadoRequest> ProtocoloAdvogado
        {
            set { this._ProtocoloAdvogado = value; }
            get { return this._ProtocoloAdvogado; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoTipoOperacion
        {
            set { this._CodigoTipoOperacion = value; }
            get { return this._CodigoTipoOperacion; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaRecepcionFichaAdjudicacion
        {
            set { this._FechaRecepcionFichaAdjudicacion = value; }
            get { return this._FechaRecepcionFichaAdjudicacion; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaPedidoCheques
        {
            set { this._FechaPedidoCheques = value; }
            get { return this._FechaPedidoCheques; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaContactoCliente
        {
            set { this._FechaContactoCliente = value; }
            get { return this._FechaContactoCliente; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaRecogidaCheques
        {
            set { this._FechaRecogidaCheques = value; }
            get { return this._FechaRecogidaCheques; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaRecogidaDocumentacion
        {
            set { this._FechaRecogidaDocumentacion = value; }
            get { return this._FechaRecogidaDocumentacion; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaLiquidacionIMT
        {
            set { this._FechaLiquidacionIMT = value; }
            get { return this._FechaLiquidacionIMT; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaReunionCliente
        {
            set { this._FechaReunionCliente = value; }
            get { return this._FechaReunionCliente; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaRecepcionContratos
        {
            set { this._FechaRecepcionContratos = value; }
            get { return this._FechaRecepcionContratos; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaNotaGastos
        {
            set { this._FechaNotaGastos = value; }
            get { return this._FechaNotaGastos; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaRegistroProvisorio
        {
            set { this._FechaRegistroProvisorio = value; }
            get { return this._FechaRegistroProvisorio; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaFormalizacionEscritura
        {
            set { this._FechaFormalizacionEscritura = value; }
            get { return this._FechaFormalizacionEscritura; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaRenovacionRegistroProvisorio
        {
            set { this._FechaRenovacionRegistroProvisorio = value; }
            get { return this._FechaRenovacionRegistroProvisorio; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaRecogidaEscritura
        {
            set { this._FechaRecogidaEscritura = value; }
            get { return this._FechaRecogidaEscritura; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaObtencionDocumentacion
        {
            set { this._FechaObtencionDocumentacion = value; }
            get { return this._FechaObtencionDocumentacion; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaEntregaCopiaEscrituraCliente
        {
            set { this._FechaEntregaCopiaEscrituraCliente = value; }
            get { return this._FechaEntregaCopiaEscrituraCliente; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaEnvioDocumentacionDCH
        {
            set { this._FechaEnvioDocumentacionDCH = value; }
            get { return this._FechaEnvioDocumentacionDCH; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaPresentacionConversacion
        {
            set { this._FechaPresentacionConversacion = value; }
            get { return this._FechaPresentacionConversacion; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaPedidoDistrate
        {
            set { this._FechaPedidoDistrate = value; }
            get { return this._FechaPedidoDistrate; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaRegistroDirecto
        {
            set { this._FechaRegistroDirecto = value; }
            get { return this._FechaRegistroDirecto; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaPrevistaFirma
        {
            set { this._FechaPrevistaFirma = value; }
            get { return this._FechaPrevistaFirma; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaFinIncidencia
        {
            set { this._FechaFinIncidencia = value; }
            get { return this._FechaFinIncidencia; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaEntregaDistrate
        {
            set { this._FechaEntregaDistrate = value; }
            get { return this._FechaEntregaDistrate; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaRecogidaDistrate
        {
            set { this._FechaRecogidaDistrate = value; }
            get { return this._FechaRecogidaDistrate; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaRecepcionDistrate
        {
            set { this._FechaRecepcionDistrate = value; }
            get { return this._FechaRecepcionDistrate; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field THHConAPB
        {
            set { this._THHConAPB = value; }
            get { return this._THHConAPB; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field THHForaAPB
        {
            set { this._THHForaAPB = value; }
            get { return this._THHForaAPB; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Leasing
        {
            set { this._Leasing = value; }
            get { return this._Leasing; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CreditoComercial
        {
            set { this._CreditoComercial = value; }
            get { return this._CreditoComercial; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field HonorariosPS
        {
            set { this._HonorariosPS = value; }
            get { return this._HonorariosPS; }
        }

        /// <summary>
        /// This is the last declared column, and it follows the same DateTime, all-false flags and
        /// DateFormatValidator pattern as the other 25 dates.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaPagoAbogado
        {
            set { this._FechaPagoAbogado = value; }
            get { return this._FechaPagoAbogado; }
        }

        #endregion
    }
}
