/*
 * Gathers the columns needed to export A9 registry entries from several tables. These are
 * registry-protocol rows (DGTREGPRO), registry offices (DGTREGIST), protocols (DGTPROTOC),
 * document types, expedients, notaries, notary offices and a platform equivalence table. Each
 * Field names a column, its DbType and owning table, and validator attributes limit what values it
 * may hold. The constructor records in the inherited RelationList how these tables join to one
 * another. Alongside the columns the request carries Model 600 reports, DEC file contents, a
 * registry document and three export flags.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Equivalencias;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.A9
{
    [Serializable]
    [DataContract]
    public class EntExportacionA9Request : GenericModel
    {
        #region DGTREGPRO - EntRegistroRegistroRequest (Propiedades propias)

        /// <summary>
        /// The column is declared as a string DbType, but the property carries IsNumericValidator,
        /// so any value given must be numeric text.
        /// </summary>
        private Field _Codigo = new Field("REGCODINT", DbType.String, TipoTablaBD.DGTREGPRO, "Código", false, false, false, true);

        /// <summary>
        /// This field belongs to DGTREGPRO but its property is declared further down, among the
        /// office properties. There it is marked IsBranchProperty and limited to 3 characters.
        /// </summary>
        private Field _Delegacion = new Field("REGDELEGA", DbType.String, TipoTablaBD.DGTREGPRO, "Delegación", false, false, false, true);
        /// <summary>
        /// These fields use the four-argument constructor and leave every optional flag at its
        /// default. The fields above pass four explicit flags instead.
        /// </summary>
        private Field _NumeroAsiento = new Field("PRONUMASI", DbType.String, TipoTablaBD.DGTREGPRO, "Número de Asiento");
        private Field _NumeroDiario = new Field("PRONUMDIA", DbType.String, TipoTablaBD.DGTREGPRO, "Número Diario");
        private Field _RetornoDiario = new Field("PRORETDIR", DbType.DateTime, TipoTablaBD.DGTREGPRO, "Retorno Diario");
        private Field _RegistroDocumento = new Field("PROENTREG", DbType.DateTime, TipoTablaBD.DGTREGPRO, "Registro Documento");
        private Field _FechaExportacion = new Field("REGFECEXP", DbType.DateTime, TipoTablaBD.DGTREGPRO, "Fecha de Exportación");
        private Field _FechaVencimientoRegistro = new Field("PROVTOREG", DbType.DateTime, TipoTablaBD.DGTREGPRO, "Fecha Vencimiento Registro");

        [IsNumericValidator]
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        public Field NumeroAsiento
        {
            get { return _NumeroAsiento; }
            set { _NumeroAsiento = value; }
        }

        [DataMember]
        public Field NumeroDiario
        {
            get { return _NumeroDiario; }
            set { _NumeroDiario = value; }
        }

        [DataMember]
        public Field RetornoDiario
        {
            get { return _RetornoDiario; }
            set { _RetornoDiario = value; }
        }

        [DataMember]
        public Field RegistroDocumento
        {
            get { return _RegistroDocumento; }
            set { _RegistroDocumento = value; }
        }

        [DataMember]
        public Field FechaExportacion
        {
            get { return _FechaExportacion; }
            set { _FechaExportacion = value; }
        }

        /// <summary>
        /// Of the DGTREGPRO dates, only the registry expiry date is required. It has no
        /// DateFormatValidator, unlike FechaEscritura.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]

        public Field FechaVencimientoRegistro
        {
            get { return _FechaVencimientoRegistro; }
            set { _FechaVencimientoRegistro = value; }
        }

        #endregion DGTREGPRO - EntRegistroRegistroRequest (Propiedades propias)

        #region DGTEXPEDI - EntRegistroRelacionadaExpedienteRequest (Propiedades adicionales)

        /// <summary>
        /// The expedient code is an Int32 column, and IsNumericValidator on its property rejects
        /// non-numeric input.
        /// </summary>
        private Field _CodigoExpediente = new Field("EXPCODINT", DbType.Int32, TipoTablaBD.DGTEXPEDI, "Código Expediente", false, false, false, true);
        private Field _NumeroExpediente = new Field("EXPNUMEXP", DbType.String, TipoTablaBD.DGTEXPEDI, "Código Tarifa", false, false, false, true);
        private Field _Cliente = new Field("EXPCLINOM", DbType.String, TipoTablaBD.DGTEXPEDI, "Cliente", false, false, false, true);
        private Field _NIF = new Field("EXPCLINIF", DbType.String, TipoTablaBD.DGTEXPEDI, "NIF");

        [DataMember]
        [IsNumericValidator]
        public Field CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }

        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroExpediente { get { return _NumeroExpediente; } set { _NumeroExpediente = value; } }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Cliente { get { return _Cliente; } set { _Cliente = value; } }

        /// <summary>
        /// NIF is required and capped at 20 characters. The other expedient columns are optional.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        [RequiredFieldValidator]
        public Field NIF { get { return _NIF; } set { _NIF = value; } }

        #endregion DGTEXPEDI - EntRegistroRelacionadaExpedienteRequest (Propiedades adicionales)

        #region DGTREGIST - EntRegistroOficinaRequest (Propiedades propias)

        /// <summary>
        /// REGNUMINT is the office key. DGTREGPRO.RegCodReg joins to it, and it in turn joins to
        /// DGTEQUIVA.EQUVALDIA in the constructor.
        /// </summary>
        private Field _CodigoOficinaRegistro = new Field("REGNUMINT", DbType.Int32, TipoTablaBD.DGTREGIST, "Código Oficina Registro", false, false, false, true);

        private Field _ComunidadAutonoma = new Field("REGCOMAUT", DbType.String, TipoTablaBD.DGTREGIST, "Comunidad Autonoma");
        private Field _Provincia = new Field("REGINEPRO", DbType.String, TipoTablaBD.DGTREGIST, "INE Provincia");
        private Field _Municipio = new Field("REGINEPOB", DbType.String, TipoTablaBD.DGTREGIST, "INE Municipio");
        /// <summary>
        /// The column name here is built as the table value, a dot and the column. Most fields in
        /// this class use a bare column name.
        /// </summary>
        private Field _NumeroOficinaRegistro = new Field(TipoTablaBD.DGTREGIST + ".REGNUMREG", DbType.String, TipoTablaBD.DGTREGIST, "Numero Oficina Registro");
        private Field _NombreOficinaRegistro = new Field(TipoTablaBD.DGTREGIST + ".REGNOMBRE", DbType.String, TipoTablaBD.DGTREGIST, "Nombre Oficina Registro");

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoOficinaRegistro { get { return _CodigoOficinaRegistro; } set { _CodigoOficinaRegistro = value; } }

        [IsBranchProperty]
        [DataMember]
        [StringLengthValidator(3)]
        public Field Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        [DataMember]
        [StringLengthValidator(2)]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Provincia and Municipio are required and capped at 2 and 4 characters, matching the INE
        /// codes named in their captions.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        [RequiredFieldValidator]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        [RequiredFieldValidator]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember]
        public Field NumeroOficinaRegistro
        {
            get { return _NumeroOficinaRegistro; }
            set { _NumeroOficinaRegistro = value; }
        }

        [DataMember]
        public Field NombreOficinaRegistro
        {
            get { return _NombreOficinaRegistro; }
            set { _NombreOficinaRegistro = value; }
        }

        #endregion DGTREGIST - EntRegistroOficinaRequest (Propiedades propias)

        #region TABLAS DE ENLACE CON PROTOCOLO

        #region Relacionada: [DGTPROTOC] - [DGTDOCUMT]

        private Field _NumeroProtocolo = new Field("PRONUMPRO", DbType.String, TipoTablaBD.DGTPROTOC, "Número de Protocolo", false, false, false, true);
        private Field _TipoDocumento = new Field("PRODOCCOD", DbType.Int32, TipoTablaBD.DGTPROTOC, "Tipo de Documento");
        /// <summary>
        /// PROCODINT also exists in DGTREGPRO, as the first join condition shows. Prefixing it with
        /// DGTPROTOC names which table's column this field reads.
        /// </summary>
        private Field _CodigoProtocolo = new Field(TipoTablaBD.DGTPROTOC + ".PROCODINT", DbType.Int32, TipoTablaBD.DGTPROTOC, "Código de Protocolo", false, false, false, true);
        private Field _FechaEscritura = new Field("PROFECESC", DbType.DateTime, TipoTablaBD.DGTPROTOC, "Fecha Registro", false, false, false, true);

        /// <summary>
        /// TramitacionTelematica and RegistroOnline both map to column PROTRATEL under different
        /// captions, so the two properties describe the same stored value.
        /// </summary>
        private Field _TramitacionTelematica = new Field("PROTRATEL", DbType.Int32, TipoTablaBD.DGTPROTOC, "Tramitación Telemática", false, false, false, true);
        private Field _RegistroOnline = new Field("PROTRATEL", DbType.Int32, TipoTablaBD.DGTPROTOC, "Ficha Electrónica Online");
        private Field _Organismo = new Field("PROCODORG", DbType.Int32, TipoTablaBD.DGTPROTOC, "Organismo");
        private Field _Juzgado = new Field("PROCODJUZ", DbType.Int32, TipoTablaBD.DGTPROTOC, "Juzgado");

        [DataMember]
        [IsNumericValidator]
        public Field CodigoProtocolo { get { return _CodigoProtocolo; } set { _CodigoProtocolo = value; } }

        [DataMember]
        [StringLengthValidator(20)]
        [RequiredFieldValidator]
        public Field NumeroProtocolo { get { return _NumeroProtocolo; } set { _NumeroProtocolo = value; } }

        /// <summary>
        /// The backing field _Documento is declared further down. Property access only happens
        /// after construction, when every field initializer has already run, so the declaration
        /// order does not matter.
        /// </summary>
        [DataMember]
        [StringLengthValidator(30)]
        public Field Documento { get { return _Documento; } set { _Documento = value; } }

        /// <summary>
        /// FechaEscritura is the only date here that has a DateFormatValidator, and it is also
        /// required.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field FechaEscritura { get { return _FechaEscritura; } set { _FechaEscritura = value; } }

        [DataMember]
        [IsNumericValidator]
        public Field TramitacionTelematica { get { return _TramitacionTelematica; } set { _TramitacionTelematica = value; } }

        [DataMember]
        [IsNumericValidator]
        public Field RegistroOnline { get { return _RegistroOnline; } set { _RegistroOnline = value; } }

        [DataMember]
        [IsNumericValidator]
        public Field TipoDocumento { get { return _TipoDocumento; } set { _TipoDocumento = value; } }

        [DataMember]
        [IsNumericValidator]
        public Field Organismo { get { return _Organismo; } set { _Organismo = value; } }

        [DataMember]
        [IsNumericValidator]
        public Field Juzgado { get { return _Juzgado; } set { _Juzgado = value; } }

        /// <summary>
        /// The document description comes from DGTDOCUMT, which the constructor joins through the
        /// protocol's document type code.
        /// </summary>
        private Field _Documento = new Field("DOCDESCRI", DbType.String, TipoTablaBD.DGTDOCUMT, "Documento", false, false, false, true);

        
        #endregion Relacionada: [DGTPROTOC] - [DGTDOCUMT]

        #region Relacionada: [DGTPROTOC] - [DGTEXPEDI]

        /// <summary>
        /// Notary columns come from DGTNOTARI through an inner relation. Notary-office columns come
        /// from DGTNOTARA through a left relation, and only the notary's CGN code is required.
        /// </summary>
        private Field _CGNNotario = new Field("NOTCODCGN", DbType.String, TipoTablaBD.DGTNOTARI, "CGN Notario", false, false, false, true);
        private Field _NombreNotario = new Field("NOTNOMBRE", DbType.String, TipoTablaBD.DGTNOTARI, "Nombre Notario", false, false, false, true);
        private Field _CGNNotaria = new Field("NOACODCGN", DbType.String, TipoTablaBD.DGTNOTARA, "CGN Notaría");
        private Field _NombreNotaria = new Field("NOANOMBRE", DbType.String, TipoTablaBD.DGTNOTARA, "Nombre Notaría");

        [DataMember]
        [StringLengthValidator(25)]
        [RequiredFieldValidator]
        public Field CGNNotario { get { return _CGNNotario; } set { _CGNNotario = value; } }

        [DataMember]
        [StringLengthValidator(100)]
        public Field NombreNotario { get { return _NombreNotario; } set { _NombreNotario = value; } }

        [DataMember]
        [StringLengthValidator(25)]
        public Field CGNNotaria { get { return _CGNNotaria; } set { _CGNNotaria = value; } }

        [DataMember]
        [StringLengthValidator(100)]
        public Field NombreNotaria { get { return _NombreNotaria; } set { _NombreNotaria = value; } }

        #endregion Relacionada: [DGTPROTOC] - [DGTEXPEDI]

        #region Relacionada: [DGTREGPRO] - [DGTREGIST]

        /// <summary>
        /// EQUVALPLA comes from DGTEQUIVA, which is reached by a left relation filtered to one
        /// platform and one equivalence type. The property is still marked required.
        /// </summary>
        private Field _CodigoPlataformaOficinaRegistro = new Field("EQUVALPLA", DbType.String, TipoTablaBD.DGTEQUIVA, "Codigo Plataforma Oficina Registro");

        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoPlataformaOficinaRegistro
        {
            get { return _CodigoPlataformaOficinaRegistro; }
            set { _CodigoPlataformaOficinaRegistro = value; }
        }

        #endregion Relacionada: [DGTREGPRO] - [DGTREGIST]

        
        #endregion TABLAS DE ENLACE CON PROTOCOLO

        /// <summary>
        /// The list starts empty, so items can be added without a null check, but the setter
        /// accepts any list, null included.
        /// </summary>
        private List<EntProtocoloInforme600Request> _Informes600 = new List<EntProtocoloInforme600Request>();

        [DataMember]
        public List<EntProtocoloInforme600Request> Informes600 { get => _Informes600; set => _Informes600 = value; }

        /// <summary>
        /// Holds the DEC files as raw byte arrays, one array per file, and starts empty.
        /// </summary>
        private List<byte[]> _FicherosDEC = new List<byte[]>();

        [DataMember]
        public List<byte[]> FicherosDEC { get => _FicherosDEC; set => _FicherosDEC = value; }

        /// <summary>
        /// No registry document is attached by default, so the value must be checked for null
        /// before use.
        /// </summary>
        private EntFicheroRequest _DocumentoRegistro = null;

        [DataMember]
        public EntFicheroRequest DocumentoRegistro { get => _DocumentoRegistro; set => _DocumentoRegistro = value; }

        /// <summary>
        /// The three export flags have no DataMember. Data-contract serialization includes only
        /// DataMember members under a DataContract, so a receiver that deserializes this way sees
        /// them as false.
        /// </summary>
        private bool _ExportarRegistro = false;

        public bool ExportarRegistro { get => _ExportarRegistro; set => _ExportarRegistro = value; }

        private bool _ExportarModelo600 = false;

        public bool ExportarModelo600 { get => _ExportarModelo600; set => _ExportarModelo600 = value; }

        private bool _ExportarFichaElectronica = false;

        public bool ExportarFichaElectronica { get => _ExportarFichaElectronica; set => _ExportarFichaElectronica = value; }

        /// <summary>
        /// Adds seven relations to RelationList, five inner and two left, each built from
        /// column-to-column or constant-to-column conditions.
        /// </summary>
        public EntExportacionA9Request()
        {
            // Protocols match registry-protocol rows on both the protocol code and the branch
            // (ProDelega against RegDelega). Rows with the same code in another branch therefore
            // do not pair.
            List<Condition> ConditionsDGTPROTOC_DGTREGPRO = new List<Condition>();
            ConditionsDGTPROTOC_DGTREGPRO.Add(new Condition("DGTPROTOC.ProCodInt", "DGTREGPRO.ProCodInt"));
            ConditionsDGTPROTOC_DGTREGPRO.Add(new Condition("DGTPROTOC.ProDelega", "DGTREGPRO.RegDelega"));
            Relation DGTPROTOC_DGTREGPRO = new Relation(TipoTablaBD.DGTPROTOC, TipoTablaBD.DGTREGPRO, RelationType.inner, ConditionsDGTPROTOC_DGTREGPRO);
            this.RelationList.Add(DGTPROTOC_DGTREGPRO);

            // The protocol's document type code is matched to DocCodigo to fetch the document
            // description.
            List<Condition> ConditionsDGTPROTOC_DGTDOCUMT = new List<Condition>();
            ConditionsDGTPROTOC_DGTDOCUMT.Add(new Condition("DGTPROTOC.ProDocCod", TipoTablaBD.DGTDOCUMT + ".DocCodigo"));
            Relation DGTPROTOC_DGTDOCUMT = new Relation(TipoTablaBD.DGTPROTOC, TipoTablaBD.DGTDOCUMT, RelationType.inner, ConditionsDGTPROTOC_DGTDOCUMT);
            this.RelationList.Add(DGTPROTOC_DGTDOCUMT);

            // The expedient link also compares the branch, just as the DGTREGPRO link above does.
            List<Condition> ConditionsDGTPROTOC_DGTEXPEDI = new List<Condition>();
            ConditionsDGTPROTOC_DGTEXPEDI.Add(new Condition("DGTPROTOC.ProExpCod", TipoTablaBD.DGTEXPEDI + ".ExpCodInt"));
            ConditionsDGTPROTOC_DGTEXPEDI.Add(new Condition("DGTPROTOC.ProDelega", TipoTablaBD.DGTEXPEDI + ".ExpDelega"));
            Relation DGTPROTOC_DGTEXPEDI = new Relation(TipoTablaBD.DGTPROTOC, TipoTablaBD.DGTEXPEDI, RelationType.inner, ConditionsDGTPROTOC_DGTEXPEDI);
            this.RelationList.Add(DGTPROTOC_DGTEXPEDI);

            // The notary relation is inner, while the notary-office relation added last is left.
            List<Condition> ConditionsDGTEXPEDI_DGTNOTARI = new List<Condition>();
            ConditionsDGTEXPEDI_DGTNOTARI.Add(new Condition("DGTEXPEDI.ExpNotari", TipoTablaBD.DGTNOTARI + ".NotCodigo"));
            Relation DGTEXPEDI_DGTNOTARI = new Relation(TipoTablaBD.DGTEXPEDI, TipoTablaBD.DGTNOTARI, RelationType.inner, ConditionsDGTEXPEDI_DGTNOTARI);
            this.RelationList.Add(DGTEXPEDI_DGTNOTARI);

            // Each registry-protocol row's RegCodReg points at the office key REGNUMINT.
            List<Condition> ConditionsDGTREGPRO_DGTREGIST = new List<Condition>();
            ConditionsDGTREGPRO_DGTREGIST.Add(new Condition("DGTREGPRO.RegCodReg", TipoTablaBD.DGTREGIST + ".REGNUMINT"));
            Relation DGTREGPRO_DGTREGIST = new Relation(TipoTablaBD.DGTREGPRO, TipoTablaBD.DGTREGIST, RelationType.inner, ConditionsDGTREGPRO_DGTREGIST);
            this.RelationList.Add(DGTREGPRO_DGTREGIST);

            // Besides the office key, two conditions compare constants with columns. Each constant
            // is an enum's integer value rendered as text, so only equivalence rows for that
            // platform and for registry equivalences are joined.
            List<Condition> ConditionsDGTREGIST_DGTEQUIVA = new List<Condition>();
            ConditionsDGTREGIST_DGTEQUIVA.Add(new Condition(TipoTablaBD.DGTREGIST + ".RegNumInt", TipoTablaBD.DGTEQUIVA + ".EQUVALDIA"));
            ConditionsDGTREGIST_DGTEQUIVA.Add(new Condition(((int)TipoPlataforma.ColegioGestores).ToString(), TipoTablaBD.DGTEQUIVA + ".EQUTIPPLA"));
            ConditionsDGTREGIST_DGTEQUIVA.Add(new Condition(((int)TipoEquivalencia.Registro).ToString(), TipoTablaBD.DGTEQUIVA + ".EQUTIPEQU"));
            Relation DGTREGIST_DGTEQUIVA = new Relation(TipoTablaBD.DGTREGIST, TipoTablaBD.DGTEQUIVA, RelationType.left, ConditionsDGTREGIST_DGTEQUIVA);
            this.RelationList.Add(DGTREGIST_DGTEQUIVA);

            // EXPNOTARA links to NOACODIGO through a left relation, so an expedient with no notary
            // office keeps its row and the office columns stay empty.
            List<Condition> ConditionsDGTEXPEDI_DGTNOTARA = new List<Condition>();
            ConditionsDGTEXPEDI_DGTNOTARA.Add(new Condition("DGTEXPEDI.EXPNOTARA", TipoTablaBD.DGTNOTARA + ".NOACODIGO"));
            Relation DGTEXPEDI_DGTNOTARA = new Relation(TipoTablaBD.DGTEXPEDI, TipoTablaBD.DGTNOTARA, RelationType.left, ConditionsDGTEXPEDI_DGTNOTARA);
            this.RelationList.Add(DGTEXPEDI_DGTNOTARA);



        }
    }
}
