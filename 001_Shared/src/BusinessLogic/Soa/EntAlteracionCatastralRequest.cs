/*
 * Describes one cadastral alteration record as a model built on GenericModel, where every column
 * is held as a Field object that carries its column expression, DbType, owning table and display
 * label. Field initializers create all the Field instances first. The constructor then sets audit
 * and file flags and appends join relations to the inherited RelationList. Those relations are
 * what let the display-only fields, such as names and aliases from Delegacion, Vertical, Usuario,
 * UnidadOperativa, ProductoUnidadOperativa and Persona, be read alongside the record's own
 * columns. Properties expose each Field with validation attributes and DataMember, so the same
 * object serves validation, querying and service serialization.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Soa
{
    using Generic.Interfaces;
    using Shared.Tipos;
    using Shared.Tipos.Soa;

    /// <summary>
    /// Definición de la entidad Alteración Catastral
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAlteracionCatastralRequest : GenericModel, IDocumentacion
    {
        #region Campos

        /// <summary>
        /// The key column. It uses the same ten-argument constructor form as most plain columns
        /// here, but it is the only one whose four leading flags are all true.
        /// </summary>
        private Field _Id = new Field("AlteracionCatastral.Id",
            System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastral, "Id", true, true, true, true, false, false);

        /// <summary>
        /// Integer column that the delegation relation in the constructor matches to Delegacion.Id.
        /// The named tipoBusqueda argument attaches a lookup kind, and it carries the lowest
        /// FilterOrder, 1.
        /// </summary>
        private Field _IdDelegacion = new Field("AlteracionCatastral.IdDelegacion",
            System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastral, "Id Delegación", false, false, false, true, enumDataType: null, tipoBusqueda: TipoBusqueda.SkyNetDelegacion)
        {
            FilterOrder = 1
        };

        private Field _IdVertical = new Field("AlteracionCatastral.IdVertical",
            System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastral, "Id Vertical", false, false, false, true, enumDataType: null, tipoBusqueda: TipoBusqueda.SkynetVertical)
        {
            FilterOrder = 2
        };

        /// <summary>
        /// FilterOrder values 1 to 17 each appear once across the fields and do not follow
        /// declaration order. For example, IdReferencia is the fourth field declared but has 7.
        /// </summary>
        private Field _IdReferencia = new Field("AlteracionCatastral.IdReferencia",
            System.Data.DbType.String, TipoTablaBD.AlteracionCatastral, "Id Referencia", false, false, false, true)
        {
            FilterOrder = 7
        };

        /// <summary>
        /// String column with FilterOrder 11 but no RequiredFieldValidator on its property. Only
        /// its 20-character cap applies.
        /// </summary>
        private Field _IdLote = new Field("AlteracionCatastral.IdLote",
            System.Data.DbType.String, TipoTablaBD.AlteracionCatastral, "Id Lote", false, false, false, false)
        {
            FilterOrder = 11
        };

        /// <summary>
        /// The positional typeof argument sits in the enumDataType slot, as the named enumDataType:
        /// null on IdDelegacion shows. This ties this Int32 column to TipoPrioridadAlteracion.
        /// </summary>
        private Field _IdPrioridad = new Field("AlteracionCatastral.IdPrioridad",
            System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastral, "Id Prioridad", false, false, false, true, typeof(TipoPrioridadAlteracion), tipoBusqueda: null)
        {
            FilterOrder = 6
        };

        /// <summary>
        /// Same pattern as IdPrioridad: an Int32 column whose allowed values come from the
        /// TipoAlteracion enum type.
        /// </summary>
        private Field _IdTipoAlteracion = new Field("AlteracionCatastral.IdTipoAlteracion",
            System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastral, "Id Tipo Alteración", false, false, false, true,
            typeof(TipoAlteracion))
        {
            FilterOrder = 4
        };

        /// <summary>
        /// One of the two fields the constructor marks with Auditar = true. The other is
        /// IdEstadoExpediente.
        /// </summary>
        private Field _IdEstadoPeticion = new Field("AlteracionCatastral.IdEstadoPeticion",
            System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastral, "Id Estado Petición", false, false, false, true,
            typeof(TipoEstadoPeticionAlteracion))
        {
            FilterOrder = 5
        };

        /// <summary>
        /// Names the enum by its fully qualified Shared.Tipos.Soa type and passes three more
        /// trailing arguments than the other enum-typed fields do.
        /// </summary>
        private Field _IdEstadoExpediente = new Field("AlteracionCatastral.IdEstadoExpediente",
            System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastral, "Id Estado Expediente", false, false, false, true,
            typeof(Shared.Tipos.Soa.TipoEstadoExpediente), null, false, true)
        {
            FilterOrder = 9
        };

        /// <summary>
        /// Matched to Usuario.Id by a constructor relation. It has no FilterOrder, while its
        /// property still requires a numeric value.
        /// </summary>
        private Field _IdUsuario = new Field("AlteracionCatastral.IdUsuario",
            System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastral, "Id Usuario", false, false, false, true, false, false);

        private Field _MailNotificacion = new Field("AlteracionCatastral.MailNotificacion",
            System.Data.DbType.String, TipoTablaBD.AlteracionCatastral, "Mail Notificación", false, false, false, false, false, false);

        private Field _CodigoNotario = new Field("AlteracionCatastral.CodigoNotario",
            System.Data.DbType.String, TipoTablaBD.AlteracionCatastral, "Código Notario", false, false, false, false, false, false);

        private Field _CodigoProtocolo = new Field("AlteracionCatastral.CodigoProtocolo",
            System.Data.DbType.String, TipoTablaBD.AlteracionCatastral, "Código Protocolo", false, false, false, false, false, false);

        /// <summary>
        /// String column filterable at position 8, limited to 14 characters by its property's
        /// validator.
        /// </summary>
        private Field _NumeroExpedienteCatastro = new Field("AlteracionCatastral.NumeroExpedienteCatastro",
            System.Data.DbType.String, TipoTablaBD.AlteracionCatastral, "Numero Expediente Catastro", false, false, false, false)
        {
            FilterOrder = 8
        };

        private Field _MotivoIncidencia = new Field("AlteracionCatastral.MotivoIncidencia",
            System.Data.DbType.String, TipoTablaBD.AlteracionCatastral, "Motivo Incidencia", false, false, false, false, false, false);

        /// <summary>
        /// The only date column whose property is marked required. It is also the first date in
        /// FilterOrder, at 12.
        /// </summary>
        private Field _FechaCreacion = new Field("AlteracionCatastral.FechaCreacion",
            System.Data.DbType.DateTime, TipoTablaBD.AlteracionCatastral, "Fecha Creación", false, false, false, true)
        {
            FilterOrder = 12
        };

        private Field _FechaInicioSolicitud = new Field("AlteracionCatastral.FechaInicioSolicitud",
            System.Data.DbType.DateTime, TipoTablaBD.AlteracionCatastral, "Fecha Inicio Solicitud", false, false, false, false)
        {
            FilterOrder = 13
        };

        private Field _FechaFinSolicitud = new Field("AlteracionCatastral.FechaFinSolicitud",
            System.Data.DbType.DateTime, TipoTablaBD.AlteracionCatastral, "Fecha Fin Solicitud", false, false, false, false)
        {
            FilterOrder = 14
        };

        private Field _FechaCierreExpediente = new Field("AlteracionCatastral.FechaCierreExpediente",
            System.Data.DbType.DateTime, TipoTablaBD.AlteracionCatastral, "Fecha Cierre Expediente", false, false, false, false, false, false);

        private Field _FechaIncidencia = new Field("AlteracionCatastral.FechaIncidencia",
            System.Data.DbType.DateTime, TipoTablaBD.AlteracionCatastral, "Fecha Incidencia", false, false, false, false, false, false);

        private Field _FechaRecepcion = new Field("AlteracionCatastral.FechaRecepcion",
            System.Data.DbType.DateTime, TipoTablaBD.AlteracionCatastral, "Fecha Recepción", false, false, false, false)
        {
            FilterOrder = 15
        };

        /// <summary>
        /// Stored as Int32, and its property demands a numeric value that is present.
        /// </summary>
        private Field _Facturable = new Field("AlteracionCatastral.Facturable",
            System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastral, "Facturable", false, false, false, true, false, false);

        /// <summary>
        /// Carries a lookup kind and FilterOrder 3, but its property is numeric-only and not
        /// required, unlike IdDelegacion and IdVertical.
        /// </summary>
        private Field _IdUnidadOperativa = new Field("AlteracionCatastral.IdUnidadOperativa",
            System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastral, "Id Unidad Operativa", false, false, false, false, enumDataType: null, tipoBusqueda: TipoBusqueda.SkyNetUnidadOperativa)
        {
            FilterOrder = 3
        };

        private Field _IdProductoUnidadOperativa = new Field("AlteracionCatastral.IdProductoUnidadOperativa",
            System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastral, "Id Producto Unidad Operativa", false, false, false, false, false, false);

        private Field _Expediente = new Field("AlteracionCatastral.Expediente",
            System.Data.DbType.String, TipoTablaBD.AlteracionCatastral, "Expediente", false, false, false, false)
        {
            FilterOrder = 10
        };
        /// <summary>
        /// Matched by a constructor relation to the ClienteFacturacion table. From there a second
        /// relation reaches Persona, which supplies the ClienteFacturacion display name.
        /// </summary>
        private Field _IdClienteFacturacion = new Field("IdClienteFacturacion",
            System.Data.DbType.Int32, TipoTablaBD.AlteracionCatastral, "Código Cliente Facturación", false, false, false, false, enumDataType: null, tipoBusqueda: TipoBusqueda.SkynetClienteFacturacion)
        {
            FilterOrder = 16
        };

        /// <summary>
        /// From here the fields read columns of joined tables in "Table.Column AS Alias" form, so
        /// the result column takes the alias. Each of these tables matches a relation added in the
        /// constructor, and the fields depend on those joins.
        /// </summary>
        private Field _Delegacion = new Field("Delegacion.Nombre AS Delegacion",
            System.Data.DbType.String, TipoTablaBD.Delegacion, "Nombre Delegacion", false, false, false, false, false, false);
      
        /// <summary>
        /// Read from the same Delegacion join as the name above, so it needs no extra relation.
        /// </summary>
        private Field _AbreviaturaDelegacion = new Field("Delegacion.DescripcionAbreviada AS AbreviaturaDelegacion",
            System.Data.DbType.String, TipoTablaBD.Delegacion, "Abreviatura Delegacion", false, false, false, false, false, false);


        private Field _Vertical = new Field("Vertical.Nombre AS Vertical",
            System.Data.DbType.String, TipoTablaBD.Vertical, "Nombre Vertical", false, false, false, false, false, false);

        private Field _Usuario = new Field("Usuario.Nombre AS Usuario",
            System.Data.DbType.String, TipoTablaBD.Usuario, "Usuario", false, false, false, false, false, false);

        private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa",
            System.Data.DbType.String, TipoTablaBD.UnidadOperativa, "Unidad Operativa", false, false, false, false, false, false);

        /// <summary>
        /// Takes the Alias column of ProductoUnidadOperativa and exposes it as Producto through the
        /// relation on IdProductoUnidadOperativa.
        /// </summary>
        private Field _Producto = new Field("ProductoUnidadOperativa.Alias AS Producto",
            System.Data.DbType.String, TipoTablaBD.ProductoUnidadOperativa, "Producto", false, false, false, false, false, false);

        /// <summary>
        /// Unlike its neighbours it has no AS alias, so the result column keeps the name
        /// ConsultarExpedienteCatastral while the property is named ConsultaExpedienteCatastral.
        /// </summary>
        private Field _ConsultaExpedienteCatastral = new Field("UnidadOperativa.ConsultarExpedienteCatastral",
            System.Data.DbType.Int32, TipoTablaBD.UnidadOperativa, "Consulta Expediente Catastral", false, false, false, false, false, false);
        /// <summary>
        /// Reaches Persona only through two joins, AlteracionCatastral to ClienteFacturacion and
        /// then ClienteFacturacion to Persona.
        /// </summary>
        private Field _ClienteFacturacion = new Field("Persona.Nombre AS ClienteFacturacion",
            System.Data.DbType.String, TipoTablaBD.Persona, "Cliente Facturación", false, false, false, false, false, false);
        /// <summary>
        /// Child request objects held as a plain list rather than a Field. It is created empty, so
        /// a new instance's getter returns an empty list rather than null.
        /// </summary>
        List<EntAlteracionCatastralRCRequest> _ReferenciasCatastrales = new List<EntAlteracionCatastralRCRequest>();

        /// <summary>
        /// Holds the highest FilterOrder, 17, and its property has no validator.
        /// </summary>
        private Field _ReferenciaCatastral = new Field("AlteracionCatastral.ReferenciaCatastral",
       System.Data.DbType.String, "", "Referencia Catastral", false, false, false, false) { FilterOrder =17};
        #endregion

        #region Constructor
        /// <summary>
        /// C# runs field initializers before the base constructor, so every Field above already
        /// exists when this body reads IdEstadoExpediente and IdEstadoPeticion.
        /// </summary>
        public EntAlteracionCatastralRequest()
            : base()
        {
             // Both flags live on the base model and are set for every instance this constructor
             // builds.
             base.HasFiles = true;
             base.Auditar = true;
            // Only these two fields get the per-field Auditar flag. A Field later assigned through
            // either setter does not receive it from here.
            IdEstadoExpediente.Auditar = true;
            IdEstadoPeticion.Auditar = true;

            #region Relaciones
            // string.Format joins the table value and column name with a dot. So the condition
            // pairs the AlteracionCatastral value plus ".IdDelegacion" with the Delegacion value
            // plus ".Id", mirroring the table prefixes in the Field expressions above.
            Relation _RelacionDelegacion = new Relation(TipoTablaBD.AlteracionCatastral, TipoTablaBD.Delegacion,
                Generic.ModeledBusiness.RelationType.DefaultJoin, new List<Condition>() {
                    { new Condition(string.Format("{0}.{1}", TipoTablaBD.AlteracionCatastral, "IdDelegacion"), string.Format("{0}.{1}", TipoTablaBD.Delegacion, "Id")) } });
            // Appending to the inherited RelationList is what links the Delegacion name and
            // abbreviation fields to this record.
            this.RelationList.Add(_RelacionDelegacion);

            // Supplies Vertical.Nombre through IdVertical = Vertical.Id.
            Relation _RelacionVertical = new Relation(TipoTablaBD.AlteracionCatastral, TipoTablaBD.Vertical,
                Generic.ModeledBusiness.RelationType.DefaultJoin, new List<Condition>() {
                    { new Condition(string.Format("{0}.{1}", TipoTablaBD.AlteracionCatastral, "IdVertical"), string.Format("{0}.{1}", TipoTablaBD.Vertical, "Id")) } });
            this.RelationList.Add(_RelacionVertical);

            // Supplies Usuario.Nombre through IdUsuario = Usuario.Id.
            Relation _RelacionUsuario = new Relation(TipoTablaBD.AlteracionCatastral, TipoTablaBD.Usuario,
                Generic.ModeledBusiness.RelationType.DefaultJoin, new List<Condition>() {
                    { new Condition(string.Format("{0}.{1}", TipoTablaBD.AlteracionCatastral, "IdUsuario"), string.Format("{0}.{1}", TipoTablaBD.Usuario, "Id")) } });
            this.RelationList.Add(_RelacionUsuario);

            // One relation serves two fields: UnidadOperativa.Nombre and
            // UnidadOperativa.ConsultarExpedienteCatastral.
            Relation _RelacionUnidadOperativa = new Relation(TipoTablaBD.AlteracionCatastral, TipoTablaBD.UnidadOperativa,
                Generic.ModeledBusiness.RelationType.DefaultJoin, new List<Condition>() {
                    { new Condition(string.Format("{0}.{1}", TipoTablaBD.AlteracionCatastral, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")) } });
            this.RelationList.Add(_RelacionUnidadOperativa);

            // Joins on IdProductoUnidadOperativa for the Producto alias field.
            Relation _RelacionProductoUnidadOperativa = new Relation(TipoTablaBD.AlteracionCatastral, TipoTablaBD.ProductoUnidadOperativa,
                Generic.ModeledBusiness.RelationType.DefaultJoin, new List<Condition>() {
                    { new Condition(string.Format("{0}.{1}", TipoTablaBD.AlteracionCatastral, "IdProductoUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.ProductoUnidadOperativa, "Id")) } });
            this.RelationList.Add(_RelacionProductoUnidadOperativa);
            // First link of the billing-client chain: AlteracionCatastral.IdClienteFacturacion is
            // matched to ClienteFacturacion.Id.
            Relation _RelacionClienteFacturacion = new Relation(TipoTablaBD.AlteracionCatastral, TipoTablaBD.ClienteFacturacion,
                Generic.ModeledBusiness.RelationType.DefaultJoin, new List<Condition>() {
                    { new Condition(string.Format("{0}.{1}", TipoTablaBD.AlteracionCatastral, "IdClienteFacturacion"), string.Format("{0}.{1}", TipoTablaBD.ClienteFacturacion, "Id")) } });
            this.RelationList.Add(_RelacionClienteFacturacion);

            // Starts from ClienteFacturacion rather than AlteracionCatastral, matching
            // ClienteFacturacion.IdSujetoPasivo to Persona.Id. It is added after the relation that
            // brings ClienteFacturacion in, giving the chain that Persona.Nombre AS
            // ClienteFacturacion needs.
            Relation _RelacionPersona = new Relation(TipoTablaBD.ClienteFacturacion, TipoTablaBD.Persona,
            Generic.ModeledBusiness.RelationType.DefaultJoin, new List<Condition>() {
                    { new Condition(string.Format("{0}.{1}", TipoTablaBD.ClienteFacturacion, "IdSujetoPasivo"), string.Format("{0}.{1}", TipoTablaBD.Persona, "Id")) } });
            this.RelationList.Add(_RelacionPersona);
            #endregion
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Each property returns the Field instance itself, so changes made through it show in this
        /// entity. The setter swaps the whole instance with no null check.
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Validation comes from the attributes: this column must be present and numeric.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }

        /// <summary>
        /// Required, and capped at 50 characters by StringLengthValidator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        public Field IdReferencia
        {
            get { return _IdReferencia; }
            set { _IdReferencia = value; }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field IdLote
        {
            get { return _IdLote; }
            set { _IdLote = value; }
        }

        /// <summary>
        /// Required and numeric, matching the Int32 column typed by TipoPrioridadAlteracion.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdPrioridad
        {
            get { return _IdPrioridad; }
            set { _IdPrioridad = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTipoAlteracion
        {
            get { return _IdTipoAlteracion; }
            set { _IdTipoAlteracion = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdEstadoPeticion
        {
            get { return _IdEstadoPeticion; }
            set { _IdEstadoPeticion = value; }
        }

        /// <summary>
        /// Replacing this Field through the setter drops the Auditar flag the constructor set on
        /// the original instance. The same holds for IdEstadoPeticion.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdEstadoExpediente
        {
            get { return _IdEstadoExpediente; }
            set { _IdEstadoExpediente = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdUsuario
        {
            get { return _IdUsuario; }
            set { _IdUsuario = value; }
        }

        /// <summary>
        /// Length caps on the string properties that follow: 100 here, then 9, 7, 14 and 2000.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field MailNotificacion
        {
            get { return _MailNotificacion; }
            set { _MailNotificacion = value; }
        }

        [DataMember]
        [StringLengthValidator(9)]
        public Field CodigoNotario
        {
            get { return _CodigoNotario; }
            set { _CodigoNotario = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataMember]
        [StringLengthValidator(14)]
        public Field NumeroExpedienteCatastro
        {
            get { return _NumeroExpedienteCatastro; }
            set { _NumeroExpedienteCatastro = value; }
        }

        [DataMember]
        [StringLengthValidator(2000)]
        public Field MotivoIncidencia
        {
            get { return _MotivoIncidencia; }
            set { _MotivoIncidencia = value; }
        }


        [DataMember]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        /// <summary>
        /// This and the following date properties check format only and are not required.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaInicioSolicitud
        {
            get { return _FechaInicioSolicitud; }
            set { _FechaInicioSolicitud = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaFinSolicitud
        {
            get { return _FechaFinSolicitud; }
            set { _FechaFinSolicitud = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaCierreExpediente
        {
            get { return _FechaCierreExpediente; }
            set { _FechaCierreExpediente = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaIncidencia
        {
            get { return _FechaIncidencia; }
            set { _FechaIncidencia = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

        /// <summary>
        /// Required and numeric, although nothing in this class restricts it to particular values.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Facturable
        {
            get { return _Facturable; }
            set { _Facturable = value; }
        }

        /// <summary>
        /// Numeric when present but optional. The same holds for IdProductoUnidadOperativa.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field IdProductoUnidadOperativa
        {
            get { return _IdProductoUnidadOperativa; }
            set { _IdProductoUnidadOperativa = value; }
        }

        /// <summary>
        /// Filterable at position 10 and capped at 20 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }
        /// <summary>
        /// Display-only properties with no validators. Their values come from the joined tables set
        /// up in the constructor.
        /// </summary>
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        public Field AbreviaturaDelegacion
        {
            get { return _AbreviaturaDelegacion; }
            set { _AbreviaturaDelegacion = value; }
        }

        [DataMember]
        public Field Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }

        [DataMember]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        [DataMember]
        public Field Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        /// <summary>
        /// An Int32 read from UnidadOperativa through its relation, exposed without an alias.
        /// </summary>
        [DataMember]
        public Field ConsultaExpedienteCatastral
        {
            get { return _ConsultaExpedienteCatastral; }
            set { _ConsultaExpedienteCatastral = value; }
        }
        /// <summary>
        /// DataContractSerializer does not run this class's constructor or field initializers, so
        /// on a deserialized instance this list is whatever the payload carries.
        /// </summary>
        [DataMember]
        public List<EntAlteracionCatastralRCRequest> ReferenciasCatastrales
        {
            get { return _ReferenciasCatastrales; }
           set { _ReferenciasCatastrales = value; }
        }

        /// <summary>
        /// Numeric when present and not required, although it has a lookup kind and FilterOrder 16.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IdClienteFacturacion
        {
            get { return _IdClienteFacturacion; }
            set { _IdClienteFacturacion = value; }
        }

        /// <summary>
        /// Filled from Persona through the two-step billing-client join.
        /// </summary>
        [DataMember]
        public Field ClienteFacturacion
        {
            get { return _ClienteFacturacion; }
            set { _ClienteFacturacion = value; }
        }

        /// <summary>
        /// Filterable at position 17 but carries no validation attribute.
        /// </summary>
        [DataMember]
        public Field ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        #endregion
    }
}
