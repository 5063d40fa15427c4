/*
 * Describes one Cobro row for the generic model layer. Each private Field pairs a column
 * expression with its DbType, its source table and a Spanish label. The public properties expose
 * those Field objects as data members, with validation attributes declared on them. The second
 * group of fields reads names and numbers from related tables through "Table.Column AS Alias"
 * expressions, and the constructor adds the left joins that bring those tables in, keyed on
 * Cobro's foreign-key columns. Historico carries a list of EntCobroHistoricoRequest objects next
 * to the row.
 */
namespace Shared.BusinessLogic.Gen
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using Generic;
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using System.Collections.Generic;
    using Shared.Tipos;
    using Shared.Tipos.GEN;
    using Generic.Interfaces;

    /// <summary>
    /// Cabecera de operaciones
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntCobroRequest : GenericModel, IDocumentacion
    {
        #region Fields

        /// <summary>
        /// The key column: it is the only Field here whose four booleans after the label are all
        /// true, and its FilterOrder of 16 is the highest value set in this class.
        /// </summary>
        private Field _Id = new Field("Cobro.Id", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Id", true, true, true, true) { FilterOrder = 16};

        /// <summary>
        /// FilterOrder 1. After a null argument it passes TipoBusqueda.SkynetVertical.
        /// IdUnidadOperativa, IdTipoMovimiento, IdSubtipoMovimiento and IdMetodoCobro follow the
        /// same pattern with their own TipoBusqueda values. Cobro.IdVertical is also the left side
        /// of the first join added in the constructor.
        /// </summary>
        private Field _IdVertical = new Field("Cobro.IdVertical", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Vertical", false, false, false, true, null, TipoBusqueda.SkynetVertical) { FilterOrder = 1 };

        private Field _IdUnidadOperativa = new Field("Cobro.IdUnidadOperativa", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Unidad Operativa", false, false, false, true, null, TipoBusqueda.SkyNetUnidadOperativa) { FilterOrder = 2};

        /// <summary>
        /// Stored with a String DbType even though the name starts with Id. The matching property
        /// caps it at 250 characters.
        /// </summary>
        private Field _IdMovimientoVertical = new Field("Cobro.IdMovimientoVertical", System.Data.DbType.String, TipoTablaBD.Cobro, "Código Movimiento Vertical", false, false, false, false) { FilterOrder = 12 };

        /// <summary>
        /// This field, and every other field whose constructor ends in two false arguments, gets no
        /// FilterOrder. That includes all the relation fields further down.
        /// </summary>
        private Field _IdMovimientoCliente = new Field("Cobro.IdMovimientoCliente", System.Data.DbType.String, TipoTablaBD.Cobro, "Código Movimiento Cliente", false, false, false, false, false, false);

        /// <summary>
        /// An Int32 column that the property marks as required and numeric, though it has no
        /// FilterOrder. The constructor joins it to Delegacion.Id, which is what fills the
        /// Delegacion name field.
        /// </summary>
        private Field _IdDelegacion = new Field("Cobro.IdDelegacion", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Delegacion", false, false, false, true, false, false);

        /// <summary>
        /// String column. The property makes it required and limits it to 20 characters.
        /// </summary>
        private Field _IdExpediente = new Field("Cobro.IdExpediente", System.Data.DbType.String, TipoTablaBD.Cobro, "Código Expediente", false, false, false, true) { FilterOrder = 9 };

        private Field _IdOperacion = new Field("Cobro.IdOperacion", System.Data.DbType.String, TipoTablaBD.Cobro, "Código Operacion", false, false, false, false) { FilterOrder = 10 };

        /// <summary>
        /// Fecha and FechaPrevista are both DateTime columns with DateFormatValidator on their
        /// properties. Only Fecha also carries RequiredFieldValidator.
        /// </summary>
        private Field _Fecha = new Field("Cobro.Fecha", System.Data.DbType.DateTime, TipoTablaBD.Cobro, "Fecha", false, false, false, true) { FilterOrder = 7 };

        private Field _FechaPrevista = new Field("Cobro.FechaPrevista", System.Data.DbType.DateTime, TipoTablaBD.Cobro, "Fecha Prevista", false, false, false, true) { FilterOrder = 8 };

        /// <summary>
        /// The only Field in this class that is given a System.Type, here typeof(TipoEstadoPago),
        /// as an extra constructor argument.
        /// </summary>
        private Field _IdEstado = new Field("Cobro.IdEstado", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Estado", false, false, false, true, typeof(TipoEstadoPago)) { FilterOrder = 6 };

        /// <summary>
        /// IdTipoMovimiento and IdSubtipoMovimiento are the only Fields that pass a trailing true
        /// after their TipoBusqueda value. This one joins to the TipoPagoTerceros table, which
        /// supplies the TipoMovimiento name and its abbreviation.
        /// </summary>
        private Field _IdTipoMovimiento = new Field("Cobro.IdTipoMovimiento", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Tipo Movimiento", false, false, false, true, null, TipoBusqueda.SkyNetTipoPagoTerceros, true) { FilterOrder = 3 };

        private Field _IdSubtipoMovimiento = new Field("Cobro.IdSubtipoMovimiento", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Subtipo Movimiento", false, false, false, false, null, TipoBusqueda.SkynetSubtipoPagoTerceros, true) { FilterOrder = 4 };

        private Field _IdMetodoCobro = new Field("Cobro.IdMetodoCobro", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Metodo Cobro", false, false, false, true, null, TipoBusqueda.MetodoPago) { FilterOrder = 5 };

        /// <summary>
        /// Decimal DbType. The property validates it as numeric and required.
        /// </summary>
        private Field _Importe = new Field("Cobro.Importe", System.Data.DbType.Decimal, TipoTablaBD.Cobro, "Importe", false, false, false, true) { FilterOrder = 11 };

        private Field _Concepto = new Field("Cobro.Concepto", System.Data.DbType.String, TipoTablaBD.Cobro, "Concepto", false, false, false, false, false, false);

        /// <summary>
        /// FilterOrder 15. Limited to 50 characters by its property.
        /// </summary>
        private Field _Mandato = new Field("Cobro.Mandato", System.Data.DbType.String, TipoTablaBD.Cobro, "Mandato", false, false, false, false) { FilterOrder = 15 };

        /// <summary>
        /// Origin account id. The constructor joins it to the CuentaContable table under the alias
        /// CuentaContableOrigen, so that the same table can also be joined a second time for the
        /// destination account.
        /// </summary>
        private Field _IdCuentaContableOrigen = new Field("Cobro.IdCuentaContableOrigen", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Cuenta Contable Origen", false, false, false, true, false, false);

        /// <summary>
        /// Joined to the ClienteFacturacion table, and from there to Persona. The two-step join is
        /// what lets the ClienteFacturacion field read Persona.Nombre.
        /// </summary>
        private Field _IdClienteFacturacion = new Field("Cobro.IdClienteFacturacion", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Cliente Facturacion", false, false, false, false, false, false);

        /// <summary>
        /// Joined to the Objeto table, whose Nombre comes back as TipoObjeto. IdObjeto below takes
        /// part in no join in this class.
        /// </summary>
        private Field _IdTipoObjeto = new Field("Cobro.IdTipoObjeto", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Tipo Objeto", false, false, false, false, false, false);

        private Field _IdObjeto = new Field("Cobro.IdObjeto", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Objeto", false, false, false, false, false, false);

        private Field _Nombre = new Field("Cobro.Nombre", System.Data.DbType.String, TipoTablaBD.Cobro, "Nombre", false, false, false, true) { FilterOrder = 13 };

        /// <summary>
        /// Required on its property, with a 9-character limit.
        /// </summary>
        private Field _DocumentoIdentificativo = new Field("Cobro.DocumentoIdentificativo", System.Data.DbType.String, TipoTablaBD.Cobro, "Documento Identificativo", false, false, false, true) { FilterOrder = 14 };

        /// <summary>
        /// Its property limits it to 24 characters.
        /// </summary>
        private Field _IBAN = new Field("Cobro.IBAN", System.Data.DbType.String, TipoTablaBD.Cobro, "IBAN", false, false, false, false, false, false);

        private Field _IdCuentaContableDestino = new Field("Cobro.IdCuentaContableDestino", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Cuenta Contable Destino", false, false, false, true, false, false);
        
        private Field _FicheroSEPA = new Field("Cobro.FicheroSEPA", System.Data.DbType.String, TipoTablaBD.Cobro, "Fichero SEPA", false, false, false, false, false, false);

        /// <summary>
        /// The only Cobro column whose last two booleans are false and then true. It has
        /// FilterOrder 15, and the constructor joins it to Pago.Id, which the Objeto field then
        /// reads from.
        /// </summary>
        private Field _IdMovimientoPagoRelacionado = new Field("Cobro.IdMovimientoPagoRelacionado", System.Data.DbType.Int32, TipoTablaBD.Cobro, "Código Movimiento Pago Relacionado", false, false, false, false, false, true) { FilterOrder = 15 };

        /// <summary>
        /// No FilterOrder. Its property carries DateFormatValidator but not RequiredFieldValidator.
        /// </summary>
        private Field _FechaVolcadoDynamics = new Field("Cobro.FechaVolcadoDynamics", System.Data.DbType.DateTime, TipoTablaBD.Cobro, "Fecha Volcado Dynamics", false, false, false, false, false, false);

        /// <summary>
        /// String column. Its property limits it to 4 characters.
        /// </summary>
        private Field _Cliente = new Field("Cobro.Cliente", System.Data.DbType.String, TipoTablaBD.Cobro, "Cliente", false, false, false, false, false, false);

        //Relaciones

        //Vertical
        private Field _Vertical = new Field("Vertical.Nombre AS Vertical", System.Data.DbType.String, TipoTablaBD.Vertical, "Nombre Vertical", false, false, false, false, false, false);
        //UnidadOperativa
        private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", System.Data.DbType.String, TipoTablaBD.UnidadOperativa, "Nombre Unidad Operativa", false, false, false, false, false, false);
        //Delegacion
        private Field _Delegacion = new Field("Delegacion.Nombre AS NombreDelegacion", System.Data.DbType.String, TipoTablaBD.Delegacion, "Nombre Delegación", false, false, false, false, false, false);
        //TipoMovimiento
        private Field _TipoMovimiento = new Field("TipoPagoTercero.Nombre AS TipoMovimiento", System.Data.DbType.String, TipoTablaBD.TipoPagoTerceros, "Nombre Tipo Movimiento", false, false, false, false, false, false);
        //SubtipoMovimiento
        private Field _SubtipoMovimiento = new Field("SubtipoPagoTercero.Nombre AS SubtipoMovimiento", System.Data.DbType.String, TipoTablaBD.SubtipoPagoTercero, "Nombre Subtipo Tipo Movimiento", false, false, false, false, false, false);
        //MetodoCobro
        private Field _MetodoCobro = new Field("MetodoPago.Nombre AS MetodoCobro", System.Data.DbType.String, TipoTablaBD.MetodoPago, "Metodo Cobro", false, false, false, false, false, false);
        //CuentaContableOrigen
        private Field _CuentaContableOrigen = new Field("CuentaContableOrigen.Numero AS CuentaContableOrigen", System.Data.DbType.String, TipoTablaBD.CuentaContable, "Cuenta Contable Origen", false, false, false, false, false, false);
        //TipoObjeto
        private Field _TipoObjeto = new Field("Objeto.Nombre AS TipoObjeto", System.Data.DbType.String, TipoTablaBD.Objeto, "Tipo Objeto", false, false, false, false, false, false);
        //CuentaContableDestino
        private Field _CuentaContableDestino = new Field("CuentaContableDestino.Numero AS CuentaContableDestino", System.Data.DbType.String, TipoTablaBD.CuentaContable, "Cuenta Contable Destino", false, false, false, false, false, false);
        //ClienteFacturacion
        private Field _ClienteFacturacion = new Field("Persona.Nombre AS ClienteFacturacion", System.Data.DbType.String, TipoTablaBD.Persona, "Cliente Facturación", false, false, false, false, false, false);
        //Objeto
        private Field _Objeto = new Field(string.Format("{0}.{1}", TipoTablaBD.Pago, "Objeto"), System.Data.DbType.String, "", "Objeto", false, false, false, false, false, false);
        //TipoMovimientoAbreviatura
        private Field _TipoMovimientoAbreviatura = new Field("TipoPagoTercero.Abreviatura AS TipoMovimientoAbreviatura", System.Data.DbType.String, TipoTablaBD.TipoPagoTerceros, "Abreviatura Tipo Movimiento", false, false, false, false, false, false);
        //SubtipoMovimientoAbreviatura
        private Field _SubtipoMovimientoAbreviatura = new Field("SubtipoPagoTercero.Abreviatura AS SubtipoMovimientoAbreviatura", System.Data.DbType.String, TipoTablaBD.SubtipoPagoTercero, "Abreviatura Subtipo Tipo Movimiento", false, false, false, false, false, false);

        //Historico
        private List<EntCobroHistoricoRequest> _Historico = new List<EntCobroHistoricoRequest>();

        #endregion

        #region Properties
        
        /// <summary>
        /// No validation attributes, unlike most of the Cobro columns below.
        /// </summary>
        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }


        /// <summary>
        /// Required and numeric. The underlying column is Int32.
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        [RequiredFieldValidator()]
        public Field IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }


        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }
      
      
        /// <summary>
        /// Allows up to 250 characters, the widest limit declared in this class.
        /// </summary>
        [StringLengthValidator(250)]
        [DataMember()]
        public Field IdMovimientoVertical
        {
            get { return _IdMovimientoVertical; }
            set { _IdMovimientoVertical = value; }
        }


        /// <summary>
        /// 20-character limit with no required check, so an absent value is allowed.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(20)]
        public Field IdMovimientoCliente
        {
            get { return _IdMovimientoCliente; }
            set { _IdMovimientoCliente = value; }
        }


        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }


        /// <summary>
        /// Required even though it is a string identifier, with a 20-character limit.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(20)]
        public Field IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }


        [DataMember()]
        [StringLengthValidator(20)]
        public Field IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }


        /// <summary>
        /// DateFormatValidator checks the date format, and RequiredFieldValidator makes Fecha
        /// mandatory, unlike FechaPrevista.
        /// </summary>
        [DataMember()]
        [DateFormatValidator()]
        [RequiredFieldValidator()]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }


        [DataMember()]
        [DateFormatValidator()]
        public Field FechaPrevista
        {
            get { return _FechaPrevista; }
            set { _FechaPrevista = value; }
        }


        /// <summary>
        /// Required and numeric. The column is Int32, and its Field carries typeof(TipoEstadoPago).
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field IdEstado
        {
            get { return _IdEstado; }
            set { _IdEstado = value; }
        }


        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field IdTipoMovimiento
        {
            get { return _IdTipoMovimiento; }
            set { _IdTipoMovimiento = value; }
        }


        /// <summary>
        /// Numeric but not required, whereas IdTipoMovimiento above is both. A Cobro can therefore
        /// carry a type with no subtype, and the left join on the subtype still keeps the row.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field IdSubtipoMovimiento
        {
            get { return _IdSubtipoMovimiento; }
            set { _IdSubtipoMovimiento = value; }
        }


        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field IdMetodoCobro
        {
            get { return _IdMetodoCobro; }
            set { _IdMetodoCobro = value; }
        }


        /// <summary>
        /// Required and numeric. The Field uses DbType.Decimal.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }


        /// <summary>
        /// Up to 140 characters, with no required check.
        /// </summary>
        [StringLengthValidator(140)]
        [DataMember()]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }


        [DataMember()]
        [StringLengthValidator(50)]
        public Field Mandato
        {
            get { return _Mandato; }
            set { _Mandato = value; }
        }


        /// <summary>
        /// Only numeric-checked. The number shown to users comes through the CuentaContableOrigen
        /// relation field.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field IdCuentaContableOrigen
        {
            get { return _IdCuentaContableOrigen; }
            set { _IdCuentaContableOrigen = value; }
        }


        [DataMember()]
        [IsNumericValidator()]
        public Field IdClienteFacturacion
        {
            get { return _IdClienteFacturacion; }
            set { _IdClienteFacturacion = value; }
        }


        [DataMember()]
        [IsNumericValidator()]
        public Field IdTipoObjeto
        {
            get { return _IdTipoObjeto; }
            set { _IdTipoObjeto = value; }
        }


        [DataMember()]
        [IsNumericValidator()]
        public Field IdObjeto
        {
            get { return _IdObjeto; }
            set { _IdObjeto = value; }
        }


        /// <summary>
        /// Required, with a 150-character limit.
        /// </summary>
        [StringLengthValidator(150)]
        [DataMember()]
        [RequiredFieldValidator()]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }


        /// <summary>
        /// Required, with a 9-character limit.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(9)]
        [RequiredFieldValidator()]
        public Field DocumentoIdentificativo
        {
            get { return _DocumentoIdentificativo; }
            set { _DocumentoIdentificativo = value; }
        }


        /// <summary>
        /// Capped at 24 characters. No other check is declared here.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(24)]
        public Field IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }


        [DataMember()]
        [IsNumericValidator()]
        public Field IdCuentaContableDestino
        {
            get { return _IdCuentaContableDestino; }
            set { _IdCuentaContableDestino = value; }
        }


        /// <summary>
        /// Up to 50 characters. Not required.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(50)]
        public Field FicheroSEPA
        {
            get { return _FicheroSEPA; }
            set { _FicheroSEPA = value; }
        }


        /// <summary>
        /// Numeric only. A null value leaves the Pago join unmatched, so the Objeto field comes
        /// back empty for that row.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field IdMovimientoPagoRelacionado
        {
            get { return _IdMovimientoPagoRelacionado; }
            set { _IdMovimientoPagoRelacionado = value; }
        }
    
        //Relaciones

        //Vertical
        [DataMember()]
        public Field Vertical
        {
            // None of the relation properties carry validators. Their values come from the joined
            // tables and are not Cobro columns.
            get { return _Vertical; }
            set { _Vertical = value; }
        }


        //UnidadOperativa
        [DataMember()]
        public Field UnidadOperativa
        {
            // Filled from UnidadOperativa.Nombre through the join on Cobro.IdUnidadOperativa.
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }


        //Delegacion
        [DataMember()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }


        //TipoMovimiento
        [DataMember()]
        public Field TipoMovimiento
        {
            // Filled from the TipoPagoTerceros join on Cobro.IdTipoMovimiento.
            get { return _TipoMovimiento; }
            set { _TipoMovimiento = value; }
        }


        //SubtipoMovimiento
        [DataMember()]
        public Field SubtipoMovimiento
        {
            get { return _SubtipoMovimiento; }
            set { _SubtipoMovimiento = value; }
        }


        //MetodoCobro
        [DataMember()]
        public Field MetodoCobro
        {
            get { return _MetodoCobro; }
            set { _MetodoCobro = value; }
        }


        //CuentaContableOrigen
        [DataMember()]
        public Field CuentaContableOrigen
        {
            // Reads Numero from the CuentaContableOrigen alias. That alias only exists because the
            // constructor joins CuentaContable under that name.
            get { return _CuentaContableOrigen; }
            set { _CuentaContableOrigen = value; }
        }


        //TipoObjeto
        [DataMember()]
        public Field TipoObjeto
        {
            get { return _TipoObjeto; }
            set { _TipoObjeto = value; }
        }


        //CuentaContableDestino
        [DataMember()]
        public Field CuentaContableDestino
        {
            // Reads Numero from the CuentaContableDestino alias, which is the second join on the
            // same CuentaContable table.
            get { return _CuentaContableDestino; }
            set { _CuentaContableDestino = value; }
        }


        //ClienteFacturacion
        [DataMember()]
        public Field ClienteFacturacion
        {
            // Reads Persona.Nombre. The value depends on both the ClienteFacturacion join and the
            // ClienteFacturacion-to-Persona join in the constructor.
            get { return _ClienteFacturacion; }
            set { _ClienteFacturacion = value; }
        }


        //Objeto
        [DataMember()]
        public Field Objeto
        {
            // Its expression is built with string.Format from TipoTablaBD.Pago and "Objeto", so it
            // reads the Objeto column of the Pago table joined through
            // IdMovimientoPagoRelacionado.
            get { return _Objeto; }
            set { _Objeto = value; }
        }


        /// <summary>
        /// Date-format checked only. The column is DateTime and not required.
        /// </summary>
        [DataMember()]
        [DateFormatValidator()]
        public Field FechaVolcadoDynamics
        {
            get { return _FechaVolcadoDynamics; }
            set { _FechaVolcadoDynamics = value; }
        }


        [DataMember()]
        public Field TipoMovimientoAbreviatura
        {
            // Shares the TipoPagoTerceros join with TipoMovimiento, so both resolve from the same
            // joined row.
            get { return _TipoMovimientoAbreviatura; }
            set { _TipoMovimientoAbreviatura = value; }
        }

        [DataMember()]
        public Field SubtipoMovimientoAbreviatura
        {
            // Shares the SubtipoPagoTercero join with SubtipoMovimiento.
            get { return _SubtipoMovimientoAbreviatura; }
            set { _SubtipoMovimientoAbreviatura = value; }
        }

        /// <summary>
        /// Up to 4 characters.
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember()]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        /// <summary>
        /// Initialised to an empty list, so it is not null on a new instance.
        /// </summary>
        [DataMember()]
        public List<EntCobroHistoricoRequest> Historico
        {
            get { return _Historico; }
            // Replaces the whole list rather than adding to it. Assigning null here makes later
            // reads return null.
            set { _Historico = value; }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Registers, in RelationList, the joins that the relation fields need. Removing a relation
        /// leaves the matching "Table.Column AS Alias" field pointing at a table that is not in the
        /// join set.
        /// </summary>
        public EntCobroRequest()
            : base()
        {
            // Sets HasFiles on the GenericModel base for every Cobro instance.
            this.HasFiles = true;

            List<Condition> condition1 = new List<Condition>();
            // Each Condition pairs a column from the left table with the Id of the joined table.
            // Here Cobro.IdVertical is matched to Vertical.Id.
            condition1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Cobro, "IdVertical"), string.Format("{0}.{1}", TipoTablaBD.Vertical, "Id")));
            // LeftJoin keeps Cobro rows with no matching Vertical. In that case the Vertical name
            // field is empty rather than the row being dropped.
            Relation relation1 = new Relation(TipoTablaBD.Cobro, TipoTablaBD.Vertical, RelationType.LeftJoin, condition1);
            this.RelationList.Add(relation1);

            List<Condition> condition2 = new List<Condition>();
            condition2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Cobro, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            Relation relation2 = new Relation(TipoTablaBD.Cobro, TipoTablaBD.UnidadOperativa, RelationType.LeftJoin, condition2);
            this.RelationList.Add(relation2);

            List<Condition> condition3 = new List<Condition>();
            // Joins on Delegacion.Id, so a Cobro with an IdDelegacion that has no match keeps its
            // row with no delegation name.
            condition3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Cobro, "IdDelegacion"), string.Format("{0}.{1}", TipoTablaBD.Delegacion, "Id")));
            Relation relation3 = new Relation(TipoTablaBD.Cobro, TipoTablaBD.Delegacion, RelationType.LeftJoin, condition3);
            this.RelationList.Add(relation3);

            List<Condition> condition4 = new List<Condition>();
            condition4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Cobro, "IdTipoMovimiento"), string.Format("{0}.{1}", TipoTablaBD.TipoPagoTerceros, "Id")));
            Relation relation4 = new Relation(TipoTablaBD.Cobro, TipoTablaBD.TipoPagoTerceros, RelationType.LeftJoin, condition4);
            this.RelationList.Add(relation4);

            List<Condition> condition5 = new List<Condition>();
            condition5.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Cobro, "IdSubtipoMovimiento"), string.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTercero, "Id")));
            Relation relation5 = new Relation(TipoTablaBD.Cobro, TipoTablaBD.SubtipoPagoTercero, RelationType.LeftJoin, condition5);
            this.RelationList.Add(relation5);

            List<Condition> condition6 = new List<Condition>();
            condition6.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Cobro, "IdMetodoCobro"), string.Format("{0}.{1}", TipoTablaBD.MetodoPago, "Id")));
            Relation relation6 = new Relation(TipoTablaBD.Cobro, TipoTablaBD.MetodoPago, RelationType.LeftJoin, condition6);
            this.RelationList.Add(relation6);

            List<Condition> condition7 = new List<Condition>();
            // The right side of this condition names the CuentaContableOrigen alias, not the
            // CuentaContable table, so that it matches the aliased table given to the Relation
            // below.
            condition7.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Cobro, "IdCuentaContableOrigen"), string.Format("{0}.{1}", "CuentaContableOrigen", "Id")));
            // The joined table is written as "CuentaContable CuentaContableOrigen", which is the
            // table name followed by the alias. The CuentaContableOrigen field's expression
            // depends on that alias.
            Relation relation7 = new Relation(TipoTablaBD.Cobro, string.Format("{0} {1}", TipoTablaBD.CuentaContable, "CuentaContableOrigen"), RelationType.LeftJoin, condition7);
            this.RelationList.Add(relation7);

            List<Condition> condition8 = new List<Condition>();
            // Brings in ClienteFacturacion. The last relation in the constructor builds on this
            // table to reach Persona.
            condition8.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Cobro, "IdClienteFacturacion"), string.Format("{0}.{1}", TipoTablaBD.ClienteFacturacion, "Id")));
            Relation relation8 = new Relation(TipoTablaBD.Cobro, TipoTablaBD.ClienteFacturacion, RelationType.LeftJoin, condition8);
            this.RelationList.Add(relation8);

            List<Condition> condition9 = new List<Condition>();
            // Cobro.IdTipoObjeto is matched to Objeto.Id. The Objeto table provides the TipoObjeto
            // name.
            condition9.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Cobro, "IdTipoObjeto"), string.Format("{0}.{1}", TipoTablaBD.Objeto, "Id")));
            Relation relation9 = new Relation(TipoTablaBD.Cobro, TipoTablaBD.Objeto, RelationType.LeftJoin, condition9);
            this.RelationList.Add(relation9);

            List<Condition> condition10 = new List<Condition>();
            condition10.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Cobro, "IdCuentaContableDestino"), string.Format("{0}.{1}", "CuentaContableDestino", "Id")));
            // Same pattern as the origin account, under the alias CuentaContableDestino. The two
            // aliases keep the two joins to CuentaContable apart.
            Relation relation10 = new Relation(TipoTablaBD.Cobro, string.Format("{0} {1}", TipoTablaBD.CuentaContable, "CuentaContableDestino"), RelationType.LeftJoin, condition10);
            this.RelationList.Add(relation10);

            List<Condition> condition11 = new List<Condition>();
            // Matches Cobro.IdMovimientoPagoRelacionado to Pago.Id. The Objeto field reads its
            // value from this joined Pago row.
            condition11.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Cobro, "IdMovimientoPagoRelacionado"), string.Format("{0}.{1}", TipoTablaBD.Pago, "Id")));
            Relation relation11 = new Relation(TipoTablaBD.Cobro, TipoTablaBD.Pago, RelationType.LeftJoin, condition11);
            this.RelationList.Add(relation11);

            List<Condition> _ContidtionRelation12 = new List<Condition>();
            // Matches ClienteFacturacion.IdSujetoPasivo to Persona.Id. This is the only relation
            // here whose left side is not Cobro.
            _ContidtionRelation12.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ClienteFacturacion, "IdSujetoPasivo"), string.Format("{0}.{1}", TipoTablaBD.Persona, "Id")));
            // Joins ClienteFacturacion to Persona. This relation depends on ClienteFacturacion,
            // which only the join on Cobro.IdClienteFacturacion brings in, and it is added after
            // that one.
            Relation _Relation12 = new Relation(TipoTablaBD.ClienteFacturacion, TipoTablaBD.Persona, RelationType.LeftJoin, _ContidtionRelation12);
            this.RelationList.Add(_Relation12);
        }

        #endregion

    }
}
