/*
 * Describes one Portugal process record as a set of Field objects, each naming a column, its
 * database type, its table, a label, and key and autoincrement flags, with validation attributes
 * placed on the public properties. Most columns belong to PDGMASEXP, but the two expediente
 * numbers belong to DGTEXPEDI. The constructor that takes pLoadJoinExpediente is the only place in
 * the class that adds the join between those two tables to RelationList. The record also carries
 * lists of expense and PDG protocol requests and one attached EntExpedienteRequest, all exposed as
 * data members. Field initializers run before every constructor body, so each constructor,
 * including the serialization one, starts from freshly built default fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;

namespace Shared.BusinessLogic.Portugal.Tramitaciones
{    
    /// <summary>
    /// Entidad de peticion para operaciones sobre Proceso en Portugal
    /// </summary>
    [Serializable]    
    [DataContract]
    public class EntProcesoRequest : GenericModel
    {
        #region DECLARATIONS
        /// <summary>
        /// First of three key fields, and the only one flagged isAutoincrement. Its column
        /// MEXCODEXP is also the one the join matches against DGTEXPEDI.EXPCODINT, so renaming it
        /// here without changing the join condition would break that link.
        /// </summary>
        private Field _Codigo = new Field(column: "MEXCODEXP",
                                            dbType: DbType.Int32,
                                            table: "PDGMASEXP",
                                            label: "Código",
                                            isKey: true,
                                            isAutoincrement: true);

        /// <summary>
        /// Second key field. MEXDELEGA is the other column used by the join, where it is matched to
        /// DGTEXPEDI.EXPDELEGA, so code and delegation together pick the related expediente row.
        /// </summary>
        private Field _Delegacion = new Field(column: "MEXDELEGA",
                                                dbType: DbType.String,
                                                table: "PDGMASEXP",
                                                label: "Delegación",
                                                isKey: true,
                                                isAutoincrement: false);

        /// <summary>
        /// Marked as a key even though its table is DGTEXPEDI rather than PDGMASEXP. Within this
        /// class, the only link between the two tables is the relation built by the
        /// pLoadJoinExpediente constructor.
        /// </summary>
        private Field _NumeroExpediente = new Field(column: "EXPNUMEXP",
                                                    dbType: DbType.String,
                                                    table: "DGTEXPEDI",
                                                    label: "Número Expediente",
                                                    isKey: true,
                                                    isAutoincrement: false);
        
        /// <summary>
        /// Also read from DGTEXPEDI, but unlike NumeroExpediente it is not a key, and its property
        /// allows a longer value (40 against 20).
        /// </summary>
        private Field _NumeroExpedienteBanco = new Field(column: "EXPNUMBAN",
                                                    dbType: DbType.String,
                                                    table: "DGTEXPEDI",
                                                    label: "Número Expediente Banco",
                                                    isKey: false,
                                                    isAutoincrement: false);

        /// <summary>
        /// Opens the buyer block, where the client number is Int32 and the address, name, postal
        /// code, locality and NIF that follow are strings. The seller block starting at MEXVENCLI
        /// repeats this layout column for column, with the MEXCOM prefix replaced by MEXVEN.
        /// </summary>
        private Field _CompradorCliente = new Field(column: "MEXCOMCLI",
                                                   dbType: DbType.Int32,
                                                   table: "PDGMASEXP",
                                                   label: "Comprador Cliente",
                                                   isKey: false,
                                                   isAutoincrement: false);

        private Field _CompradorDireccion = new Field(column: "MEXCOMMOR",
                                                    dbType: DbType.String,
                                                    table: "PDGMASEXP",
                                                    label: "Comprador Dirección",
                                                    isKey: false,
                                                    isAutoincrement: false);

        private Field _CompradorNombre = new Field(column: "MEXCOMNOM",
                                                dbType: DbType.String,
                                                table: "PDGMASEXP",
                                                label: "Comprador Nombre",
                                                isKey: false,
                                                isAutoincrement: false);
        
        /// <summary>
        /// Postal code is stored as a string, so a value such as "01234" keeps its leading zero;
        /// the property gives it a length argument of 5.
        /// </summary>
        private Field _CompradorCP = new Field(column: "MEXCOM_CP",
                                                    dbType: DbType.String,
                                                    table: "PDGMASEXP",
                                                    label: "Comprador CP",
                                                    isKey: false,
                                                    isAutoincrement: false);

        private Field _CompradorLocalidad = new Field(column: "MEXCOMLOC",
                                                        dbType: DbType.String,
                                                        table: "PDGMASEXP",
                                                        label: "Comprador Localidad",
                                                        isKey: false,
                                                        isAutoincrement: false);
        
        /// <summary>
        /// Buyer NIF is a string column; its property uses the same length argument, 20, as the
        /// seller NIF.
        /// </summary>
        private Field _CompradorNIF = new Field(column: "MEXCOMNIF",
                                                   dbType: DbType.String,
                                                   table: "PDGMASEXP",
                                                   label: "Comprador NIF",
                                                   isKey: false,
                                                   isAutoincrement: false);

        /// <summary>
        /// Seller client number, Int32 like its buyer counterpart, and validated the same way on
        /// its property.
        /// </summary>
        private Field _VendedorCliente = new Field(column: "MEXVENCLI",
                                                  dbType: DbType.Int32,
                                                  table: "PDGMASEXP",
                                                  label: "Vendedor Cliente",
                                                  isKey: false,
                                                  isAutoincrement: false);

        private Field _VendedorDireccion = new Field(column: "MEXVENMOR",
                                                   dbType: DbType.String,
                                                   table: "PDGMASEXP",
                                                   label: "Vendedor Direccion",
                                                   isKey: false,
                                                   isAutoincrement: false);

        private Field _VendedorNombre = new Field(column: "MEXVENNOM",
                                                dbType: DbType.String,
                                                table: "PDGMASEXP",
                                                label: "Vendedor Nombre",
                                                isKey: false,
                                                isAutoincrement: false);

        private Field _VendedorCP = new Field(column: "MEXVEN_CP",
                                                    dbType: DbType.String,
                                                    table: "PDGMASEXP",
                                                    label: "Vendedor CP",
                                                    isKey: false,
                                                    isAutoincrement: false);

        private Field _VendedorLocalidad = new Field(column: "MEXVENLOC",
                                                       dbType: DbType.String,
                                                       table: "PDGMASEXP",
                                                       label: "Vendedor Localidad",
                                                       isKey: false,
                                                       isAutoincrement: false);

        private Field _VendedorNIF = new Field(column: "MEXVENNIF",
                                                  dbType: DbType.String,
                                                  table: "PDGMASEXP",
                                                  label: "Vendedor NIF",
                                                  isKey: false,
                                                  isAutoincrement: false);

        /// <summary>
        /// From here through MEXDATECB there are eight DbType.DateTime columns of PDGMASEXP. None
        /// of them is a key, and each property carries only DateFormatValidator, so a record with
        /// every date empty still passes the required-field checks, which apply to Codigo and
        /// Delegacion alone.
        /// </summary>
        private Field _FechaApresentaoConversao = new Field(column: "MEXDATAPC",
                                                               dbType: DbType.DateTime,
                                                               table: "PDGMASEXP",
                                                               label: "Fecha Apresentao Conversao",
                                                               isKey: false,
                                                               isAutoincrement: false);

        private Field _FechaLiquidacionIMT = new Field(column: "MEXDATIMT",
                                                          dbType: DbType.DateTime,
                                                          table: "PDGMASEXP",
                                                          label: "Fecha Liquidación IMT",
                                                          isKey: false,
                                                          isAutoincrement: false);

        private Field _FechaRegistroProvisorio = new Field(column: "MEXDATREP",
                                                             dbType: DbType.DateTime,
                                                             table: "PDGMASEXP",
                                                             label: "Fecha Registro Provisorio",
                                                             isKey: false,
                                                             isAutoincrement: false);

        private Field _FechaAgendamentoEscritura = new Field(column: "MEXDATAGE",
                                                                dbType: DbType.DateTime,
                                                                table: "PDGMASEXP",
                                                                label: "Fecha Agendamento Escritura",
                                                                isKey: false,
                                                                isAutoincrement: false);

        private Field _FechaEfectuaoConversao = new Field(column: "MEXDATEFC",
                                                             dbType: DbType.DateTime,
                                                             table: "PDGMASEXP",
                                                             label: "Fecha Efectuao Conversao",
                                                             isKey: false,
                                                             isAutoincrement: false);

        private Field _FechaCelebracionEscritura = new Field(column: "MEXDATCEE",
                                                                dbType: DbType.DateTime,
                                                                table: "PDGMASEXP",
                                                                label: "Fecha Celebracion Escritura",
                                                                isKey: false,
                                                                isAutoincrement: false);

        private Field _FechaRegistroDirecto = new Field(column: "MEXDATRED",
                                                            dbType: DbType.DateTime,
                                                            table: "PDGMASEXP",
                                                            label: "Fecha Registro Directo",
                                                            isKey: false,
                                                            isAutoincrement: false);
        
        /// <summary>
        /// Last of the date fields; like the others it lives in PDGMASEXP, so it does not depend on
        /// the DGTEXPEDI join.
        /// </summary>
        private Field _FechaEnvioComprobanteBanco = new Field(column: "MEXDATECB",
                                                       dbType: DbType.DateTime,
                                                       table: "PDGMASEXP",
                                                       label: "Fecha Envio Comprobante Banco",
                                                       isKey: false,
                                                       isAutoincrement: false);

        /// <summary>
        /// Plain string column MEXNUMINT. Its property sits at the end of the class, after the
        /// lists and Expediente, with a length argument of 25 and no summary.
        /// </summary>
        private Field _NI = new Field(column: "MEXNUMINT",
                                      dbType: DbType.String,
                                      table: "PDGMASEXP",
                                      label: "NI",
                                      isKey: false,
                                      isAutoincrement: false);



		/// <summary>
		/// The child collections start as empty lists rather than null, so a new instance can take
		/// Add calls at once. The public setters can still replace a list, including with null.
		/// </summary>
		private List<EntDespesasRequest> _DespesasProceso = new List<EntDespesasRequest>();
		/// <summary>
		/// Same pattern as DespesasProceso: a list of whole request objects, not a Field, so it has
		/// no column or table of its own.
		/// </summary>
		private List<EntProtocoloPDGRequest> _ProtocoloPDG = new List<EntProtocoloPDGRequest>();
        /// <summary>
        /// The related expediente request is built eagerly with ten boolean arguments, the first
        /// three true and the other seven false; what each flag selects is defined by
        /// EntExpedienteRequest. This instance exists whether or not the join is requested.
        /// </summary>
        private EntExpedienteRequest _Expediente = new EntExpedienteRequest(true, true, true, false, false, false, false, false, false, false);
        #endregion

        #region CTOR

        /// <summary>
        /// Adds no relation, so the result matches the other constructor called with false.
        /// </summary>
        public EntProcesoRequest()
        {
        }
        
        /// <summary>
        /// With true, registers one join from PDGMASEXP to DGTEXPEDI. With false, the body does
        /// nothing beyond the field initializers.
        /// </summary>
        public EntProcesoRequest(bool pLoadJoinExpediente)
        {
            #region RELACIONES
            //Definimos Relaciones
			if (pLoadJoinExpediente)
			{
				// Two conditions are needed because Codigo and Delegacion together form the
				// PDGMASEXP key; a join on MEXCODEXP alone would ignore the delegation.
				List<Condition> oConditionList__Expediente = new List<Condition>();
				// Worked example: a record with MEXCODEXP 15 and MEXDELEGA "001" matches only the
				// DGTEXPEDI row whose EXPCODINT is 15 and whose EXPDELEGA is "001".
				oConditionList__Expediente.Add(new Condition("PDGMASEXP.MEXCODEXP", "DGTEXPEDI.EXPCODINT"));
				oConditionList__Expediente.Add(new Condition("PDGMASEXP.MEXDELEGA", "DGTEXPEDI.EXPDELEGA"));
				// Both conditions go into a single Relation of type Join between PDGMASEXP and
				// DGTEXPEDI, so they apply together.
				Relation oRelation__Expediente = new Relation("PDGMASEXP", "DGTEXPEDI", RelationType.Join, oConditionList__Expediente);
				// RelationList is inherited from GenericModel. Each call of this constructor with
				// true adds one relation to it.
				RelationList.Add(oRelation__Expediente);
			}
            #endregion
        }
        
        /// <summary>
        /// The body adds no relation itself; whatever state the instance ends up with beyond the
        /// default fields comes from SetSerializedValues.
        /// </summary>
        protected EntProcesoRequest(SerializationInfo info, StreamingContext context)
        {
            // Hands the serialized data and this instance to the inherited SetSerializedValues.
            SetSerializedValues(info, this);
        }
        #endregion



        #region PROPERTIES
        /// <summary>
		/// Campo Codigo de la entidad EntProcesoRequest 
		/// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator()]
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            // The setter replaces the whole Field object, so assigning a new Field also replaces
            // its column, table, label and key flags, not just its value. The same holds for every
            // Field property below.
            set { _Codigo = value; }
        }
        /// <summary>
		/// Campo Delegacion de la entidad EntProcesoRequest 
		/// </summary>
        [RequiredFieldValidator()]
        [StringLengthValidator(3)]        
        [IsBranchProperty()]
        [DataMember]
        public Field Delegacion
        {
            // Delegacion is the only property in this class marked IsBranchProperty. It is also
            // required and has a length argument of 3.
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
		/// Campo NumeroExpediente de la entidad EntProcesoRequest 
		/// </summary>
        [StringLengthValidator(20)]
        [DataMember]
        public Field NumeroExpediente
        {
            // Although it is a key field, NumeroExpediente has no RequiredFieldValidator, unlike
            // Codigo and Delegacion.
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
        /// <summary>
        /// Campo NumeroExpedienteBanco de la entidad EntProcesoRequest 
        /// </summary>
        [StringLengthValidator(40)]
        [DataMember]
        public Field NumeroExpedienteBanco
        {
            get { return _NumeroExpedienteBanco; }
            set { _NumeroExpedienteBanco = value; }
        }
        /// <summary>
		/// Campo CompradorCliente de la entidad EntProcesoRequest 
		/// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CompradorCliente
        {
            // IsNumericValidator fits the Int32 type of MEXCOMCLI; the text fields of the buyer
            // block use length arguments instead.
            get { return _CompradorCliente; }
            set { _CompradorCliente = value; }
        }
        /// <summary>
		/// Campo CompradorDireccion de la entidad EntProcesoRequest 
		/// </summary>
        [StringLengthValidator(150)]
        [DataMember]
        public Field CompradorDireccion
        {
            // Address fields for buyer and seller both have a length argument of 150, the largest
            // in this class.
            get { return _CompradorDireccion; }
            set { _CompradorDireccion = value; }
        }
        /// <summary>
		/// Campo CompradorNombre de la entidad EntProcesoRequest 
		/// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field CompradorNombre
        {
            get { return _CompradorNombre; }
            set { _CompradorNombre = value; }
        }
        /// <summary>
		/// Campo CompradorCP de la entidad EntProcesoRequest 
		/// </summary>
        [StringLengthValidator(5)]
        [DataMember]
        public Field CompradorCP
        {
            // The same length argument, 5, is used on VendedorCP.
            get { return _CompradorCP; }
            set { _CompradorCP = value; }
        }
        /// <summary>
		/// Campo CompradorLocalidad de la entidad EntProcesoRequest 
		/// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field CompradorLocalidad
        {
            get { return _CompradorLocalidad; }
            set { _CompradorLocalidad = value; }
        }
        /// <summary>
		/// Campo CompradorNIF de la entidad EntProcesoRequest 
		/// </summary>
        [StringLengthValidator(20)]
        [DataMember]
        public Field CompradorNIF
        {
            get { return _CompradorNIF; }
            set { _CompradorNIF = value; }
        }
        /// <summary>
		/// Campo VendedorCliente de la entidad EntProcesoRequest 
		/// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field VendedorCliente
        {
            get { return _VendedorCliente; }
            set { _VendedorCliente = value; }
        }
        /// <summary>
		/// Campo VendedorDireccion de la entidad EntProcesoRequest 
		/// </summary>
        [StringLengthValidator(150)]
        [DataMember]
        public Field VendedorDireccion
        {
            get { return _VendedorDireccion; }
            set { _VendedorDireccion = value; }
        }
        /// <summary>
		/// Campo VendedorNombre de la entidad EntProcesoRequest 
		/// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field VendedorNombre
        {
            get { return _VendedorNombre; }
            set { _VendedorNombre = value; }
        }
        /// <summary>
		/// Campo VendedorCP de la entidad EntProcesoRequest 
		/// </summary>
        [StringLengthValidator(5)]
        [DataMember]
        public Field VendedorCP
        {
            get { return _VendedorCP; }
            set { _VendedorCP = value; }
        }
        /// <summary>
		/// Campo VendedorLocalidad de la entidad EntProcesoRequest 
		/// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field VendedorLocalidad
        {
            get { return _VendedorLocalidad; }
            set { _VendedorLocalidad = value; }
        }
        /// <summary>
		/// Campo VendedorNIF de la entidad EntProcesoRequest 
		/// </summary>
        [StringLengthValidator(20)]
        [DataMember]
        public Field VendedorNIF
        {
            get { return _VendedorNIF; }
            set { _VendedorNIF = value; }
        }
        /// <summary>
		/// Campo FechaApresentaoConversao de la entidad EntProcesoRequest 
		/// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaApresentaoConversao
        {
            // Like every date property here, this one is validated only for format and is not
            // required.
            get { return _FechaApresentaoConversao; }
            set { _FechaApresentaoConversao = value; }
        }
        /// <summary>
		/// Campo FechaLiquidacionIMT de la entidad EntProcesoRequest 
		/// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaLiquidacionIMT
        {
            get { return _FechaLiquidacionIMT; }
            set { _FechaLiquidacionIMT = value; }
        }
        /// <summary>
		/// Campo FechaRegistroProvisorio de la entidad EntProcesoRequest 
		/// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaRegistroProvisorio
        {
            get { return _FechaRegistroProvisorio; }
            set { _FechaRegistroProvisorio = value; }
        }
        /// <summary>
		/// Campo FechaAgendamentoEscritura de la entidad EntProcesoRequest 
		/// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaAgendamentoEscritura
        {
            get { return _FechaAgendamentoEscritura; }
            set { _FechaAgendamentoEscritura = value; }
        }
        /// <summary>
		/// Campo FechaEfectuaoConversao de la entidad EntProcesoRequest 
		/// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaEfectuaoConversao
        {
            get { return _FechaEfectuaoConversao; }
            set { _FechaEfectuaoConversao = value; }
        }
        /// <summary>
		/// Campo FechaCelebracionEscritura de la entidad EntProcesoRequest 
		/// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaCelebracionEscritura
        {
            get { return _FechaCelebracionEscritura; }
            set { _FechaCelebracionEscritura = value; }
        }
        /// <summary>
		/// Campo FechaRegistroDirecto de la entidad EntProcesoRequest 
		/// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaRegistroDirecto
        {
            get { return _FechaRegistroDirecto; }
            set { _FechaRegistroDirecto = value; }
        }
        /// <summary>
		/// Campo FechaEnvioComprobanteBanco de la entidad EntProcesoRequest 
		/// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaEnvioComprobanteBanco
        {
            get { return _FechaEnvioComprobanteBanco; }
            set { _FechaEnvioComprobanteBanco = value; }
        }

        [DataMember]
		public List<EntDespesasRequest> DespesasProceso
		{
			// DespesasProceso and ProtocoloPDG are serialized as data members even though, as
			// lists, they have no column mapping.
			get { return _DespesasProceso; }
			set { _DespesasProceso = value; }
		}

		[DataMember]
		public List<EntProtocoloPDGRequest> ProtocoloPDG
		{
			get { return _ProtocoloPDG; }
			set { _ProtocoloPDG = value; }
		}

		[DataMember]
		public EntExpedienteRequest Expediente
		{
			// Returns the instance built in the field initializer unless a caller has replaced it,
			// so reading it never gives null on a fresh object.
			get { return _Expediente; }
			set { _Expediente = value; }
		}
        [DataMember]
        [StringLengthValidator(25)]
        public Field NI
        {
            // Getter and setter follow the same whole-Field pattern as the other mapped
            // properties.
            get { return _NI; }
            set { _NI = value; }
        }
        #endregion
    }
}
