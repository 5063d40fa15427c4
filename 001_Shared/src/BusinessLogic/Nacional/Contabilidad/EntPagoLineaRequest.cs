/*
 * A serializable model of one payment line. It carries Field descriptors for the line's own
 * DGTPAGLIN columns and for columns read from the payment header, case-file and protocol tables,
 * plus plain string and int members that carry no column mapping. The parameterless constructor
 * records the join relations that connect those tables, so the header and case-file fields only
 * have a source once it has run. Validation attributes on the properties state per-field limits.
 * Serialization is handled by the inherited Serialize and SetSerializedValues helpers, called from
 * GetObjectData and from the deserialization constructor.
 */
using System;
using Generic.ModeledBusiness;
using System.Collections.Generic;
using System.Data;
using Shared.Tipos;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.Validation;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// Under data-contract serialization only members marked [DataMember] are written, so
    /// TipoEntidadPago, which lacks the attribute, is left out of that form.
    /// </summary>
    [DataContract]
    public class EntPagoLineaRequest :  GenericModel
    {

        #region Attributes

            /// <summary>
            /// This is not a Field and has no initializer, so it holds its type's default value
            /// until the property setter assigns it.
            /// </summary>
            private TipoEntidadPago _TipoEntidadPago;
            /// <summary>
            /// Each Field receives a column name, a DbType, a table, a display label and then
            /// boolean flags whose meaning lies in Field. Only Codigo, CodigoPago and Delegacion
            /// pass true among those flags; every other DGTPAGLIN field passes false for all four.
            /// Field initializers run before either constructor body, so deserialization also
            /// starts from fresh Field objects.
            /// </summary>
            private Field _Codigo = new Field("PAGLINID", DbType.Int32, "DGTPAGLIN", "Código", false, true, true, true);
            /// <summary>
            /// CodigoPago and Delegacion are the pair of line columns that the inner relation in
            /// the constructor matches against the payment header, via PAGID and PAGDELEGA.
            /// </summary>
            private Field _CodigoPago = new Field(TipoTablaBD.DGTPAGLIN + "." + "PAGID", DbType.Int32, "DGTPAGLIN", "ID Pago", false, true, false, true);
            /// <summary>
            /// The extra typeof(TipoDelegacion) argument is passed only for this field. Delegacion
            /// is also the second condition in the joins to DGTPAGOS, DGTEXPEDI and DGTPROTOC.
            /// </summary>
            private Field _Delegacion = new Field(TipoTablaBD.DGTPAGLIN + "." + "PAGDELEGA", DbType.String, "DGTPAGLIN", "Delegación", false, true, false, true, typeof(TipoDelegacion));

            /// <summary>
            /// The column name PAGLINEXPID is the same name that the DGTEXPEDI relation joins on
            /// through TipoNombreCampo.PAGLINEXPID.
            /// </summary>
            private Field _CodigoExpediente = new Field("PAGLINEXPID", DbType.Int32, "DGTPAGLIN", "Código Expediente", false, false, false, false);
            private Field _CodigoInforme600 = new Field("PAGLININFID", DbType.Int32, "DGTPAGLIN", "Código Informe 600", false, false, false, false);
            /// <summary>
            /// The column name PAGLINPROID matches the TipoNombreCampo.PAGLINPROID key used by the
            /// DGTPROTOC relation.
            /// </summary>
            private Field _CodigoProtocolo = new Field("PAGLINPROID", DbType.Int32, "DGTPAGLIN", "Código Protocolo", false, false, false, false);
            private Field _CodigoProtocoloHacienda = new Field("PAGLINHACID", DbType.Int32, "DGTPAGLIN", "Código Protocolo Hacienda", false, false, false, false);
            private Field _CodigoProtocoloNotario = new Field("PAGLINNOTID", DbType.Int32, "DGTPAGLIN", "Código Protocolo Notario", false, false, false, false);
            private Field _CodigoProtocoloOtros = new Field("PAGLINOTRID", DbType.Int32, "DGTPAGLIN", "Código Protocolo Otros", false, false, false, false);
            private Field _CodigoProtocoloRegistro = new Field("PAGLINREGID", DbType.Int32, "DGTPAGLIN", "Código Protocolo Registro", false, false, false, false);
            private Field _CodigoProvision = new Field("PAGLINCOBID", DbType.Int32, "DGTPAGLIN", "Código Provisión", false, false, false, false);
            private Field _CodigoTipoInforme600 = new Field("PAGLINTIP600", DbType.String, "DGTPAGLIN", "Código Tipo Informe 600", false, false, false, false);
            private Field _CodigoTipoObservacion = new Field("PAGLINOBSID", DbType.Int32, "DGTPAGLIN", "Código Tipo Observación", false, false, false, false);
            private Field _CodigoLineaCobro = new Field("PAGCODLCO", DbType.Int32, "DGTPAGLIN", "Código Liena cobro", false, false, false, false);
            private Field _Cuenta = new Field("PAGLINCTA", DbType.String, "DGTPAGLIN", "Cuenta", false, false, false, false);
            private Field _Descripcion = new Field("PAGLINDES", DbType.String, "DGTPAGLIN", "Descripción", false, false, false, false);
            private Field _Expediente = new Field("PAGLINEXP", DbType.String, "DGTPAGLIN", "Expediente", false, false, false, false);
            private Field _Fecha = new Field("PAGLINFEC", DbType.DateTime, "DGTPAGLIN", "Fecha", false, false, false, false);
            /// <summary>
            /// The amount is stored as DbType.Decimal, and the Importe property adds an
            /// IsNumericValidator.
            /// </summary>
            private Field _Importe = new Field("PAGLINTOT", DbType.Decimal, "DGTPAGLIN", "Importe", false, false, false, false);
            private Field _Protocolo = new Field("PAGLINPRO", DbType.String, "DGTPAGLIN", "Protocolo", false, false, false, false);
            private Field _FechaExportacionDormeLor = new Field("PAGFECMAR", DbType.DateTime, "DGTPAGLIN", "Fecha Exportación Dormelor", false, false, false, false);
            private Field _ACargoELDEREL = new Field("PAGCARGDG", DbType.Int32, "DGTPAGLIN", "A Cargo ELDEREL", false, false, false, false);      
            private Field _CuentaBeneficiario = new Field("PAGLINCTABEN", DbType.String, "DGTPAGLIN", "Cuenta Beneficiario", false, false, false, false);      
            private Field _Beneficiario = new Field("PAGLINBENEFI", DbType.String, "DGTPAGLIN", "Beneficiario", false, false, false, false);
            private Field _FechaNotificacion = new Field("PAGLINFNO", DbType.DateTime, "DGTPAGLIN", "Fecha Notificación", false, false, false, false);
            private Field _IdSolicitudFondo = new Field("PAGLINSFO", DbType.Int32, "DGTPAGLIN", "Id Solicitud Fondo", false, false, false, false);
            private Field _CodigoCobro = new Field("PAGCODCOB", DbType.Int32, "DGTPAGLIN", "Codigo Cobro", false, false, false, false);
            private Field _FechaEnvioBanco = new Field("PAGFECENV", DbType.DateTime, "DGTPAGLIN", "Fecha Envio Banco", false, false, false, false);
            private Field _FechaCargoCuenta = new Field("PAGFECCAR", DbType.DateTime, "DGTPAGLIN", "Fecha Cargo Cuenta", false, false, false, false);
            

            //Languetas
                private Field _DescripcionGen = new Field("PAGLINEWD", DbType.String, "DGTPAGLIN", "Tipo Pago", false, false, false, false);
                //Cabecera
                private Field _CodigoProcedencia = new Field("PAGCODPRO", DbType.Decimal, TipoTablaBD.DGTPAGOS, "Código Procedencia", false, false, false, false);
                /// <summary>
                /// The header fields point at TipoTablaBD.DGTPAGOS instead of DGTPAGLIN, so they
                /// depend on the inner relation to DGTPAGOS that the constructor adds.
                /// </summary>
                private Field _CodigoEmpresa = new Field("PAGCODEMP", DbType.Int32, TipoTablaBD.DGTPAGOS, "Código Empresa", false, false, false, false);
                private Field _CuentaPago = new Field("PAGCTABAN", DbType.String, TipoTablaBD.DGTPAGOS, "Cuenta Pago", false, false, false, false);
                /// <summary>
                /// The column name comes from the TipoNombreCampo.CEMCTABCO constant rather than a
                /// literal, while the table argument is still DGTPAGOS.
                /// </summary>
                private Field _NumeroCuentaPago = new Field(TipoNombreCampo.CEMCTABCO, DbType.String, TipoTablaBD.DGTPAGOS, "Cuenta Banco", false, false, false, false);
                private Field _DescripcionPago = new Field("PAGDES", DbType.String, TipoTablaBD.DGTPAGOS, "Descripción Pago", false, false, false, false);
                //Suplido
                private Field _ExpedienteBanco = new Field("EXPNUMBAN", DbType.String, TipoTablaBD.DGTEXPEDI, "Expediente Banco", false, false, false, false);
                /// <summary>
                /// This reads from DGTEXPEDI, which is reached only through a left relation. A line
                /// whose case-file key has no match still loads, and this value comes back empty.
                /// </summary>
                private Field _FechaEscrituraExpediente = new Field("EXPFECESC", DbType.DateTime, TipoTablaBD.DGTEXPEDI, "Fecha Escritura Expediente", false, false, false, false);
                /// <summary>
                /// This reads from DGTPROTOC through the left relation on PAGLINPROID and
                /// PAGDELEGA, so it is empty when the line has no matching protocol row.
                /// </summary>
                private Field _FechaEscrituraProtocolo = new Field("PROFECESC", DbType.DateTime, TipoTablaBD.DGTPROTOC, "Fecha de Escritura Protocolo", false, false, false, false);
                //Conciliación
                private Field _PagoAdelantado = new Field("PAGADELAN", DbType.Int16, TipoTablaBD.DGTPAGOS, "Pago Adelantado", false, false, false, false);
                /// <summary>
                /// The plain string members start as "", so their getters return an empty string
                /// rather than null until a caller assigns another value.
                /// </summary>
                private string _FichaProvision = "";
                private string _Concepto = "";
                private string _ConceptoRegistro = "";
                private string _ConceptoNotario = "";
                private string _CodigoProtocoloRegistroSolPago = "";
                private string _CodigoSolicitudPago = "";
                private string _FormaPagoSuplido = "";
                /// <summary>
                /// This is a plain int with a default of 0, not a Field, so it has no column, table
                /// or validator attached here.
                /// </summary>
                private int _CodigoPagoGestionInmueble = 0;
                //Beneficiario
                private string _CIFDestinatario = "";
                private string _CuentaDestinatario = "";
                private string _NombreDestinatario = "";
                /// <summary>
                /// Unlike the others, this uses the longer Field constructor with two extra boolean
                /// flags, and it names no table.
                /// </summary>
                private Field _SolicitudFondos = new Field("SolicitudFondos", DbType.String, "", "Solicitud Fondos", false, false, false, false, false, false);

           
                
        #endregion

        #region Constructors

            /// <summary>
            /// Builds the relation list in order: the line to the payment header (inner), the
            /// header to DGTCUENTA, DGTCUENTA to DGTCUEEMP, then the line to DGTEXPEDI and to
            /// DGTPROTOC (all left).
            /// </summary>
            public EntPagoLineaRequest()
            {
                // Before each relation, lista is assigned a new list rather than cleared. A
                // Relation that keeps a reference to its list is therefore not changed by the next
                // block.
                List<Condition> lista;

                //Relaciones con Pagos
                lista = new List<Condition>();
                // Both the payment id and the delegation must match, so a line is tied to the
                // header with the same PAGID in the same delegation.
                lista.Add(new Condition(TipoTablaBD.DGTPAGLIN + "." + TipoNombreCampo.PAGID, TipoTablaBD.DGTPAGOS + "." + TipoNombreCampo.PAGID));
                lista.Add(new Condition(TipoTablaBD.DGTPAGLIN + "." + TipoNombreCampo.PAGDELEGA, TipoTablaBD.DGTPAGOS + "." + TipoNombreCampo.PAGDELEGA));
                // RelationType.Inner makes the header mandatory, so a line without a matching
                // DGTPAGOS row would not appear in a joined read.
                Relation rel1 = new Relation(TipoTablaBD.DGTPAGLIN, TipoTablaBD.DGTPAGOS, RelationType.Inner, lista);
                this.RelationList.Add(rel1);

                //Relaciones con DGTCUENTA
                lista = new List<Condition>();
                // Links the header's bank account column PAGCTABAN to DGTCUENTA by CUENUMERO.
                lista.Add(new Condition(TipoTablaBD.DGTPAGOS + "." + TipoNombreCampo.PAGCTABAN, TipoTablaBD.DGTCUENTA + "." + TipoNombreCampo.CUENUMERO));
                // This is a left relation, so a payment whose account is not in DGTCUENTA still
                // appears.
                Relation rel2 = new Relation(TipoTablaBD.DGTPAGOS, TipoTablaBD.DGTCUENTA, RelationType.Left, lista);
                this.RelationList.Add(rel2);


                //Relaciones con DGTCUEEMP
                lista = new List<Condition>();
                // This relation has two conditions: the account code from DGTCUENTA and the
                // company code from DGTPAGOS. It is added after rel1 and rel2 because it refers to
                // both of the tables those relations bring in.
                lista.Add(new Condition(TipoTablaBD.DGTCUENTA + "." + TipoNombreCampo.CUECODIGO, TipoTablaBD.DGTCUEEMP + "." + TipoNombreCampo.CEMCODCUE));
                lista.Add(new Condition(TipoTablaBD.DGTPAGOS + "." + TipoNombreCampo.PAGCODEMP, TipoTablaBD.DGTCUEEMP + "." + TipoNombreCampo.CEMCODEMP));
                Relation rel3 = new Relation(TipoTablaBD.DGTCUENTA, TipoTablaBD.DGTCUEEMP, RelationType.Left, lista);
                this.RelationList.Add(rel3);

                // The case-file relation is keyed on the line's PAGLINEXPID plus the delegation.
                // The DGTEXPEDI fields declared above depend on it.
                lista = new List<Condition>();
                lista.Add(new Condition(TipoTablaBD.DGTPAGLIN + "." + TipoNombreCampo.PAGLINEXPID, TipoTablaBD.DGTEXPEDI + "." + TipoNombreCampo.EXPCODINT));
                lista.Add(new Condition(TipoTablaBD.DGTPAGLIN + "." + TipoNombreCampo.PAGDELEGA, TipoTablaBD.DGTEXPEDI + "." + TipoNombreCampo.EXPDELEGA));
                // This is left, so lines with no case file are kept.
                Relation rel4 = new Relation(TipoTablaBD.DGTPAGLIN, TipoTablaBD.DGTEXPEDI, RelationType.Left, lista);
                this.RelationList.Add(rel4);

                // The protocol relation is keyed on PAGLINPROID plus the delegation. It feeds
                // FechaEscrituraProtocolo.
                lista = new List<Condition>();
                lista.Add(new Condition(TipoTablaBD.DGTPAGLIN + "." + TipoNombreCampo.PAGLINPROID, TipoTablaBD.DGTPROTOC + "." + TipoNombreCampo.PROCODINT));
                lista.Add(new Condition(TipoTablaBD.DGTPAGLIN + "." + TipoNombreCampo.PAGDELEGA, TipoTablaBD.DGTPROTOC + "." + TipoNombreCampo.PRODELEGA));
                // This is left, so lines with no protocol are kept.
                Relation rel5 = new Relation(TipoTablaBD.DGTPAGLIN, TipoTablaBD.DGTPROTOC, RelationType.Left, lista);
                this.RelationList.Add(rel5);

            }

            /// <summary>
            /// The deserialization constructor only restores values through SetSerializedValues. It
            /// does not rebuild the relation list that the parameterless constructor adds.
            /// </summary>
            public EntPagoLineaRequest(SerializationInfo info, StreamingContext context)
            {
                SetSerializedValues(info, this);
            }

        #endregion

        #region Properties

                /// <summary>
                /// Codigo carries only [DataMember] and has no validator attributes.
                /// </summary>
                [DataMember]
                public Field Codigo
                {
                    get { return _Codigo; }
                    set { _Codigo = value; }
                }

                /// <summary>
                /// Delegacion is marked as the branch property, is required and is limited to 3
                /// characters. Because every join includes PAGDELEGA, the value must match across
                /// the line, the header, the case file and the protocol.
                /// </summary>
                [IsBranchProperty]
                [StringLengthValidator(3)]
                [RequiredFieldValidator]
                [DataMember]
                public Field Delegacion
                {
                    get { return _Delegacion; }
                    set { _Delegacion = value; }
                }

                /// <summary>
                /// The Int32 line keys carry IsNumericValidator but no RequiredFieldValidator, so
                /// they may be left unset.
                /// </summary>
                [IsNumericValidator]
                [DataMember]
                public Field CodigoExpediente
                {
                    get { return _CodigoExpediente; }
                    set { _CodigoExpediente = value; }
                }

                [IsNumericValidator]
                [DataMember]
                public Field CodigoInforme600
                {
                    get { return _CodigoInforme600; }
                    set { _CodigoInforme600 = value; }
                }

                [IsNumericValidator]
                [DataMember]
                public Field CodigoProtocolo
                {
                    get { return _CodigoProtocolo; }
                    set { _CodigoProtocolo = value; }
                }

                [IsNumericValidator]
                [DataMember]
                public Field CodigoProtocoloHacienda
                {
                    get { return _CodigoProtocoloHacienda; }
                    set { _CodigoProtocoloHacienda = value; }
                }

                [IsNumericValidator]
                [DataMember]
                public Field CodigoProtocoloNotario
                {
                    get { return _CodigoProtocoloNotario; }
                    set { _CodigoProtocoloNotario = value; }
                }

                [IsNumericValidator]
                [DataMember]
                public Field CodigoProtocoloOtros
                {
                    get { return _CodigoProtocoloOtros; }
                    set { _CodigoProtocoloOtros = value; }
                }

                [IsNumericValidator]
                [DataMember]
                public Field CodigoProtocoloRegistro
                {
                    get { return _CodigoProtocoloRegistro; }
                    set { _CodigoProtocoloRegistro = value; }
                }

                [IsNumericValidator]
                [DataMember]
                public Field CodigoProvision
                {
                    get { return _CodigoProvision; }
                    set { _CodigoProvision = value; }
                }

                /// <summary>
                /// CodigoTipoInforme600 is a DbType.String column limited to 3 characters.
                /// </summary>
                [StringLengthValidator(3)]
                [DataMember]
                public Field CodigoTipoInforme600
                {
                    get { return _CodigoTipoInforme600; }
                    set { _CodigoTipoInforme600 = value; }
                }

                [IsNumericValidator]
                [DataMember]
                public Field CodigoTipoObservacion
                {
                    get { return _CodigoTipoObservacion; }
                    set { _CodigoTipoObservacion = value; }
                }

                [IsNumericValidator]
                [DataMember]
                public Field CodigoLineaCobro
                {
                    get { return _CodigoLineaCobro; }
                    set { _CodigoLineaCobro = value; }
                }

                /// <summary>
                /// Cuenta and Expediente below are both limited to 30 characters.
                /// </summary>
                [StringLengthValidator(30)]
                [DataMember]
                public Field Cuenta
                {
                    get { return _Cuenta; }
                    set { _Cuenta = value; }
                }

                [StringLengthValidator(30)]
                [DataMember]
                public Field Expediente
                {
                    get { return _Expediente; }
                    set { _Expediente = value; }
                }

                /// <summary>
                /// Fecha carries a DateFormatValidator, as do FechaNotificacion, FechaEnvioBanco
                /// and FechaCargoCuenta further down.
                /// </summary>
                [DateFormatValidator]
                [DataMember]
                public Field Fecha
                {
                    get { return _Fecha; }
                    set { _Fecha = value; }
                }

                /// <summary>
                /// Descripcion is limited to 80 characters, the same limit as DescripcionGen.
                /// </summary>
                [StringLengthValidator(80)]
                [DataMember]
                public Field Descripcion
                {
                    get { return _Descripcion; }
                    set { _Descripcion = value; }
                }

                [IsNumericValidator]
                [DataMember]
                public Field Importe
                {
                    get { return _Importe; }
                    set { _Importe = value; }
                }

                /// <summary>
                /// This DbType.DateTime field carries StringLengthValidator(20), which bounds its
                /// text form to 20 characters.
                /// </summary>
                [StringLengthValidator(20)]
                [DataMember]
                public Field FechaExportacionDormeLor
                {
                    get { return _FechaExportacionDormeLor; }
                    set { _FechaExportacionDormeLor = value; }
                }

                [IsNumericValidator]
                [DataMember]
                public Field ACargoELDEREL
                {
                    get { return _ACargoELDEREL; }
                    set { _ACargoELDEREL = value; }
                }

                [IsNumericValidator]
                [DataMember]
                public Field IdSolicitudFondo
                {
                    get { return _IdSolicitudFondo; }
                    set { _IdSolicitudFondo = value; }
                }

                /// <summary>
                /// CodigoPago is both required and numeric, and it is the line-side key of the
                /// mandatory relation to DGTPAGOS.
                /// </summary>
                [IsNumericValidator]
                [RequiredFieldValidator]
                [DataMember]
                public Field CodigoPago
                {
                    get { return _CodigoPago; }
                    set { _CodigoPago = value; }
                }

                /// <summary>
                /// CodigoCobro and the header and case-file properties that follow carry no
                /// validator attributes, only [DataMember].
                /// </summary>
                [DataMember]
                public Field CodigoCobro
                {
                    get { return _CodigoCobro; }
                    set { _CodigoCobro = value; }
                }

                /// <summary>
                /// CodigoProcedencia is declared as DbType.Decimal even though the other codes are
                /// Int32.
                /// </summary>
                [DataMember]
                public Field CodigoProcedencia
                {
                    get { return _CodigoProcedencia; }
                    set { _CodigoProcedencia = value; }
                }

                [DataMember]
                public Field CodigoEmpresa
                {
                    get { return _CodigoEmpresa; }
                    set { _CodigoEmpresa = value; }
                }

                [DataMember]
                public Field CuentaPago
                {
                    get { return _CuentaPago; }
                    set { _CuentaPago = value; }
                }

                [DataMember]
                public Field NumeroCuentaPago
                {
                    get { return _NumeroCuentaPago; }
                    set { _NumeroCuentaPago = value; }
                }


                [DataMember]
                public Field DescripcionPago
                {
                    get { return _DescripcionPago; }
                    set { _DescripcionPago = value; }
                }

                [DataMember]
                public Field ExpedienteBanco
                {
                    get { return _ExpedienteBanco; }
                    set { _ExpedienteBanco = value; }
                }


                [DataMember]
                public Field FechaEscrituraExpediente
                {
                    get { return _FechaEscrituraExpediente; }
                    set { _FechaEscrituraExpediente = value; }
                }


                [DataMember]
                public Field FechaEscrituraProtocolo
                {
                    get { return _FechaEscrituraProtocolo; }
                    set { _FechaEscrituraProtocolo = value; }
                }

                [DataMember]
                public Field PagoAdelantado
                {
                    get { return _PagoAdelantado; }
                    set { _PagoAdelantado = value; }
                }


                [DataMember]
                public Field Protocolo
                {
                    get { return _Protocolo; }
                    set { _Protocolo = value; }
                }

                /// <summary>
                /// The string properties from here on pass values through without any check,
                /// including null.
                /// </summary>
                [DataMember]
                public string FichaProvision
                {
                    get { return _FichaProvision; }
                    set { _FichaProvision = value; }
                }

                [DataMember]
                public string Concepto
                {
                    get { return _Concepto; }
                    set { _Concepto = value; }
                }

                [DataMember]
                public string ConceptoRegistro
                {
                    get { return _ConceptoRegistro; }
                    set { _ConceptoRegistro = value; }
                }


                [DataMember]
                public string ConceptoNotario
                {
                    get { return _ConceptoNotario; }
                    set { _ConceptoNotario = value; }
                }

                /// <summary>
                /// DescripcionGen is limited to 80 characters and maps to PAGLINEWD in DGTPAGLIN.
                /// </summary>
                [DataMember]
                [StringLengthValidator(80)]
                public Field DescripcionGen
                {
                    get { return _DescripcionGen; }
                    set { _DescripcionGen = value; }
                }


                [DataMember]
                public string CodigoProtocoloRegistroSolPago
                {
                    get { return _CodigoProtocoloRegistroSolPago; }
                    set { _CodigoProtocoloRegistroSolPago = value; }
                }

                [DataMember]
                public string CodigoSolicitudPago
                {
                    get { return _CodigoSolicitudPago; }
                    set { _CodigoSolicitudPago = value; }
                }

                /// <summary>
                /// This is the only public property without [DataMember], so data-contract
                /// serialization does not carry it.
                /// </summary>
                public TipoEntidadPago TipoEntidadPago
                {
                    get { return _TipoEntidadPago; }
                    set { _TipoEntidadPago = value; }
                }

                [DataMember]
                public string FormaPagoSuplido
                {
                    get { return _FormaPagoSuplido; }
                    set { _FormaPagoSuplido = value; }
                }

                [DataMember]
                public Field CuentaBeneficiario
                {
                    get { return _CuentaBeneficiario; }
                    set { _CuentaBeneficiario = value; }
                }

                /// <summary>
                /// Beneficiario is a mapped Field on PAGLINBENEFI and is separate from the unmapped
                /// destination strings below.
                /// </summary>
                [DataMember]
                public Field Beneficiario
                {
                    get { return _Beneficiario; }
                    set { _Beneficiario = value; }
                }

                /// <summary>
                /// This int defaults to 0, so an unset value reads as 0.
                /// </summary>
                [DataMember]
                public int CodigoPagoGestionInmueble
                {
                    get { return _CodigoPagoGestionInmueble; }
                    set { _CodigoPagoGestionInmueble = value; }
                }
                #region Beneficiario

                    /// <summary>
                    /// The destination CIF, account and name are plain strings with no column
                    /// behind them and default to "".
                    /// </summary>
                    [DataMember]
                    public string CIFDestinatario
                    {
                        get { return _CIFDestinatario; }
                        set { _CIFDestinatario = value; }
                    }


                    [DataMember]
                    public string CuentaDestinatario
                    {
                        get { return _CuentaDestinatario; }
                        set { _CuentaDestinatario = value; }
                    }


                    [DataMember]
                    public string NombreDestinatario
                    {
                        get { return _NombreDestinatario; }
                        set { _NombreDestinatario = value; }
                    }

                #endregion
                 /// <summary>
                 /// SolicitudFondos is exposed as a Field, although the Field behind it names no
                 /// table.
                 /// </summary>
                 [DataMember]
                    public Field SolicitudFondos
                    {
                        get { return _SolicitudFondos; }
                        set { _SolicitudFondos = value; }
                    }


                /// <summary>
                /// This property, FechaEnvioBanco and FechaCargoCuenta each pair a DbType.DateTime
                /// column with DateFormatValidator.
                /// </summary>
                [DateFormatValidator]
                [DataMember]
                public Field FechaNotificacion
                {
                    get { return _FechaNotificacion; }
                    set { _FechaNotificacion = value; }
                }

                [DateFormatValidator]
                [DataMember]
                public Field FechaEnvioBanco
                {
                    get { return _FechaEnvioBanco; }
                    set { _FechaEnvioBanco = value; }
                }

                [DateFormatValidator]
                [DataMember]
                public Field FechaCargoCuenta
                {
                    get { return _FechaCargoCuenta; }
                    set { _FechaCargoCuenta = value; }
                }


        #endregion

        #region Methods
            /// <summary>
            /// Under code access security, the demand requires every caller in the stack to hold
            /// serialization-formatter permission before the object's data is written.
            /// </summary>
            [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
            public override void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                // The inherited Serialize helper writes this instance into info. The
                // deserialization constructor reverses this through SetSerializedValues.
                Serialize(info, this);
            }

            /// <summary>
            /// This is a direct cast: a null argument returns null, and any GenericModel that is
            /// not an EntPagoLineaRequest throws InvalidCastException.
            /// </summary>
            public EntPagoLineaRequest CastBaseType(GenericModel o)
            {
                return (EntPagoLineaRequest)o;
            }

            /// <summary>
            /// Returns the argument unchanged. The parameter is already typed as GenericModel, so
            /// no conversion takes place.
            /// </summary>
            public GenericModel CastToBaseType(GenericModel o)
            {
                return o;
            }
        #endregion
    }
}
