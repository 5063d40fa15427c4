/*
 * Models one row of table DGTINFPRO as a serializable request, together with values read from
 * tables joined to it. Each private Field pairs a column name with a DbType, a source table and a
 * display label. Each public property exposes one Field and carries validator attributes. The
 * constructor fills the inherited RelationList with the joins that link DGTINFPRO to its protocol,
 * and through the protocol to the file, document, court, organism and other lookup tables. Four
 * child lists of EntTransmitenteRequest, EntPasivoRequest, EntBienRequest and
 * EntFicheroExtraRequest travel alongside the scalar fields.
 */
using System;
using Generic.Validation;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{

    /// <summary>
    /// Only the [DataMember] properties below are part of the data contract, so the private backing
    /// fields are read and written through the property accessors. DataContractSerializer creates
    /// instances without running this constructor or the field initializers, so a deserialized
    /// object holds only what the payload supplies.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntProtocoloInforme600Request : GenericModel
    {

        #region Campos

        /// <summary>
        /// Delegacion, Codigo and CodigoProtocolo are the only fields built with the eight-argument
        /// constructor. Each passes four boolean flags whose values differ from field to field, so
        /// copy the exact pattern when adding a column that needs them. INFDELEGA is also the
        /// delegation key in the conditions of rel1, rel5 and rel10.
        /// </summary>
        private Field _Delegacion = new Field("INFDELEGA", System.Data.DbType.String, "DGTINFPRO", "Delegación", false, true, false, true);
        /// <summary>
        /// Unlike most DGTINFPRO columns, this one is written table-qualified as
        /// DGTINFPRO.INFCODINT. Its third flag is true, while the other two long-form fields pass
        /// false there.
        /// </summary>
        private Field _Codigo = new Field("DGTINFPRO.INFCODINT", System.Data.DbType.Double, "DGTINFPRO", "Código", false, true, true, true);

        private Field _Referencia = new Field("INF600REF", System.Data.DbType.String, "DGTINFPRO", "Referencia");
        private Field _TipoImpuesto = new Field("INFLIQTIM", System.Data.DbType.Double, "DGTINFPRO", "Tipo Impuesto");

        private Field _CodigoDelegacionTerritorial = new Field("INFCODADM", System.Data.DbType.String, "DGTINFPRO", "Código Delegación Territorial");
        private Field _NombreDelegacionTerritorial = new Field("INFOFIDEL", System.Data.DbType.String, "DGTINFPRO", "Nombre Delegación Territorial");
        private Field _TipoDocumentoPublico = new Field("INFDOCPUB", System.Data.DbType.String, "DGTINFPRO", "Tipo Documento Publico");
        private Field _TipoExento = new Field("INFLIQEXE", System.Data.DbType.String, "DGTINFPRO", "Tipo Exento");
        private Field _CodigoExencion = new Field("INFLIQCEX", System.Data.DbType.String, "DGTINFPRO", "Codigo Exencion");
        private Field _LiquidacionComplementaria = new Field("INFLIQAUT", System.Data.DbType.String, "DGTINFPRO", "Liquidación Complementaria");
        private Field _NumeroPrimeraLiquidacion = new Field("INFAUT1AU", System.Data.DbType.String, "DGTINFPRO", "Nº1ª Liquidación");
        private Field _ImporteLiquidacion = new Field("INFAUTIMP", System.Data.DbType.Double, "DGTINFPRO", "Importe Ingresado");
        private Field _BaseImponible = new Field("INFBASIMP", System.Data.DbType.Double, "DGTINFPRO", "Base Imponible");
        private Field _Reduccion = new Field("INFLIQRED", System.Data.DbType.Double, "DGTINFPRO", "Reducción");
        private Field _BonificacionCuota = new Field("INFLIQBCU", System.Data.DbType.Double, "DGTINFPRO", "Bonificación Cuota");
        private Field _RecargoLiquidacion = new Field("INFLIQREC", System.Data.DbType.Double, "DGTINFPRO", "Recargo Liquidación");
        private Field _InteresesDemoraLiquidacion = new Field("INFLIQINT", System.Data.DbType.Double, "DGTINFPRO", "Intereses de demora");
        private Field _TotalAIngresar = new Field("INFLIQTOT", System.Data.DbType.Double, "DGTINFPRO", "Total a Ingresar");
        private Field _CodigoProtocolo = new Field("INFPROCOD", System.Data.DbType.Double, "DGTINFPRO", "Código Protocolo", false, false, false, true);
        private Field _Documento = new Field("INFDOCUMT", System.Data.DbType.String, "DGTINFPRO", "Documento");
        private Field _Porcentaje = new Field("INFPORDES", System.Data.DbType.Double, "DGTINFPRO", "Porcentaje");
        private Field _TipoOperacionJudicial = new Field("INFDOCJUD", System.Data.DbType.String, "DGTINFPRO", "Documentación Judicial");
        /// <summary>
        /// INFCODREG is the key for both register joins: rel5 matches it to DGTNOTREG.NOTREGID and
        /// rel10 matches it to DGTREGPRO.NOTREGID.
        /// </summary>
        private Field _CodigoRegistro = new Field("INFCODREG", System.Data.DbType.Int32, "DGTINFPRO", "Código Registro");
        private Field _NoSujetos = new Field("INFLIQSUJ", System.Data.DbType.String, "DGTINFPRO", "No Sujetos");
        private Field _CodigoConcepto = new Field("CONCODINT", System.Data.DbType.Int32, "DGTINFPRO", "Codigo Concepto");
        private Field _CodigoDesglose = new Field("DESCODINT", System.Data.DbType.Double, "DGTINFPRO", "Codigo Desglose");
        private Field _CodigoLiquidacion = new Field("INFLIQCOD", System.Data.DbType.String, "DGTINFPRO", "Código Liquidación");
        private Field _ReferenciaA9 = new Field("INFREFEA9", System.Data.DbType.String, "DGTINFPRO", "Referencia A9");
        private Field _FichaNotarial = new Field("INFFICNOT", System.Data.DbType.Int32, "DGTINFPRO", "Ficha Notarial");
        private Field _TipoDocumentoAdministrativo = new Field("INFDOCADM", System.Data.DbType.String, "DGTINFPRO", "Documento Administrativo");
        private Field _TipoTarifa = new Field("INFTIPTAR", System.Data.DbType.Int32, "DGTINFPRO", "Tipo Tarifa");
        private Field _CodigoTipoImpositivo = new Field("INFTIPIMT", System.Data.DbType.Int32, "DGTINFPRO", "Código Tipo Impositivo");

        /// <summary>
        /// These four columns hold one account number split into parts. The StringLengthValidator
        /// arguments on their properties are 4, 4, 2 and 10, which add up to 20 characters.
        /// </summary>
        private Field _NumeroCuentaEntidad = new Field("INGCTAENT", System.Data.DbType.String, "DGTINFPRO", "Numero CCC Entidad");
        private Field _NumeroCuentaOficina = new Field("INGCTAOFI", System.Data.DbType.String, "DGTINFPRO", "Numero CCC Oficina");
        private Field _NumeroCuentaControl = new Field("INGCTA_DC", System.Data.DbType.String, "DGTINFPRO", "Numero CCC Control");
        private Field _NumeroCuentaCuenta = new Field("INGCTACTA", System.Data.DbType.String, "DGTINFPRO", "Numero CCC Cuenta");
        private Field _CodigoEstadoPresentacion = new Field("INFCODEST", System.Data.DbType.Int16, "DGTINFPRO", "Código Estado Presentación");
        private Field _CodigoUsuarioPresentacion = new Field("INFUSU600", System.Data.DbType.Int32, "DGTINFPRO", "Código Usuario Presentación");
        private Field _IdentificadorExterno = new Field("INFIDEXTE", System.Data.DbType.String, "DGTINFPRO", "Identificador Externo");
        private Field _ExpedienteExterno = new Field("INFEXPEXT", System.Data.DbType.String, "DGTINFPRO", "Expediente Externo");
        private Field _FechaSolicitud = new Field("INFFECSOL", System.Data.DbType.DateTime, "DGTINFPRO", "Fecha Solicitud");
        private Field _FechaRecepcion = new Field("INFFECREC", System.Data.DbType.DateTime, "DGTINFPRO", "Fecha Recepción");
        private Field _MotivoError = new Field("INFMOTERR", System.Data.DbType.String, "DGTINFPRO", "Motivo Error");
        private Field _FechaLiquidacionComplementaria = new Field("INFAUTFEC", System.Data.DbType.DateTime, "DGTINFPRO", "Fecha Liquidación Complementaria");
        private Field _CodigoOficinaLiquidadora = new Field("INFCODOFI", System.Data.DbType.String, "DGTINFPRO", "Código Oficina Liquidadora");
        /// <summary>
        /// INFOFILIQ is the text that rel11 matches against DGTOFILIQ.OLINOMBRE, so this name, not
        /// a code, decides which office row is joined.
        /// </summary>
        private Field _OficinaLiquidadora = new Field("INFOFILIQ", System.Data.DbType.String, "DGTINFPRO", "Oficina Liquidadora");

        /// <summary>
        /// The child collections start as empty lists, so code on a newly built request can add to
        /// them without a null check. Their setters accept any list, including null.
        /// </summary>
        private System.Collections.Generic.List<EntTransmitenteRequest> _Transmitentes = new System.Collections.Generic.List<EntTransmitenteRequest>();
        private System.Collections.Generic.List<EntPasivoRequest> _Pasivos = new System.Collections.Generic.List<EntPasivoRequest>();
        private System.Collections.Generic.List<EntBienRequest> _Bienes = new System.Collections.Generic.List<EntBienRequest>();
        private System.Collections.Generic.List<EntFicheroExtraRequest> _FicherosExtra = new System.Collections.Generic.List<EntFicheroExtraRequest>();

        /// <summary>
        /// From here on, most fields name columns of other tables rather than DGTINFPRO. Each of
        /// those tables appears in one of the constructor's relations, and that relation is what
        /// ties its row to a DGTINFPRO row.
        /// </summary>
        private Field _NumeroProtocolo = new Field("PRONUMPRO", System.Data.DbType.String, "DGTPROTOC", "Número Protocolo");
        private Field _NumeroExpediente = new Field("EXPNUMEXP", System.Data.DbType.String, "DGTEXPEDI", "Número Expediente");
        /// <summary>
        /// string.Format produces the qualified name DGTEXPEDI.EXPCODINT. The qualification matters
        /// because rel5 shows that DGTNOTREG has an EXPCODINT column as well.
        /// </summary>
        private Field _CodigoExpediente = new Field(string.Format("{0}.{1}", "DGTEXPEDI", "EXPCODINT"), System.Data.DbType.Decimal, "DGTEXPEDI", "Código Expediente");
        /// <summary>
        /// The notary columns name their table through TipoTablaBD.DGTNOTARI, the same constant
        /// rel4 joins on, so the field and the relation always refer to one table name.
        /// </summary>
        private Field _NombreNotario = new Field("NOTNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTNOTARI, "Nombre Notario");
        private Field _NIFNotario = new Field("NOTNUMNIF", System.Data.DbType.String, TipoTablaBD.DGTNOTARI, "NIF Notario");
        private Field _FechaEscritura = new Field("PROFECESC", System.Data.DbType.DateTime, "DGTPROTOC", "Fecha Escritura Protocolo");
        /// <summary>
        /// These three register-office columns are qualified with the TipoTablaBD.DGTREGIST
        /// constant. That table is reached only through DGTNOTREG (rel5) and then rel6.
        /// </summary>
        private Field _NumeroOficinaRegistro = new Field(string.Format("{0}.{1}", TipoTablaBD.DGTREGIST, "REGNUMREG"), System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Numero Oficina Registro");
        private Field _NombreOficinaRegistro = new Field(string.Format("{0}.{1}", TipoTablaBD.DGTREGIST, "REGNOMBRE"), System.Data.DbType.String, TipoTablaBD.DGTREGIST, "Nombre Oficina Registro");
        private Field _CodigoOficinaRegistro = new Field(string.Format("{0}.{1}", TipoTablaBD.DGTREGIST, "REGNUMINT"), System.Data.DbType.Int32, TipoTablaBD.DGTREGIST, "Nombre Oficina Registro");
        /// <summary>
        /// Comes from DGTHACPRO through rel7. The condition of rel7 restricts the join to the row
        /// with the latest HACFECLIM for the protocol.
        /// </summary>
        private Field _FechaLimiteHacienda = new Field("HACFECLIM", System.Data.DbType.DateTime, "DGTHACPRO", "Fecha Límite Hacienda");
        private Field _EstadoExpediente = new Field("EXPESTAT", System.Data.DbType.String, "DGTEXPEDI", "Estado Expediente");
        private Field _Juzgado = new Field("JUZNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTJUZGAD, "Juzgado");
        private Field _OrganismoOficial = new Field("ORGNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTORGOFI, "Organismo Oficial");
        /// <summary>
        /// NOTTASIMT is read from DGTNOTREG, which rel5 left-joins on register, delegation and file
        /// code.
        /// </summary>
        private Field _ImporteTasacion = new Field("NOTTASIMT", System.Data.DbType.Decimal, "DGTNOTREG", "Importe tasación");
        /// <summary>
        /// REGCODINT is read from the DGTREGPRO row that rel10 matches on delegation, register code
        /// and protocol code.
        /// </summary>
        private Field _CodigoProtocoloRegistro = new Field("REGCODINT", System.Data.DbType.Decimal, "DGTREGPRO", "Código Protocolo Registro");
        private Field _CodigoProcedencia = new Field("EXPPROCOD", System.Data.DbType.Int32, "DGTEXPEDI", "Código Procedencia Expediente");
        /// <summary>
        /// Read from the notary table that rel4 joins from the file.
        /// </summary>
        private Field _CodigoSkynetNotario = new Field("NOTCODSKY", System.Data.DbType.Int32, TipoTablaBD.DGTNOTARI, "Código Skynet Notario");
        /// <summary>
        /// Filled through rel11, which joins DGTOFILIQ by office name.
        /// </summary>
        private Field _CodigoInternoOficinaLiquidadora = new Field("OLICODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTOFILIQ, "Código Interno Oficina Liquidadora");
        /// <summary>
        /// Unlike every other field here, the table argument is string.Empty, and no relation in
        /// the constructor names a table for INFCUOTA.
        /// </summary>
        private Field _Cuota = new Field("INFCUOTA", System.Data.DbType.Decimal, string.Empty, "Cuota");
        #endregion

        /// <summary>
        /// Adds eleven relations: the first three are inner and the other eight are left. Each
        /// relation comes after the one that brings in the table its conditions read from.
        /// DGTPROTOC enters through rel1 before rel2, rel3, rel8 and rel9 use it. DGTEXPEDI enters
        /// through rel2 before rel4 and rel5 use it. DGTNOTREG enters through rel5 before rel6 uses
        /// it.
        /// </summary>
        public EntProtocoloInforme600Request()
        {

            #region s Relaciones
            // The report row is matched to its protocol on both protocol code and delegation, so
            // the same protocol code under another delegation does not match.
            System.Collections.Generic.List<Condition> Condit = new System.Collections.Generic.List<Condition>();
            Condit.Add(new Condition("DGTINFPRO.INFPROCOD", "DGTPROTOC.PROCODINT"));
            Condit.Add(new Condition("DGTINFPRO.INFDELEGA", "DGTPROTOC.PRODELEGA"));

            // As an Inner relation, a DGTINFPRO row whose protocol code and delegation find no
            // DGTPROTOC row drops out of the joined result.
            Relation rel = new Relation("DGTINFPRO", "DGTPROTOC", RelationType.Inner, Condit);
            this.RelationList.Add(rel);


            System.Collections.Generic.List<Condition> Condit2 = new System.Collections.Generic.List<Condition>();
            // The file is found through the protocol's PROEXPCOD, again within the same
            // delegation.
            Condit2.Add(new Condition("DGTPROTOC.PROEXPCOD", "DGTEXPEDI.EXPCODINT"));
            Condit2.Add(new Condition("DGTPROTOC.PRODELEGA", "DGTEXPEDI.EXPDELEGA"));

            Relation rel2 = new Relation("DGTPROTOC", "DGTEXPEDI", RelationType.Inner, Condit2);
            this.RelationList.Add(rel2);

            System.Collections.Generic.List<Condition> Condit3 = new System.Collections.Generic.List<Condition>();
            // The document lookup matches on the code alone, with no delegation condition, and it
            // is inner like rel1 and rel2.
            Condit3.Add(new Condition("DGTPROTOC.PRODOCCOD", TipoTablaBD.DGTDOCUMT + ".DOCCODIGO"));

            Relation rel3 = new Relation("DGTPROTOC", TipoTablaBD.DGTDOCUMT, RelationType.Inner, Condit3);
            this.RelationList.Add(rel3);

            System.Collections.Generic.List<Condition> Condit4 = new System.Collections.Generic.List<Condition>();
            // Left relation: a file without a notary keeps its row, and the notary fields come
            // back without values.
            Condit4.Add(new Condition("DGTEXPEDI.ExpNotari", TipoTablaBD.DGTNOTARI + ".NotCodigo"));

            Relation rel4 = new Relation("DGTEXPEDI", TipoTablaBD.DGTNOTARI, RelationType.Left, Condit4);
            this.RelationList.Add(rel4);

            System.Collections.Generic.List<Condition> Condit5 = new System.Collections.Generic.List<Condition>();
            // The third condition reads DGTEXPEDI.EXPCODINT, so this relation depends on rel2
            // having joined DGTEXPEDI first. All three keys (register, delegation and file) must
            // agree for a DGTNOTREG row to attach.
            Condit5.Add(new Condition("DGTINFPRO.INFCODREG", "DGTNOTREG.NOTREGID"));
            Condit5.Add(new Condition("DGTINFPRO.INFDELEGA", "DGTNOTREG.DELEGA"));
            Condit5.Add(new Condition("DGTEXPEDI.EXPCODINT", "DGTNOTREG.EXPCODINT"));

            Relation rel5 = new Relation("DGTINFPRO", "DGTNOTREG", RelationType.Left, Condit5);
            this.RelationList.Add(rel5);

            System.Collections.Generic.List<Condition> Condit6 = new System.Collections.Generic.List<Condition>();
            // Chained on DGTNOTREG. The register office fields get values only when rel5 found a
            // DGTNOTREG row and its NOTCODREG equals REGNUMINT.
            Condit6.Add(new Condition("DGTNOTREG.NOTCODREG", TipoTablaBD.DGTREGIST + ".REGNUMINT"));

            Relation rel6 = new Relation("DGTNOTREG", TipoTablaBD.DGTREGIST, RelationType.Left, Condit6);
            this.RelationList.Add(rel6);

            System.Collections.Generic.List<Condition> Condit7 = new System.Collections.Generic.List<Condition>();
            // The second argument carries more SQL than a column name. Besides matching PROCODINT,
            // it keeps only the DGTHACPRO row whose HACFECLIM equals the maximum for that
            // protocol. For a protocol with limit dates D1 earlier than D2, only the D2 row joins,
            // so the report row is not repeated once per date. Two rows that share the maximum
            // date would both join.
            Condit7.Add(new Condition("DGTINFPRO.INFPROCOD", "DGTHACPRO.PROCODINT AND DGTHACPRO.HACFECLIM = (SELECT MAX(HMAX.HACFECLIM) FROM DGTHACPRO HMAX WHERE HMAX.PROCODINT = DGTHACPRO.PROCODINT)"));

            Relation rel7 = new Relation("DGTINFPRO", "DGTHACPRO", RelationType.Left, Condit7);
            this.RelationList.Add(rel7);

            System.Collections.Generic.List<Condition> Condit8 = new System.Collections.Generic.List<Condition>();
            // Left relation from the protocol to the court table, so protocols with no court still
            // appear and Juzgado stays empty.
            Condit8.Add(new Condition("DGTPROTOC.PROCODJUZ", TipoTablaBD.DGTJUZGAD + ".JUZNUMINT"));

            Relation rel8 = new Relation("DGTPROTOC", TipoTablaBD.DGTJUZGAD, RelationType.Left, Condit8);
            this.RelationList.Add(rel8);

            System.Collections.Generic.List<Condition> Condit9 = new System.Collections.Generic.List<Condition>();
            // Left relation from the protocol to the official organism table, which feeds
            // OrganismoOficial.
            Condit9.Add(new Condition("DGTPROTOC.PROCODORG", TipoTablaBD.DGTORGOFI + ".ORGCODIGO"));

            Relation rel9 = new Relation("DGTPROTOC", TipoTablaBD.DGTORGOFI, RelationType.Left, Condit9);
            this.RelationList.Add(rel9);

            System.Collections.Generic.List<Condition> Condit10 = new System.Collections.Generic.List<Condition>();
            // string.Format builds the same qualified names the literal conditions above use, for
            // example DGTINFPRO.INFDELEGA on the left and DGTREGPRO.REGDELEGA on the right.
            Condit10.Add(new Condition(string.Format("{0}.{1}", "DGTINFPRO", "INFDELEGA"), string.Format("{0}.{1}", "DGTREGPRO", "REGDELEGA")));
            Condit10.Add(new Condition(string.Format("{0}.{1}", "DGTINFPRO", "INFCODREG"), string.Format("{0}.{1}", "DGTREGPRO", "NOTREGID")));
            Condit10.Add(new Condition(string.Format("{0}.{1}", "DGTINFPRO", "INFPROCOD"), string.Format("{0}.{1}", "DGTREGPRO", "PROCODINT")));

            Relation rel10 = new Relation("DGTINFPRO", "DGTREGPRO", RelationType.Left, Condit10);
            this.RelationList.Add(rel10);

            System.Collections.Generic.List<Condition> Condit11 = new System.Collections.Generic.List<Condition>();
            // Matches on the stored office name text rather than a code. A name with no exact
            // match in OLINOMBRE leaves CodigoInternoOficinaLiquidadora without a value.
            Condit11.Add(new Condition("DGTINFPRO.INFOFILIQ", TipoTablaBD.DGTOFILIQ + ".OLINOMBRE"));

            Relation rel11 = new Relation("DGTINFPRO", TipoTablaBD.DGTOFILIQ, RelationType.Left, Condit11);
            this.RelationList.Add(rel11);



            #endregion
        }
        #region Delegacion

        /// <summary>
        /// IsBranchProperty appears only on this property. Its column, INFDELEGA, is the delegation
        /// key that the protocol, register and register-protocol joins condition on.
        /// </summary>
        [DataMember, IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        #endregion

        #region Codigo

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        #endregion

        #region Referencia

        [DataMember(), StringLengthValidator(30)]
        public Field Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        #endregion

        [DataMember(), IsNumericValidator]
        public Field TipoImpuesto
        {
            get { return _TipoImpuesto; }
            set { _TipoImpuesto = value; }
        }


        #region CodigoConcepto

        [DataMember(), IsNumericValidator]
        public Field CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }

        #endregion


        #region CodigoDelegacionTerritorial

        [DataMember()]
        [StringLengthValidator(20)]
        public Field CodigoDelegacionTerritorial
        {
            get { return _CodigoDelegacionTerritorial; }
            set { _CodigoDelegacionTerritorial = value; }
        }

        #endregion

        #region Codigo de Liquidacion

        [DataMember()]
        [StringLengthValidator(15)]
        public Field CodigoLiquidacion
        {
            get { return _CodigoLiquidacion; }
            set { _CodigoLiquidacion = value; }
        }

        #endregion

        #region NombreDelegacionTerritorial

        [DataMember()]
        [StringLengthValidator(25)]
        public Field NombreDelegacionTerritorial
        {
            get { return _NombreDelegacionTerritorial; }
            set { _NombreDelegacionTerritorial = value; }
        }

        #endregion

        #region TipoDocumentoPublico

        [DataMember()]
        [StringLengthValidator(1)]
        public Field TipoDocumentoPublico
        {
            get { return _TipoDocumentoPublico; }
            set { _TipoDocumentoPublico = value; }
        }

        #endregion

        #region TipoExento

        [DataMember()]
        [StringLengthValidator(1)]
        public Field TipoExento
        {
            get { return _TipoExento; }
            set { _TipoExento = value; }
        }

        #endregion

        #region CodigoExencion

        [DataMember()]
        [StringLengthValidator(15)]
        public Field CodigoExencion
        {
            get { return _CodigoExencion; }
            set { _CodigoExencion = value; }
        }

        #endregion

        #region LiquidacionComplementaria

        [DataMember()]
        [StringLengthValidator(1)]
        public Field LiquidacionComplementaria
        {
            get { return _LiquidacionComplementaria; }
            set { _LiquidacionComplementaria = value; }
        }

        #endregion

        #region NumeroPrimeraLiquidacion

        [DataMember()]
        [StringLengthValidator(14)]
        public Field NumeroPrimeraLiquidacion
        {
            get { return _NumeroPrimeraLiquidacion; }
            set { _NumeroPrimeraLiquidacion = value; }
        }

        #endregion

        #region ImporteLiquidacion

        [DataMember(), IsNumericValidator()]
        public Field ImporteLiquidacion
        {
            get { return _ImporteLiquidacion; }
            set { _ImporteLiquidacion = value; }
        }

        #endregion

        #region BaseImponible

        [DataMember(), IsNumericValidator]
        public Field BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        #endregion

        #region Reduccion

        [DataMember(), IsNumericValidator()]
        public Field Reduccion
        {
            get { return _Reduccion; }
            set { _Reduccion = value; }
        }

        #endregion

        #region BonificacionCuota

        [DataMember(), IsNumericValidator]
        public Field BonificacionCuota
        {
            get { return _BonificacionCuota; }
            set { _BonificacionCuota = value; }
        }

        #endregion

        #region RecargoLiquidacion

        [DataMember(), IsNumericValidator]
        public Field RecargoLiquidacion
        {
            get { return _RecargoLiquidacion; }
            set { _RecargoLiquidacion = value; }
        }

        #endregion

        #region InteresesDemoraLiquidacion

        [DataMember(), IsNumericValidator()]
        public Field InteresesDemoraLiquidacion
        {
            get { return _InteresesDemoraLiquidacion; }
            set { _InteresesDemoraLiquidacion = value; }
        }

        #endregion

        #region TotalAIngresar

        [DataMember(), IsNumericValidator()]
        public Field TotalAIngresar
        {
            get { return _TotalAIngresar; }
            set { _TotalAIngresar = value; }
        }

        #endregion

        #region CodigoProtocolo

        /// <summary>
        /// This is the only property marked with RequiredFieldValidator. INFPROCOD is the DGTINFPRO
        /// column that links the row to DGTPROTOC in rel1, to DGTHACPRO in rel7 and to DGTREGPRO in
        /// rel10.
        /// </summary>
        [DataMember(), IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        #endregion

        #region Documento

        [DataMember(), StringLengthValidator(50)]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        #endregion

        #region Porcentaje

        [DataMember(), IsNumericValidator]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        #endregion

        #region ReferenciaA9

        [DataMember()]
        [StringLengthValidator(50)]
        public Field ReferenciaA9
        {
            get { return _ReferenciaA9; }
            set { _ReferenciaA9 = value; }
        }

        #endregion

        #region FichaNotarial

        [DataMember()]
        [IsNumericValidator()]
        public Field FichaNotarial
        {
            get { return _FichaNotarial; }
            set { _FichaNotarial = value; }
        }

        #endregion

        #region TipoDocumentoAdministrativo

        [DataMember()]
        [StringLengthValidator(1)]
        public Field TipoDocumentoAdministrativo
        {
            get { return _TipoDocumentoAdministrativo; }
            set { _TipoDocumentoAdministrativo = value; }
        }

        #endregion

        #region TipoTarifa

        [DataMember()]
        [IsNumericValidator()]
        public Field TipoTarifa
        {
            get { return _TipoTarifa; }
            set { _TipoTarifa = value; }
        }

        #endregion

        #region CodigoTipoImpositivo
        [DataMember, IsNumericValidator()]
        public Field CodigoTipoImpositivo
        {
            get { return _CodigoTipoImpositivo; }
            set { _CodigoTipoImpositivo = value; }
        }
        #endregion CodigoTipoImpositivo

        #region Pasivos

        /// <summary>
        /// The getter returns the backing list itself, so callers add items in place. Calling the
        /// setter replaces the whole list.
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.List<EntPasivoRequest> Pasivos
        {
            get { return _Pasivos; }
            set { _Pasivos = value; }
        }

        #endregion

        #region Transmitentes

        /// <summary>
        /// Same contract as Pasivos: the getter returns the backing list, which starts empty, and
        /// the setter replaces it.
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.List<EntTransmitenteRequest> Transmitentes
        {
            get { return _Transmitentes; }
            set { _Transmitentes = value; }
        }

        #endregion

        #region Bienes

        /// <summary>
        /// Same contract as Pasivos: the getter returns the backing list, which starts empty, and
        /// the setter replaces it.
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.List<EntBienRequest> Bienes
        {
            get { return _Bienes; }
            set { _Bienes = value; }
        }

        #endregion

        #region FicherosExtra

        /// <summary>
        /// Same contract as Pasivos: the getter returns the backing list, which starts empty, and
        /// the setter replaces it.
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.List<EntFicheroExtraRequest> FicherosExtra
        {
            get { return _FicherosExtra; }
            set { _FicherosExtra = value; }
        }

        #endregion

        #region TipoOperacionJudicial

        [DataMember()]
        [StringLengthValidator(1)]
        public Field TipoOperacionJudicial
        {
            get { return _TipoOperacionJudicial; }
            set { _TipoOperacionJudicial = value; }
        }

        #endregion

        #region NumeroCuentaEntidad

        /// <summary>
        /// First of the four account parts. Together with NumeroCuentaOficina, NumeroCuentaControl
        /// and NumeroCuentaCuenta it forms one account number.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(4)]
        public Field NumeroCuentaEntidad
        {
            get { return _NumeroCuentaEntidad; }
            set { _NumeroCuentaEntidad = value; }
        }

        #endregion

        #region NumeroCuentaOficina

        [DataMember()]
        [StringLengthValidator(4)]
        public Field NumeroCuentaOficina
        {
            get { return _NumeroCuentaOficina; }
            set { _NumeroCuentaOficina = value; }
        }

        #endregion

        #region NumeroCuentaControl

        [DataMember()]
        [StringLengthValidator(2)]
        public Field NumeroCuentaControl
        {
            get { return _NumeroCuentaControl; }
            set { _NumeroCuentaControl = value; }
        }

        #endregion

        #region NumeroCuentaCuenta

        [DataMember()]
        [StringLengthValidator(10)]
        public Field NumeroCuentaCuenta
        {
            get { return _NumeroCuentaCuenta; }
            set { _NumeroCuentaCuenta = value; }
        }

        #endregion

        #region NumeroProtocolo

        [DataMember()]
        [StringLengthValidator(20)]
        public Field NumeroProtocolo
        {
            get { return _NumeroProtocolo; }
            set { _NumeroProtocolo = value; }
        }

        #endregion

        #region NumeroExpediente

        [DataMember()]
        [StringLengthValidator(20)]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        #endregion

        #region Datos Notario

        [DataMember()]
        public Field NombreNotario
        {
            get { return _NombreNotario; }
            set { _NombreNotario = value; }
        }

        [DataMember()]
        public Field NIFNotario
        {
            get { return _NIFNotario; }
            set { _NIFNotario = value; }
        }

        #endregion Datos Notario

        #region FechaEscritura

        /// <summary>
        /// PROFECESC comes from the protocol row joined by rel1. DateFormatValidator is the check
        /// used on each DateTime column exposed here.
        /// </summary>
        [DataMember()]
        [DateFormatValidator()]
        public Field FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        #endregion

        #region CodigExpediente

        /// <summary>
        /// Decimal column on DGTEXPEDI, checked with IsNumericValidator. Its qualified name keeps
        /// it apart from DGTNOTREG.EXPCODINT.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        #endregion

        #region Oficina Registro Información Complementaria

        /// <summary>
        /// The three register properties in this region carry no validators. Two of them come from
        /// DGTREGIST through rel5 and rel6, and CodigoRegistro is the DGTINFPRO key those joins
        /// start from.
        /// </summary>
        [DataMember()]
        public Field NumeroOficinaRegistro
        {
            get { return _NumeroOficinaRegistro; }
            set { _NumeroOficinaRegistro = value; }
        }
        [DataMember()]
        public Field NombreOficinaRegistro
        {
            get { return _NombreOficinaRegistro; }
            set { _NombreOficinaRegistro = value; }
        }
        [DataMember()]
        public Field CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }

        #endregion Oficina Registro Información Complementaria

        #region Datos para buscar protocolo
        [DataMember]
        public Field CodigoDesglose
        {
            get { return _CodigoDesglose; }
            set { _CodigoDesglose = value; }
        }
        [DataMember]
        public Field NoSujetos
        {
            get { return _NoSujetos; }
            set { _NoSujetos = value; }
        }
        #endregion

        #region Datos para Protocolo

        /// <summary>
        /// Holds the latest HACFECLIM for the protocol, because rel7 joins only the maximum-date
        /// row.
        /// </summary>
        [DataMember]
        public Field FechaLimiteHacienda
        {
            get { return _FechaLimiteHacienda; }
            set { _FechaLimiteHacienda = value; }
        }

        /// <summary>
        /// EXPESTAT is read from the file joined by rel2, and its length check is 25.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(25)]
        public Field EstadoExpediente
        {
            get { return _EstadoExpediente; }
            set { _EstadoExpediente = value; }
        }

        /// <summary>
        /// Filled from the court table through the left relation rel8 on DGTPROTOC.PROCODJUZ.
        /// </summary>
        [DataMember]
        public Field Juzgado
        {
            get { return _Juzgado; }
            set { _Juzgado = value; }
        }
        /// <summary>
        /// Filled from the official organism table through the left relation rel9 on
        /// DGTPROTOC.PROCODORG.
        /// </summary>
        [DataMember]
        public Field OrganismoOficial
        {
            get { return _OrganismoOficial; }
            set { _OrganismoOficial = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field ImporteTasacion
        {
            get { return _ImporteTasacion; }
            set { _ImporteTasacion = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field CodigoProtocoloRegistro
        {
            get { return _CodigoProtocoloRegistro; }
            set { _CodigoProtocoloRegistro = value; }
        }

        /// <summary>
        /// REGNUMINT from DGTREGIST, the same column rel6 matches DGTNOTREG.NOTCODREG against.
        /// </summary>
        [DataMember]
        public Field CodigoOficinaRegistro
        {
            get { return _CodigoOficinaRegistro; }
            set { _CodigoOficinaRegistro = value; }
        }

        #endregion Datos para Protocolo

        /// <summary>
        /// No validator is attached, and the backing Field names no table.
        /// </summary>
        [DataMember]
        public Field Cuota
        {
            get { return _Cuota; }
            set { _Cuota = value; }
        }

        /// <summary>
        /// The backing column is declared as Int16, the narrowest numeric DbType in this class.
        /// </summary>
        [DataMember, IsNumericValidator()]
        public Field CodigoEstadoPresentacion
        {
            get { return _CodigoEstadoPresentacion; }
            set { _CodigoEstadoPresentacion = value; }

        }
        [DataMember, IsNumericValidator]
        public Field CodigoUsuarioPresentacion
        {
            get { return _CodigoUsuarioPresentacion; }
            set { _CodigoUsuarioPresentacion = value; }
        }
        [DataMember, StringLengthValidator(20)]
        public Field IdentificadorExterno
        {
            get { return _IdentificadorExterno; }
            set { _IdentificadorExterno = value; }
        }
        [DataMember, StringLengthValidator(27)]
        public Field ExpedienteExterno
        {
            get { return _ExpedienteExterno; }
            set { _ExpedienteExterno = value; }
        }
        [DataMember, DateFormatValidator]
        public Field FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }
        [DataMember, DateFormatValidator]
        public Field FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }
        /// <summary>
        /// At 500, this is the largest StringLengthValidator argument in the class.
        /// </summary>
        [DataMember, StringLengthValidator(500)]
        public Field MotivoError
        {
            get { return _MotivoError; }
            set { _MotivoError = value; }
        }
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember, DateFormatValidator]
        public Field FechaLiquidacionComplementaria
        {
            get { return _FechaLiquidacionComplementaria; }
            set { _FechaLiquidacionComplementaria = value; }
        }
        [DataMember, StringLengthValidator(20)]
        public Field CodigoOficinaLiquidadora
        {
            get { return _CodigoOficinaLiquidadora; }
            set { _CodigoOficinaLiquidadora = value; }
        }
        /// <summary>
        /// The value stored here is also the join key of rel11. Changing the stored name changes
        /// which DGTOFILIQ row, if any, supplies CodigoInternoOficinaLiquidadora.
        /// </summary>
        [DataMember, StringLengthValidator(100)]
        public Field OficinaLiquidadora
        {
            get { return _OficinaLiquidadora; }
            set { _OficinaLiquidadora = value; }
        }
        [DataMember]
        public Field CodigoSkynetNotario
        {
            get { return _CodigoSkynetNotario; }
            set { _CodigoSkynetNotario = value; }
        }
        /// <summary>
        /// Comes from DGTOFILIQ through the name-based rel11, so it has a value only when
        /// OficinaLiquidadora matches an office name exactly.
        /// </summary>
        [DataMember]
        public Field CodigoInternoOficinaLiquidadora
        {
            get { return _CodigoInternoOficinaLiquidadora; }
            set { _CodigoInternoOficinaLiquidadora = value; }
        }
    }
}
