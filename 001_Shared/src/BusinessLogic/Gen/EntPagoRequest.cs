/*
 * Describes one payment row from the Pago table, plus lookup columns from related tables, as a
 * GenericModel that the shared data layer can query, validate and serialize. Each private Field
 * holds a column expression, its DbType, the table that owns it and a display label. The public
 * properties expose those Fields and attach validation attributes to them. The constructor fills
 * the inherited RelationList with left outer joins from Pago to its lookup tables, and from some
 * of those tables to further ones. The "X AS Y" column expressions depend on these joins, so a
 * Field and the relation that supplies its table have to be changed together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Runtime.Serialization;
using Shared.Tipos.GEN;


namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// Carries both DataContract and Serializable. DataContractSerializer uses the DataMember
    /// properties, and runtime serialization copies the private fields. A new column therefore
    /// needs both a backing field and a DataMember property to travel with the object.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntPagoRequest : GenericModel, IDocumentacion
    {
        #region Campos

        /// <summary>
        /// Every Field here is qualified as "Pago.Column" and tagged TipoTablaBD.Pago. Sixteen
        /// Fields set FilterOrder, using the values 1 through 15. The positional booleans are
        /// passed straight to the Field constructor, so their meaning is set there and not in this
        /// class.
        /// </summary>
        Field _Id = new Field("Pago.Id", DbType.Int32, TipoTablaBD.Pago, "Id", true, true, true, true) { FilterOrder = 15 };
        /// <summary>
        /// tipoBusqueda links this column to a lookup kind, here TipoBusqueda.SkynetVertical. The
        /// readable name for the same id comes from the separate Vertical field, which reads from
        /// the joined Vertical table.
        /// </summary>
        Field _IdVertical = new Field("Pago.IdVertical", DbType.Int32, TipoTablaBD.Pago, "Código Vertical", false, false, false, true, tipoBusqueda: TipoBusqueda.SkynetVertical) { FilterOrder = 1 };
        Field _IdUnidadOperativa = new Field("Pago.IdUnidadOperativa", DbType.Int32, TipoTablaBD.Pago, "Código Unidad Operativa", false, false, false, true, tipoBusqueda: TipoBusqueda.SkyNetUnidadOperativa) { FilterOrder = 2 };
        Field _IdMovimientoVertical = new Field("Pago.IdMovimientoVertical", DbType.String, TipoTablaBD.Pago, "Código Movimiento Vertical", false, false, false, false) { FilterOrder = 12 };
        Field _IdMovimientoCliente = new Field("Pago.IdMovimientoCliente", DbType.String, TipoTablaBD.Pago, "Código Movimiento Cliente", false, false, false, false, false, false);
        Field _IdDelegacion = new Field("Pago.IdDelegacion", DbType.Int32, TipoTablaBD.Pago, "Código Delegacion", false, false, false, true, false, false);
        Field _IdExpediente = new Field("Pago.IdExpediente", DbType.String, TipoTablaBD.Pago, "Código Expediente", false, false, false, true) { FilterOrder = 9 };
        Field _IdOperacion = new Field("Pago.IdOperacion", DbType.String, TipoTablaBD.Pago, "Código Operacion", false, false, false, false) { FilterOrder = 10 };
        Field _Fecha = new Field("Pago.Fecha", DbType.DateTime, TipoTablaBD.Pago, "Fecha", false, false, false, true) { FilterOrder = 7 };
        Field _FechaPrevista = new Field("Pago.FechaPrevista", DbType.DateTime, TipoTablaBD.Pago, "Fecha Prevista", false, false, false, true) { FilterOrder = 8 };
        /// <summary>
        /// enumDataType ties the stored Int32 state to TipoEstadoPago, so code reading this Field
        /// can map the number to an enum member.
        /// </summary>
        Field _IdEstado = new Field("Pago.IdEstado", DbType.Int32, TipoTablaBD.Pago, "Código Estado", enumDataType: typeof(TipoEstadoPago)) { FilterOrder = 6 };
        /// <summary>
        /// IdTipoMovimiento and IdSubtipoMovimiento are the only two Fields that pass
        /// aplicacionSkynet: true.
        /// </summary>
        Field _IdTipoMovimiento = new Field("Pago.IdTipoMovimiento", DbType.Int32, TipoTablaBD.Pago, "Código Tipo Movimiento", tipoBusqueda: TipoBusqueda.SkyNetTipoPagoTerceros, aplicacionSkynet: true) { FilterOrder = 3 };
        Field _IdSubtipoMovimiento = new Field("Pago.IdSubtipoMovimiento", DbType.Int32, TipoTablaBD.Pago, "Código Subtipo Movimiento", false, false, false, false, tipoBusqueda: TipoBusqueda.SkynetSubtipoPagoTerceros, aplicacionSkynet: true) { FilterOrder = 4 };
        Field _IdMetodoPago = new Field("Pago.IdMetodoPago", DbType.Int32, TipoTablaBD.Pago, "Código Metodo Pago", false, false, false, true, tipoBusqueda: TipoBusqueda.MetodoPago) { FilterOrder = 5 };
        /// <summary>
        /// Importe, Beneficiario and DocumentoIdentificativo are the only Fields that pass
        /// isRequired: true. Each of them also carries RequiredFieldValidator on its property.
        /// </summary>
        Field _Importe = new Field("Pago.Importe", DbType.Decimal, TipoTablaBD.Pago, "Importe", isRequired: true) { FilterOrder = 11 };
        Field _Concepto = new Field("Pago.Concepto", DbType.String, TipoTablaBD.Pago, "Concepto", false, false, false, true, false, false);
        Field _Emisora = new Field("Pago.Emisora", DbType.String, TipoTablaBD.Pago, "Emisora");
        Field _Referencia = new Field("Pago.Referencia", DbType.String, TipoTablaBD.Pago, "Referencia");
        Field _Identificacion = new Field("Pago.Identificacion", DbType.String, TipoTablaBD.Pago, "Identificacion");
        Field _EntidadPago = new Field("Pago.EntidadPago", DbType.String, TipoTablaBD.Pago, "Entidad Pago");
        Field _MotivoError = new Field("Pago.MotivoError", DbType.String, TipoTablaBD.Pago, "Motivo Error");
        Field _NumeroTalon = new Field("Pago.NumeroTalon", DbType.String, TipoTablaBD.Pago, "Numero Talon");
        Field _IdCuentaContableOrigen = new Field("Pago.IdCuentaContableOrigen", DbType.Int32, TipoTablaBD.Pago, "Código Cuenta Contable Origen", false, false, false, true, false, false);
        Field _IdClienteFacturacion = new Field("Pago.IdClienteFacturacion", DbType.Int32, TipoTablaBD.Pago, "Código Cliente Facturacion");
        Field _IdTipoObjeto = new Field("Pago.IdTipoObjeto", DbType.Int32, TipoTablaBD.Pago, "Código Tipo Objeto");
        Field _IdObjeto = new Field("Pago.IdObjeto", DbType.Int32, TipoTablaBD.Pago, "Código Objeto");
        Field _Beneficiario = new Field("Pago.Beneficiario", DbType.String, TipoTablaBD.Pago, "Beneficiario", isRequired: true) { FilterOrder = 13 };
        Field _DocumentoIdentificativo = new Field("Pago.DocumentoIdentificativo", DbType.String, TipoTablaBD.Pago, "Documento Identificativo", isRequired: true) { FilterOrder = 14 };
        Field _IBAN = new Field("Pago.IBAN", DbType.String, TipoTablaBD.Pago, "IBAN");
        Field _IdCuentaContableDestino = new Field("Pago.IdCuentaContableDestino", DbType.Int32, TipoTablaBD.Pago, "Código Cuenta Contable Destino", false, false, false, true, false, false);
        Field _FicheroSEPA = new Field("Pago.FicheroSEPA", DbType.String, TipoTablaBD.Pago, "Fichero SEPA");
        Field _IdMovimientoPagoRelacionado = new Field("Pago.IdMovimientoPagoRelacionado", DbType.Int32, TipoTablaBD.Pago, "Id Movimiento Pago Relacionado", false, false, false, false) { FilterOrder = 15 };
        /// <summary>
        /// The columns from FechaVolcadoDynamics through IdSujetoPasivoVolcadoDynamics belong to
        /// Pago. Their display names come out later through the PersonaDynamics alias joined in the
        /// constructor.
        /// </summary>
        Field _FechaVolcadoDynamics = new Field("Pago.FechaVolcadoDynamics", DbType.DateTime, TipoTablaBD.Pago, "Fecha Volcado Dynamics");
        Field _Cliente = new Field("Pago.Cliente", DbType.String, TipoTablaBD.Pago, "Cliente");
        Field _DocumentoIdentificativoContribuyente = new Field("Pago.DocumentoIdentificativoContribuyente", DbType.String, TipoTablaBD.Pago, "Documento Id. Contribuyente");
        Field _Abonare = new Field("Pago.Abonare", DbType.String, TipoTablaBD.Pago, "Abonaré");
        /// <summary>
        /// Urgente is stored as Int16, not Int32. Its property carries only IsNumericValidator, so
        /// any numeric value in the Int16 column passes that check.
        /// </summary>
        Field _Urgente = new Field("Pago.Urgente", DbType.Int16, TipoTablaBD.Pago, "Urgente");
        Field _IdPersonaVolcadoDynamics = new Field("Pago.IdPersonaVolcadoDynamics", DbType.Int32, TipoTablaBD.Pago, "Id Persona NAV");
        Field _IdSujetoPasivoVolcadoDynamics = new Field("Pago.IdSujetoPasivoVolcadoDynamics", DbType.Int32, TipoTablaBD.Pago, "Id Pasivo NAV");

        // FKs
        Field _Vertical = new Field("Vertical.Nombre AS Vertical", DbType.String, TipoTablaBD.Vertical, "Nombre Vertical", false, false, false, false, false, false);
        /// <summary>
        /// The Fields from here on read columns from joined tables and rename them with AS. The
        /// column name in a result set is therefore the alias, such as UnidadOperativa or
        /// NombreDelegacion, and not the table-qualified name.
        /// </summary>
        Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Nombre Unidad Operativa", false, false, false, false, false, false);
        /// <summary>
        /// The alias here is NombreDelegacion, while the property is named Delegacion. Anything
        /// that reads the result column by name must use NombreDelegacion.
        /// </summary>
        Field _Delegacion = new Field("Delegacion.Nombre AS NombreDelegacion", DbType.String, TipoTablaBD.Delegacion, "Nombre Delegación");
        Field _TipoMovimiento = new Field("TipoPagoTercero.Nombre AS TipoMovimiento", DbType.String, TipoTablaBD.TipoPagoTerceros, "Nombre Tipo Movimiento");
        Field _SubtipoMovimiento = new Field("SubtipoPagoTercero.Nombre AS SubtipoMovimiento", DbType.String, TipoTablaBD.SubtipoPagoTercero, "Nombre Subtipo Tipo Movimiento");
        Field _MetodoPago = new Field("MetodoPago.Nombre AS MetodoPago", DbType.String, TipoTablaBD.MetodoPago, "Metodo Pago", false, false, false, false, false, false);
        /// <summary>
        /// CuentaContableOrigen is a table alias, not a table name. The constructor joins the
        /// CuentaContable table twice, once as CuentaContableOrigen and once as
        /// CuentaContableDestino, so the origin and destination account numbers can be selected
        /// side by side.
        /// </summary>
        Field _CuentaContableOrigen = new Field("CuentaContableOrigen.Numero AS CuentaContableOrigen", DbType.String, TipoTablaBD.CuentaContable, "Cuenta Contable Origen");
        /// <summary>
        /// Reads Objeto.Nombre. The constructor joins Objeto on Pago.IdTipoObjeto, so this name
        /// belongs to the Objeto row whose Id equals IdTipoObjeto, not IdObjeto.
        /// </summary>
        Field _TipoObjeto = new Field("Objeto.Nombre AS TipoObjeto", DbType.String, TipoTablaBD.Objeto, "Tipo Objeto");
        Field _CuentaContableDestino = new Field("CuentaContableDestino.Numero AS CuentaContableDestino", DbType.String, TipoTablaBD.CuentaContable, "Cuenta Contable Destino");
        /// <summary>
        /// Persona is not joined to Pago directly. It is reached through
        /// ClienteFacturacion.IdSujetoPasivo, so this name is null whenever either hop of the left
        /// join finds no row.
        /// </summary>
        Field _ClienteFacturacion = new Field("Persona.Nombre AS ClienteFacturacion", DbType.String, TipoTablaBD.Persona, "Cliente Facturación");
        Field _Objeto = new Field("Pago.Objeto", DbType.String, "", "Objeto");
        /// <summary>
        /// CCC comes from a two-step chain: Pago to the CuentaContableDestino alias, then that
        /// alias to the CuentaCorrienteDestino alias. The origin column on the line below
        /// CuentaCorrienteOrigen follows the same pattern.
        /// </summary>
        Field _CuentaCorrienteDestino = new Field("CuentaCorrienteDestino.CCC AS CuentaCorrienteDestino", DbType.String, TipoTablaBD.CuentaCorriente, "Cuenta Corriente Destino");
        /// <summary>
        /// Empresa and CIFEmpresa are reached through UnidadOperativa.IdEmpresa. They depend on the
        /// Pago-UnidadOperativa join as well as the UnidadOperativa-Empresa join.
        /// </summary>
        Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Empresa, "Nombre Empresa");
        Field _CIFEmpresa = new Field("Empresa.CIF AS CIFEmpresa", DbType.String, TipoTablaBD.Empresa, "CIF Empresa");
        Field _TipoMovimientoAbreviatura = new Field("TipoPagoTercero.Abreviatura AS TipoMovimientoAbreviatura", DbType.String, TipoTablaBD.TipoPagoTerceros, "Abreviatura Tipo Movimiento");
        Field _SubtipoMovimientoAbreviatura = new Field("SubtipoPagoTercero.Abreviatura AS SubtipoMovimientoAbreviatura", DbType.String, TipoTablaBD.SubtipoPagoTercero, "Abreviatura Subtipo Tipo Movimiento");
        Field _CuentaCorrienteOrigen = new Field("CuentaCorrienteOrigen.CCC AS CuentaCorrienteOrigen", DbType.String, TipoTablaBD.CuentaCorriente, "Cuenta Corriente Origen");
        /// <summary>
        /// Reads the company id from the joined UnidadOperativa row rather than from Pago. It is
        /// null when Pago.IdUnidadOperativa matches no UnidadOperativa row.
        /// </summary>
        Field _IdEmpresa = new Field("UnidadOperativa.IdEmpresa AS IdEmpresa", DbType.Int32, TipoTablaBD.UnidadOperativa, "Id Empresa");
        /// <summary>
        /// Builds a full name in SQL from the Persona table under the PersonaDynamics alias. ISNULL
        /// turns a missing surname into an empty string, so one null surname does not null the
        /// whole concatenation. For example, Nombre 'X', PrimerApellido 'Y' and SegundoApellido
        /// NULL give 'X Y ', with a trailing space. Nombre itself is not wrapped in ISNULL.
        /// </summary>
        Field _PersonaVolcadoDynamics = new Field("PersonaDynamics.Nombre + ' ' + ISNULL(PersonaDynamics.PrimerApellido,'') + ' ' + ISNULL(PersonaDynamics.SegundoApellido,'') AS PersonaVolcadoDynamics", DbType.String, TipoTablaBD.Persona, "Cliente NAV");

        /// <summary>
        /// Starts as an empty list, so a new instance never has a null Historico unless a caller
        /// sets one through the property.
        /// </summary>
        List<EntPagoHistoricoRequest> _Historico = new List<EntPagoHistoricoRequest>();
        #endregion Campos

        #region Propiedades
        /// <summary>
        /// Each property hands back the same Field object the class holds, with no copying.
        /// Changing a returned Field's value changes this instance, and the setter swaps in a whole
        /// new Field, including its column name, table and FilterOrder.
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// The validation attributes are attached to the property, not to the Field. Validation
        /// tied to this model sees IdVertical as both required and numeric.
        /// </summary>
        [RequiredFieldValidator]

        [IsNumericValidator]
        [DataMember]
        public Field IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }

        [RequiredFieldValidator]

        [IsNumericValidator]
        [DataMember]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        /// <summary>
        /// The StringLengthValidator arguments differ per column: 250 here and for MotivoError, 20
        /// for most codes, 4 for EntidadPago and Cliente, and 9 for the two identity document
        /// fields.
        /// </summary>
        [StringLengthValidator(250)]
        [DataMember]
        public Field IdMovimientoVertical
        {
            get { return _IdMovimientoVertical; }
            set { _IdMovimientoVertical = value; }
        }

        [StringLengthValidator(20)]
        [DataMember]
        public Field IdMovimientoCliente
        {
            get { return _IdMovimientoCliente; }
            set { _IdMovimientoCliente = value; }
        }

        [IsNumericValidator]

        [RequiredFieldValidator]
        [DataMember]
        public Field IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        [StringLengthValidator(20)]

        [RequiredFieldValidator]
        [DataMember]
        public Field IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }

        [StringLengthValidator(20)]
        [DataMember]
        public Field IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }

        /// <summary>
        /// Fecha is the only date property that is also required. FechaPrevista and
        /// FechaVolcadoDynamics carry only DateFormatValidator.
        /// </summary>
        [RequiredFieldValidator]
        [DateFormatValidator]
        [DataMember]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaPrevista
        {
            get { return _FechaPrevista; }
            set { _FechaPrevista = value; }
        }

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdEstado
        {
            get { return _IdEstado; }
            set { _IdEstado = value; }
        }

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdTipoMovimiento
        {
            get { return _IdTipoMovimiento; }
            set { _IdTipoMovimiento = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field IdSubtipoMovimiento
        {
            get { return _IdSubtipoMovimiento; }
            set { _IdSubtipoMovimiento = value; }
        }

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdMetodoPago
        {
            get { return _IdMetodoPago; }
            set { _IdMetodoPago = value; }
        }

        /// <summary>
        /// Importe is a Decimal column checked with IsNumericValidator. It is required both here
        /// and through isRequired: true on its Field.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        /// <summary>
        /// Concepto has RequiredFieldValidator and a limit of 140, even though its Field passes no
        /// isRequired argument.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(140)]
        [DataMember]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        [StringLengthValidator(20)]
        [DataMember]
        public Field Emisora
        {
            get { return _Emisora; }
            set { _Emisora = value; }
        }

        [StringLengthValidator(20)]
        [DataMember]
        public Field Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        [StringLengthValidator(20)]
        [DataMember]
        public Field Identificacion
        {
            get { return _Identificacion; }
            set { _Identificacion = value; }
        }

        [StringLengthValidator(4)]
        [DataMember]
        public Field EntidadPago
        {
            get { return _EntidadPago; }
            set { _EntidadPago = value; }
        }

        [StringLengthValidator(250)]
        [DataMember]
        public Field MotivoError
        {
            get { return _MotivoError; }
            set { _MotivoError = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field NumeroTalon
        {
            get { return _NumeroTalon; }
            set { _NumeroTalon = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field IdCuentaContableOrigen
        {
            get { return _IdCuentaContableOrigen; }
            set { _IdCuentaContableOrigen = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field IdClienteFacturacion
        {
            get { return _IdClienteFacturacion; }
            set { _IdClienteFacturacion = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field IdTipoObjeto
        {
            get { return _IdTipoObjeto; }
            set { _IdTipoObjeto = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field IdObjeto
        {
            get { return _IdObjeto; }
            set { _IdObjeto = value; }
        }

        [StringLengthValidator(150)]
        [RequiredFieldValidator]
        [DataMember]
        public Field Beneficiario
        {
            get { return _Beneficiario; }
            set { _Beneficiario = value; }
        }

        /// <summary>
        /// DocumentoIdentificativo has a limit of 9 and is required.
        /// DocumentoIdentificativoContribuyente further down has the same limit of 9 but is not
        /// required.
        /// </summary>
        [StringLengthValidator(9)]

        [RequiredFieldValidator]
        [DataMember]
        public Field DocumentoIdentificativo
        {
            get { return _DocumentoIdentificativo; }
            set { _DocumentoIdentificativo = value; }
        }

        /// <summary>
        /// IBAN combines StringLengthValidator(24) with IBANValidator, so a value has to satisfy
        /// both attributes.
        /// </summary>
        [StringLengthValidator(24)]
        [IBANValidator]
        [DataMember]
        public Field IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field IdCuentaContableDestino
        {
            get { return _IdCuentaContableDestino; }
            set { _IdCuentaContableDestino = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field FicheroSEPA
        {
            get { return _FicheroSEPA; }
            set { _FicheroSEPA = value; }
        }

        /// <summary>
        /// The properties for joined lookup columns, such as Vertical, UnidadOperativa and
        /// MetodoPago, have no validation attributes. They are filled from the joins rather than
        /// entered by the user.
        /// </summary>
        [DataMember]
        public Field Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }

        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        public Field TipoMovimiento
        {
            get { return _TipoMovimiento; }
            set { _TipoMovimiento = value; }
        }

        [DataMember]
        public Field SubtipoMovimiento
        {
            get { return _SubtipoMovimiento; }
            set { _SubtipoMovimiento = value; }
        }

        [DataMember]
        public Field MetodoPago
        {
            get { return _MetodoPago; }
            set { _MetodoPago = value; }
        }

        [DataMember]
        public Field CuentaContableOrigen
        {
            get { return _CuentaContableOrigen; }
            set { _CuentaContableOrigen = value; }
        }

        [DataMember]
        public Field TipoObjeto
        {
            get { return _TipoObjeto; }
            set { _TipoObjeto = value; }
        }

        [DataMember]
        public Field CuentaContableDestino
        {
            get { return _CuentaContableDestino; }
            set { _CuentaContableDestino = value; }
        }

        [DataMember]
        public Field ClienteFacturacion
        {
            get { return _ClienteFacturacion; }
            set { _ClienteFacturacion = value; }
        }

        [DataMember]
        public Field PersonaVolcadoDynamics
        {
            get { return _PersonaVolcadoDynamics; }
            set { _PersonaVolcadoDynamics = value; }
        }

        /// <summary>
        /// Objeto reads Pago.Objeto and has no validator, unlike the IdObjeto and IdTipoObjeto
        /// properties, which are checked as numeric.
        /// </summary>
        [DataMember]
        public Field Objeto
        {
            get { return _Objeto; }
            set { _Objeto = value; }
        }

        /// <summary>
        /// The setter replaces the list reference, so a caller can assign null, and any later code
        /// that reads Historico must then handle a null.
        /// </summary>
        [DataMember]
        public List<EntPagoHistoricoRequest> Historico
        {
            get { return _Historico; }
            set { _Historico = value; }
        }


        /// <summary>
        /// IdMovimientoPagoRelacionado holds the id of another payment, is checked only as numeric
        /// and is not required.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field IdMovimientoPagoRelacionado
        {
            get { return _IdMovimientoPagoRelacionado; }
            set { _IdMovimientoPagoRelacionado = value; }
        }

        [DataMember]
        public Field CuentaCorrienteDestino
        {
            get { return _CuentaCorrienteDestino; }
            set { _CuentaCorrienteDestino = value; }
        }

        [DataMember]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        [DataMember]
        public Field CIFEmpresa
        {
            get { return _CIFEmpresa; }
            set { _CIFEmpresa = value; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaVolcadoDynamics
        {
            get { return _FechaVolcadoDynamics; }
            set { _FechaVolcadoDynamics = value; }
        }

        /// <summary>
        /// Among the Dynamics columns, only IdPersonaVolcadoDynamics is marked required.
        /// FechaVolcadoDynamics and IdSujetoPasivoVolcadoDynamics are optional.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdPersonaVolcadoDynamics
        {
            get { return _IdPersonaVolcadoDynamics; }
            set { _IdPersonaVolcadoDynamics = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field IdSujetoPasivoVolcadoDynamics
        {
            get { return _IdSujetoPasivoVolcadoDynamics; }
            set { _IdSujetoPasivoVolcadoDynamics = value; }
        }

        [DataMember]
        public Field TipoMovimientoAbreviatura
        {
            get { return _TipoMovimientoAbreviatura; }
            set { _TipoMovimientoAbreviatura = value; }
        }

        [DataMember]
        public Field SubtipoMovimientoAbreviatura
        {
            get { return _SubtipoMovimientoAbreviatura; }
            set { _SubtipoMovimientoAbreviatura = value; }
        }

        /// <summary>
        /// Cliente is a string column with a limit of 4. Its display name, Cliente, comes from its
        /// own Pago column, not from a join.
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        [DataMember]
        public Field CuentaCorrienteOrigen
        {
            get { return _CuentaCorrienteOrigen; }
            set { _CuentaCorrienteOrigen = value; }
        }

        [DataMember]
        public Field IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }

        [StringLengthValidator(9)]
        [DataMember]
        public Field DocumentoIdentificativoContribuyente
        {
            get { return _DocumentoIdentificativoContribuyente; }
            set { _DocumentoIdentificativoContribuyente = value; }
        }

        [StringLengthValidator(20)]
        [DataMember]
        public Field Abonare
        {
            get { return _Abonare; }
            set { _Abonare = value; }
        }

        /// <summary>
        /// IsNumericValidator is the only check on Urgente. Range limits for the Int16 column are
        /// not enforced by any attribute here.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Urgente
        {
            get { return _Urgente; }
            set { _Urgente = value; }
        }

        #endregion Propiedades

        #region Constructor

        /// <summary>
        /// The only constructor. Each instance sets HasFiles and adds the same fifteen relations to
        /// the inherited RelationList, so every Field whose table is not Pago has a join path.
        /// </summary>
        public EntPagoRequest()
        {
            // Sets the inherited HasFiles flag to true for every EntPagoRequest, because no other
            // constructor exists.
            HasFiles = true;
            // The two locals are reused across all blocks. Each block assigns a fresh
            // List<Condition>, so no Relation shares its condition list with another.
            List<Condition> conditions;
            Relation relation;

            #region Pago-Vertical

            conditions = new List<Condition>();
            // The condition pairs the foreign key column on the left with the joined table's Id on
            // the right. Both sides are built as "Table.Column" strings from TipoTablaBD values.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Pago, "IdVertical"), string.Format("{0}.{1}", TipoTablaBD.Vertical, "Id")));
            // A left outer join keeps the Pago row when IdVertical matches no Vertical row, and
            // the Vertical name column then comes back null.
            relation = new Relation(TipoTablaBD.Pago, TipoTablaBD.Vertical, RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion Pago-Vertical

            #region Pago-UnidadOperativa

            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Pago, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            relation = new Relation(TipoTablaBD.Pago, TipoTablaBD.UnidadOperativa, RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion Pago-UnidadOperativa

            #region Pago-Delegacion

            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Pago, "IdDelegacion"), string.Format("{0}.{1}", TipoTablaBD.Delegacion, "Id")));
            relation = new Relation(TipoTablaBD.Pago, TipoTablaBD.Delegacion, RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion Pago-Delegacion

            #region Pago-TipoPagoTerceros

            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Pago, "IdTipoMovimiento"), string.Format("{0}.{1}", TipoTablaBD.TipoPagoTerceros, "Id")));
            relation = new Relation(TipoTablaBD.Pago, TipoTablaBD.TipoPagoTerceros, RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion Pago-TipoPagoTerceros

            #region Pago-SubtipoPagoTercero

            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Pago, "IdSubtipoMovimiento"), string.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTercero, "Id")));
            relation = new Relation(TipoTablaBD.Pago, TipoTablaBD.SubtipoPagoTercero, RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion Pago-SubtipoPagoTercero

            #region Pago-MetodoPago

            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Pago, "IdMetodoPago"), string.Format("{0}.{1}", TipoTablaBD.MetodoPago, "Id")));
            relation = new Relation(TipoTablaBD.Pago, TipoTablaBD.MetodoPago, RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion Pago-MetodoPago

            #region Pago-CuentaContableOrigen

            conditions = new List<Condition>();
            // The right-hand side uses the alias CuentaContableOrigen instead of
            // TipoTablaBD.CuentaContable. This matches the "CuentaContable CuentaContableOrigen"
            // table-and-alias string passed to the Relation on the next line.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Pago, "IdCuentaContableOrigen"), string.Format("{0}.{1}", "CuentaContableOrigen", "Id")));
            // Joining the table as "table alias" lets the destination block below join the same
            // CuentaContable table again under CuentaContableDestino without a name clash.
            relation = new Relation(TipoTablaBD.Pago, TipoTablaBD.CuentaContable + " " + "CuentaContableOrigen", RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion Pago-CuentaContableOrigen

            #region Pago-ClienteFacturacion

            conditions = new List<Condition>();
            // This join is what lets the ClienteFacturacion-Persona relation further down reach
            // Persona through ClienteFacturacion.IdSujetoPasivo.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Pago, "IdClienteFacturacion"), string.Format("{0}.{1}", TipoTablaBD.ClienteFacturacion, "Id")));
            relation = new Relation(TipoTablaBD.Pago, TipoTablaBD.ClienteFacturacion, RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion Pago-ClienteFacturacion

            #region Pago-Objeto

            conditions = new List<Condition>();
            // Objeto is matched on Pago.IdTipoObjeto, not Pago.IdObjeto. The TipoObjeto Field
            // therefore shows the Nombre of the Objeto row whose Id equals IdTipoObjeto.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Pago, "IdTipoObjeto"), string.Format("{0}.{1}", TipoTablaBD.Objeto, "Id")));
            relation = new Relation(TipoTablaBD.Pago, TipoTablaBD.Objeto, RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion Pago-Objeto

            #region Pago-CuentaContableDestino

            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Pago, "IdCuentaContableDestino"), string.Format("{0}.{1}", "CuentaContableDestino", "Id")));
            relation = new Relation(TipoTablaBD.Pago, TipoTablaBD.CuentaContable + " " + "CuentaContableDestino", RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion Pago-CuentaContableDestino

            #region ClienteFacturacion-Persona

            conditions = new List<Condition>();
            // This relation starts from ClienteFacturacion rather than Pago, so it joins onward
            // from the table added by the Pago-ClienteFacturacion block.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ClienteFacturacion, "IdSujetoPasivo"), string.Format("{0}.{1}", TipoTablaBD.Persona, "Id")));
            relation = new Relation(TipoTablaBD.ClienteFacturacion, TipoTablaBD.Persona, RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion ClienteFacturacion-Persona

            #region CuentaContableDestino-CuentaCorrienteDestino

            conditions = new List<Condition>();
            // Both sides use aliases. CuentaContableDestino comes from the
            // Pago-CuentaContableDestino relation added above, and CuentaCorrienteDestino is
            // introduced by this relation.
            conditions.Add(new Condition(string.Format("{0}.{1}", "CuentaContableDestino", "IdCuentaCorriente"), string.Format("{0}.{1}", "CuentaCorrienteDestino", "Id")));
            relation = new Relation(TipoTablaBD.CuentaContable + " " + "CuentaContableDestino", TipoTablaBD.CuentaCorriente + " " + "CuentaCorrienteDestino", RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion CuentaContableDestino-CuentaCorrienteDestino

            #region UnidadOperativa-Empresa

            conditions = new List<Condition>();
            // Starts from UnidadOperativa, which the Pago-UnidadOperativa relation added. This
            // relation supplies the Empresa and CIFEmpresa columns.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "IdEmpresa"), string.Format("{0}.{1}", TipoTablaBD.Empresa, "Id")));
            relation = new Relation(TipoTablaBD.UnidadOperativa, TipoTablaBD.Empresa, RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion UnidadOperativa-Empresa

            #region CuentaContableOrigen-CuentaCorrienteOrigen

            conditions = new List<Condition>();
            // Mirrors the destination chain for the origin account: the CuentaContableOrigen alias
            // joins the CuentaCorriente table as CuentaCorrienteOrigen through IdCuentaCorriente.
            conditions.Add(new Condition(string.Format("{0}.{1}", "CuentaContableOrigen", "IdCuentaCorriente"), string.Format("{0}.{1}", "CuentaCorrienteOrigen", "Id")));
            relation = new Relation(TipoTablaBD.CuentaContable + " " + "CuentaContableOrigen", TipoTablaBD.CuentaCorriente + " " + "CuentaCorrienteOrigen", RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion CuentaContableOrigen-CuentaCorrienteOrigen


            #region Pago-PersonaVolcadoDynamics

            conditions = new List<Condition>();
            // Joins Persona a second time under the alias PersonaDynamics. The concatenated
            // PersonaVolcadoDynamics name is read from this alias, not from the Persona join used
            // for ClienteFacturacion.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Pago, "IdPersonaVolcadoDynamics"), string.Format("{0}.{1}", "PersonaDynamics", "Id")));
            relation = new Relation(TipoTablaBD.Pago, TipoTablaBD.Persona + " " + "PersonaDynamics", RelationType.LeftOuterJoin, conditions);
            RelationList.Add(relation);

            #endregion Pago-PersonaVolcadoDynamics


        }

        #endregion Constructor

    }
}
