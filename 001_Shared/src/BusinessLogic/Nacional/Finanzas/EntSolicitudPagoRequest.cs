/*
 * Describes one payment request row as a set of column-mapped Field objects on the base
 * GenericModel, plus the joins needed to read names from related tables. Every Field is built by
 * its initializer before the constructor body runs. The constructor then turns on auditing and
 * registers five relations off the request table, three of them to the same employee table under
 * different aliases. The name fields near the end read through those aliases and through the
 * origin and company tables, so each depends on its relation staying in RelationList under the
 * same alias. GenerarSFTraspaso is the only public property that is not a Field and not part of
 * the data contract.
 */
#region Using

using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Data;
using Generic.Validation;
using System.Runtime.Serialization;
using System.Collections.Generic;

#endregion Using


namespace Shared.BusinessLogic.Nacional.Finanzas
{

    [Serializable]
    [DataContract]
    public class EntSolicitudPagoRequest : GenericModel
    {

        /// <summary>
        /// Sets up auditing and the join list. Instance field initializers have already run, so
        /// CodigoEstado is a live Field here and its own Auditar flag can be set directly. The
        /// model-level flag and that field's flag are separate settings. DataContractSerializer
        /// does not run constructors, so on a deserialized copy these flags and relations exist
        /// only if the base type's serialized state carries them.
        /// </summary>
        public EntSolicitudPagoRequest()
        {
            this.Auditar = true;
            this.CodigoEstado.Auditar = true;

            // Each Condition pairs a request column with a target column, both written as table or
            // alias, a dot, then the column. Here the first side is the request table's name
            // followed by .SOPUSUSOL, and the second is EMLSOL.EmlCodUsu.
            List<Condition> conditionsSolicitante = new List<Condition>();
            conditionsSolicitante.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTSOLPAG, "SOPUSUSOL"), string.Format("{0}.{1}", "EMLSOL", "EmlCodUsu")));
            // Every relation in this constructor except the optional authorizer and validator ones
            // is an inner join. A request with no matching row in an inner-joined table drops out
            // of the results entirely, rather than coming back with empty names.
            Relation relationSolicitante = new Relation(Shared.Tipos.TipoTablaBD.DGTSOLPAG, string.Format("{0} EMLSOL", Shared.Tipos.TipoTablaBD.INTEMPLEA), RelationType.Inner, conditionsSolicitante);
            // The alias EMLSOL given to the employee table is the one the UsuarioSolicitante
            // expression reads from. Renaming it on only one side leaves the select list pointing
            // at an alias the query does not define.
            this.RelationList.Add(relationSolicitante);

            // The employee table is joined a second time under EMLAUT so the authorizer's name is
            // read independently of the requester's. A single alias could not match two different
            // user codes in the same row.
            List<Condition> conditionsAutorizante = new List<Condition>();
            conditionsAutorizante.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTSOLPAG, "SOPUSUAUT"), string.Format("{0}.{1}", "EMLAUT", "EmlCodUsu")));
            // A left join keeps requests whose SOPUSUAUT matches no employee, and for those rows
            // every EMLAUT column comes back null.
            Relation relationAutorizante = new Relation(Shared.Tipos.TipoTablaBD.DGTSOLPAG, string.Format("{0} EMLAUT", Shared.Tipos.TipoTablaBD.INTEMPLEA), RelationType.Left, conditionsAutorizante);
            this.RelationList.Add(relationAutorizante);

            // Same pattern for SOPUSUVAL under the alias EMLVAL, also a left join, so a request
            // with no matching validator stays in the results.
            List<Condition> conditionsValidador = new List<Condition>();
            conditionsValidador.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTSOLPAG, "SOPUSUVAL"), string.Format("{0}.{1}", "EMLVAL", "EmlCodUsu")));
            Relation relationValidador = new Relation(Shared.Tipos.TipoTablaBD.DGTSOLPAG, string.Format("{0} EMLVAL", Shared.Tipos.TipoTablaBD.INTEMPLEA), RelationType.Left, conditionsValidador);
            this.RelationList.Add(relationValidador);

            // Joins the origin table on SOPCODPRO = PROCODIGO. Procedencia reads PRONOMBRE through
            // this join, using the table name itself rather than an alias.
            List<Condition> conditionsProcedencia = new List<Condition>();
            conditionsProcedencia.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTSOLPAG, "SOPCODPRO"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation relationProcedencia = new Relation(Shared.Tipos.TipoTablaBD.DGTSOLPAG, Shared.Tipos.TipoTablaBD.DGTPROCED, RelationType.Inner, conditionsProcedencia);
            this.RelationList.Add(relationProcedencia);

            // Joins the company table on SOPCODEMP = EMPCODIGO, which is where the Empresa field's
            // EmpNombre comes from.
            List<Condition> conditionsempresa = new List<Condition>();
            conditionsempresa.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTSOLPAG, "SOPCODEMP"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTEMPRES, "EMPCODIGO")));
            Relation relationEmpresas = new Relation(Shared.Tipos.TipoTablaBD.DGTSOLPAG, Shared.Tipos.TipoTablaBD.INTEMPRES, RelationType.Inner, conditionsempresa);
            this.RelationList.Add(relationEmpresas);
        }

        [DataMember]
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        
        /// <summary>
        /// This is the only Field built with its first four flags all true. Every other column
        /// passes false for the first three, so this argument pattern is what sets SOPCODIGO apart
        /// from the rest of the model.
        /// </summary>
        private Field _Codigo = new Field("SOPCODIGO", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código", true, true, true, true);

        /// <summary>
        /// Delegacion is the only property marked IsBranchProperty. Its length validator argument
        /// of 3 is the smallest in the class, shared only with Tipo60X.
        /// </summary>
        [DataMember]
        [Generic.Validation.StringLengthValidator(3)]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }
        
        private Field _Delegacion = new Field("SOPDELEGA", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Delegación", false, false, false, true);

        /// <summary>
        /// Holds the SOPCODEMP value that the company join matches against EMPCODIGO. Unlike the
        /// other numeric codes it carries no IsNumericValidator, and Codigo is the only other one
        /// without it.
        /// </summary>
        [DataMember]
        public Field CodigoEmpresaSolicitud
        {
            get { return this._CodigoEmpresaSolicitud; }
            set { this._CodigoEmpresaSolicitud = value; }
        }

        private Field _CodigoEmpresaSolicitud = new Field("SOPCODEMP", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Empresa", false, false, false, true);

        /// <summary>
        /// SOPCODPRO is the left side of the origin join added in the constructor, so the value
        /// stored here decides which PRONOMBRE appears in Procedencia.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return this._CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }

        private Field _CodigoProcedencia = new Field("SOPCODPRO", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Procedencia", false, false, false, true);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoExpediente
        {
            get { return this._CodigoExpediente; }
            set { this._CodigoExpediente = value; }
        }

        private Field _CodigoExpediente = new Field("SOPCODEXP", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Expediente", false, false, false, true);

        /// <summary>
        /// NumeroExpediente is a string column with a validator argument of 30, kept apart from the
        /// Int32 CodigoExpediente. Nothing in this class ties the two values together.
        /// </summary>
        [DataMember]
        [StringLengthValidator(30)]
        public Field NumeroExpediente
        {
            get { return this._NumeroExpediente; }
            set { this._NumeroExpediente = value; }
        }

        private Field _NumeroExpediente = new Field("SOPNUMEXP", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Número Expediente", false, false, false, true);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoProtocolo
        {
            get { return this._CodigoProtocolo; }
            set { this._CodigoProtocolo = value; }
        }

        /// <summary>
        /// The fourth Field flag is true only for SOPCODIGO, SOPDELEGA, SOPCODEMP, SOPCODPRO,
        /// SOPCODEXP, SOPNUMEXP, SOPCODTIP, SOPCODMET, SOPTOTAL, SOPRECARG, SOPFECHA, SOPCODEST and
        /// SOPUSUSOL. It is false for every other column, this one included. The split lines up
        /// with the joins: SOPUSUSOL carries true and is inner-joined, while SOPUSUAUT and
        /// SOPUSUVAL carry false and are left-joined.
        /// </summary>
        private Field _CodigoProtocolo = new Field("SOPIDPROT", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Protocolo", false, false, false, false);

        [DataMember]
        [StringLengthValidator(10)]
        public Field NumeroProtocolo
        {
            get { return this._NumeroProtocolo; }
            set { this._NumeroProtocolo = value; }
        }

        private Field _NumeroProtocolo = new Field("SOPNUMPRO", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Número Protocolo", false, false, false, false);

        [DataMember]
        [StringLengthValidator(60)]
        public Field Documento
        {
            get { return this._Documento; }
            set { this._Documento = value; }
        }

        private Field _Documento = new Field("SOPDOCDES", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Docuemnto", false, false, false, false);

        [DataMember]
        [StringLengthValidator(30)]
        public Field CuentaContable
        {
            get { return this._CuentaContable; }
            set { this._CuentaContable = value; }
        }

        private Field _CuentaContable = new Field("SOPCTABAN", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Cuenta Contable", false, false, false, false);

        [DataMember]
        [StringLengthValidator(30)]
        public Field CuentaCliente
        {
            get { return this._CuentaCliente; }
            set { this._CuentaCliente = value; }
        }

        private Field _CuentaCliente = new Field("SOPCTACLI", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Cuenta Cliente", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoTipo
        {
            get { return this._CodigoTipo; }
            set { this._CodigoTipo = value; }
        }

        /// <summary>
        /// The type is stored twice on the request row: as this Int32 code and as the separate
        /// SOPDESTIP text in Tipo. Updating one does not update the other.
        /// </summary>
        private Field _CodigoTipo = new Field("SOPCODTIP", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Tipo", false, false, false, true);

        [DataMember]
        [StringLengthValidator(80)]
        public Field Tipo
        {
            get { return this._Tipo; }
            set { this._Tipo = value; }
        }

        private Field _Tipo = new Field("SOPDESTIP", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Tipo", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoSubTipo
        {
            get { return this._CodigoSubTipo; }
            set { this._CodigoSubTipo = value; }
        }

        private Field _CodigoSubTipo = new Field("SOPCODSTI", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Subtipo", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoMetodo
        {
            get { return this._CodigoMetodo; }
            set { this._CodigoMetodo = value; }
        }

        private Field _CodigoMetodo = new Field("SOPCODMET", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Método", false, false, false, true);

        /// <summary>
        /// Importe and ImporteRecargo are the only Decimal columns. They share IsNumericValidator
        /// with the integer codes, so the DbType, not the attribute, is what separates decimal
        /// amounts from whole-number codes.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Importe
        {
            get { return this._Importe; }
            set { this._Importe = value; }
        }

        private Field _Importe = new Field("SOPTOTAL", DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Importe", false, false, false, true);

        [DataMember]
        [IsNumericValidator]
        public Field ImporteRecargo
        {
            get { return this._ImporteRecargo; }
            set { this._ImporteRecargo = value; }
        }

        private Field _ImporteRecargo = new Field("SOPRECARG", DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Importe Recargo", false, false, false, true);

        /// <summary>
        /// SOPFECHA is one of five DateTime columns, each checked by DateFormatValidator. It is the
        /// only one of them whose fourth flag is true.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaSolicitud
        {
            get { return this._FechaSolicitud; }
            set { this._FechaSolicitud = value; }
        }

        private Field _FechaSolicitud = new Field("SOPFECHA", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Fecha Solicitud", false, false, false, true);

        /// <summary>
        /// SOPCODEST is the only Int16 column, so a state code must lie between -32768 and 32767. A
        /// value such as 40000 fits the Int32 codes elsewhere but not this one. Its Field also
        /// takes four more arguments than the plain request columns, and the constructor sets its
        /// Auditar flag as well.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoEstado
        {
            get { return this._CodigoEstado; }
            set { this._CodigoEstado = value; }
        }

        private Field _CodigoEstado = new Field("SOPCODEST", DbType.Int16, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Estado", false, false, false, true, null, null, false, true);

        [DataMember]
        [StringLengthValidator(25)]
        public Field NIFDestinatario
        {
            get { return this._NIFDestinatario; }
            set { this._NIFDestinatario = value; }
        }

        private Field _NIFDestinatario = new Field("SOPNIFDES", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "NIF Destinatario", false, false, false, false);

        [DataMember]
        [StringLengthValidator(100)]
        public Field NombreDestinatario
        {
            get { return this._NombreDestinatario; }
            set { this._NombreDestinatario = value; }
        }
        
        private Field _NombreDestinatario = new Field("SOPNOMDES", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Nombre Destinatario", false, false, false, false);

        [DataMember]
        [StringLengthValidator(50)]
        public Field CuentaDestinatario
        {
            get { return this._CuentaDestinatario; }
            set { this._CuentaDestinatario = value; }
        }

        private Field _CuentaDestinatario = new Field("SOPCTADES", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Cuenta Destinatario", false, false, false, false);

        /// <summary>
        /// MotivoIncidencia carries the largest length argument in the class, 500. The next largest
        /// are the 100 used by NombreDestinatario, Concepto and ConceptoRegistro.
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        public Field MotivoIncidencia
        {
            get { return this._MotivoIncidencia; }
            set { this._MotivoIncidencia = value; }
        }

        private Field _MotivoIncidencia = new Field("SOPMOTINC", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Motivo Incidencia", false, false, false, false);

        /// <summary>
        /// SOPUSUSOL is matched against EMLSOL.EmlCodUsu by the requester join. This property holds
        /// only the numeric code, and the readable name comes back separately in
        /// UsuarioSolicitante.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoUsuarioSolicitante
        {
            get { return this._CodigoUsuarioSolicitante; }
            set { this._CodigoUsuarioSolicitante = value; }
        }

        private Field _CodigoUsuarioSolicitante = new Field("SOPUSUSOL", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Usuario Solicitante", false, false, false, true);

        /// <summary>
        /// Because the authorizer join is a left join, a SOPUSUAUT code with no employee row still
        /// returns the request, just without an authorizer name.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoUsuarioAutorizante
        {
            get { return this._CodigoUsuarioAutorizante; }
            set { this._CodigoUsuarioAutorizante = value; }
        }

        private Field _CodigoUsuarioAutorizante = new Field("SOPUSUAUT", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Usuario Autorizante", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoUsuarioValidador
        {
            get { return this._CodigoUsuarioValidador; }
            set { this._CodigoUsuarioValidador = value; }
        }

        private Field _CodigoUsuarioValidador = new Field("SOPUSUVAL", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Usuario Validador", false, false, false, false);

        [DataMember]
        [DateFormatValidator]
        public Field FechaPago
        {
            get { return this._FechaPago; }
            set { this._FechaPago = value; }
        }

        private Field _FechaPago = new Field("SOPFECPAG", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Fecha Pago", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoPago
        {
            get { return this._CodigoPago; }
            set { this._CodigoPago = value; }
        }

        private Field _CodigoPago = new Field("SOPCODPAG", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Pago", false, false, false, false);

        /// <summary>
        /// Each protocol kind keeps its own Int32 column rather than sharing one code plus a kind.
        /// Finding which protocols a request has therefore means checking SOPHACCOD, SOPNOTCOD,
        /// SOPOTRCOD, SOPREGCOD and SOPFARCOD one by one.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProtocoloHacienda
        {
            get { return this._CodigoProtocoloHacienda; }
            set { this._CodigoProtocoloHacienda = value; }
        }

        private Field _CodigoProtocoloHacienda = new Field("SOPHACCOD", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Protocolo Hacienda", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoProtocoloNotario
        {
            get { return this._CodigoProtocoloNotario; }
            set { this._CodigoProtocoloNotario = value; }
        }

        private Field _CodigoProtocoloNotario = new Field("SOPNOTCOD", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Protocolo Notario", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoProtocoloOtros
        {
            get { return this._CodigoProtocoloOtros; }
            set { this._CodigoProtocoloOtros = value; }
        }

        private Field _CodigoProtocoloOtros = new Field("SOPOTRCOD", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Protocolo Otros", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoProtocoloRegistro
        {
            get { return this._CodigoProtocoloRegistro; }
            set { this._CodigoProtocoloRegistro = value; }
        }

        private Field _CodigoProtocoloRegistro = new Field("SOPREGCOD", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Protocolo Registro ", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoProtocoloRegistroFactura
        {
            get { return this._CodigoProtocoloRegistroFactura; }
            set { this._CodigoProtocoloRegistroFactura = value; }
        }

        private Field _CodigoProtocoloRegistroFactura = new Field("SOPFARCOD", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Protocolo Registro Factura", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoInforme60X
        {
            get { return this._CodigoInforme60X; }
            set { this._CodigoInforme60X = value; }
        }

        private Field _CodigoInforme60X = new Field("SOPINFCOD", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Informe 60X", false, false, false, false);

        /// <summary>
        /// Tipo60X is a string limited to 3 by its validator. It is separate from the Int32
        /// CodigoInforme60X stored in SOPINFCOD.
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        public Field Tipo60X
        {
            get { return this._Tipo60X; }
            set { this._Tipo60X = value; }
        }

        private Field _Tipo60X = new Field("SOPTIP600", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Tipo 60X", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoProvision
        {
            get { return this._CodigoProvision; }
            set { this._CodigoProvision = value; }
        }

        private Field _CodigoProvision = new Field("SOPCODPRV", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Provisión", false, false, false, false);

        [DataMember]
        [StringLengthValidator(100)]
        public Field Concepto
        {
            get { return this._Concepto; }
            set { this._Concepto = value; }
        }

        private Field _Concepto = new Field("SOPCONCEP", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Concepto", false, false, false, false);

        [DataMember]
        [DateFormatValidator]
        public Field FechaTraspaso
        {
            get { return this._FechaTraspaso; }
            set { this._FechaTraspaso = value; }
        }

        private Field _FechaTraspaso = new Field("SOPFECTRA", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Fecha Traspaso", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoTraspaso
        {
            get { return this._CodigoTraspaso; }
            set { this._CodigoTraspaso = value; }
        }

        private Field _CodigoTraspaso = new Field("SOPCODTRA", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Traspaso", false, false, false, false);

        /// <summary>
        /// _IdNoa is declared ahead of its property, unlike the other fields. C# runs instance
        /// initializers in textual order, but none of these initializers reads another, so the
        /// order has no effect.
        /// </summary>
        private Field _IdNoa = new Field("SOPID_NOA", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Id Noa", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field IdNoa
        {
            get { return _IdNoa; }
            set { _IdNoa = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field ConceptoRegistro
        {
            get { return this._ConceptoRegistro; }
            set { this._ConceptoRegistro = value; }
        }

        private Field _ConceptoRegistro = new Field("SOPCONREG", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Concepto Corpme", false, false, false, false);

        [DataMember]
        public Field UsuarioSolicitante
        {
            get { return this._UsuarioSolicitante; }
            set { this._UsuarioSolicitante = value; }
        }

        /// <summary>
        /// The column name here is a whole SQL expression: first name, a space, then surname from
        /// the EMLSOL alias, returned under the result name SOLICITANTE. It only resolves when the
        /// requester relation is part of the query. Code reading the row should look for
        /// SOLICITANTE rather than a table column name.
        /// </summary>
        private Field _UsuarioSolicitante = new Field("EMLSOL.EMLNOMBRE + ' ' + EMLSOL.EMLAPELLI AS SOLICITANTE", DbType.String, Shared.Tipos.TipoTablaBD.INTEMPLEA, "Nombre Solicitante", false, false, false, false);

        [DataMember]
        public Field UsuarioAutorizante
        {
            get { return this._UsuarioAutorizante; }
            set { this._UsuarioAutorizante = value; }
        }

        /// <summary>
        /// EMLAUT is left-joined, so for a request with no matching authorizer both name parts in
        /// this expression are null.
        /// </summary>
        private Field _UsuarioAutorizante = new Field("EMLAUT.EMLNOMBRE + ' ' + EMLAUT.EMLAPELLI AS AUTORIZANTE", DbType.String, Shared.Tipos.TipoTablaBD.INTEMPLEA, "Nombre Autorizante", false, false, false, false);

        [DataMember]
        public Field UsuarioValidador
        {
            get { return this._UsuarioValidador; }
            set { this._UsuarioValidador = value; }
        }

        /// <summary>
        /// Same construction over EMLVAL, returned as VALIDADOR. It depends on the validator
        /// relation keeping that exact alias.
        /// </summary>
        private Field _UsuarioValidador = new Field("EMLVAL.EMLNOMBRE + ' ' + EMLVAL.EMLAPELLI AS VALIDADOR", DbType.String, Shared.Tipos.TipoTablaBD.INTEMPLEA, "Nombre Validador ", false, false, false, false);

        [DataMember]
        public Field Procedencia
        {
            get { return this._Procedencia; }
            set { this._Procedencia = value; }
        }

        /// <summary>
        /// Procedencia and Empresa pass two extra false arguments beyond those used by the request
        /// columns. They read from the joined origin and company tables by their table names, not
        /// through aliases.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, Shared.Tipos.TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        [DataMember]
        public Field Empresa
        {
            get { return this._Empresa; }
            set { this._Empresa = value; }
        }

        private Field _Empresa = new Field("EmpNombre", DbType.String, Shared.Tipos.TipoTablaBD.INTEMPRES, "Empresa", false, false, false, false, false, false);

        /// <summary>
        /// A plain bool with no DataMember, so it is outside the data contract and
        /// DataContractSerializer neither writes nor reads it. A deserialized copy holds false
        /// whatever the sender set, and it maps to no column.
        /// </summary>
        public bool GenerarSFTraspaso
        {
            get { return this._GenerarSFTraspaso; }
            set { this._GenerarSFTraspaso = value; }
        }

        private bool _GenerarSFTraspaso = false;

        [DataMember]
        [DateFormatValidator]
        public Field FechaValidacion
        {
            get { return this._FechaValidacion; }
            set { this._FechaValidacion = value; }
        }

        /// <summary>
        /// SOPFECVAL is a DateTime column like SOPFECHA, but unlike it the fourth flag is false.
        /// </summary>
        private Field _FechaValidacion = new Field("SOPFECVAL", DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Fecha Validación", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoTraspasoAnula
        {
            get { return this._CodigoTraspasoAnula; }
            set { this._CodigoTraspasoAnula = value; }
        }

        /// <summary>
        /// CodigoTraspasoAnula and CodigoPagoAnula are columns separate from SOPCODTRA and
        /// SOPCODPAG. Setting one pair leaves the other pair's values unchanged on the row.
        /// </summary>
        private Field _CodigoTraspasoAnula = new Field("SOPTRAANU", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Traspaso Anulado", false, false, false, false);
        
        [DataMember]
        [IsNumericValidator]
        public Field CodigoPagoAnula
        {
            get { return this._CodigoPagoAnula; }
            set { this._CodigoPagoAnula = value; }
        }

        private Field _CodigoPagoAnula = new Field("SOPPAGANU", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Pago Anulado", false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CodigoExpedienteRecargo
        {
            get { return this._CodigoExpedienteRecargo; }
            set { this._CodigoExpedienteRecargo = value; }
        }

        private Field _CodigoExpedienteRecargo = new Field("SOPCEXPRE", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Código Expediente Recargo", false, false, false, false);

        /// <summary>
        /// Its validator argument is 20, narrower than the 30 used for NumeroExpediente. A
        /// 25-character number passes on NumeroExpediente but is too long here.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroExpedienteRecargo
        {
            get { return this._NumeroExpedienteRecargo; }
            set { this._NumeroExpedienteRecargo = value; }
        }

        private Field _NumeroExpedienteRecargo = new Field("SOPNEXPRE", DbType.String, Shared.Tipos.TipoTablaBD.DGTSOLPAG, "Nº Expediente Recargo", false, false, false, false);
    }
}
