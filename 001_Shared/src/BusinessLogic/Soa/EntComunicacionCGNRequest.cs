/*
 * Describes one ComunicacionCGN row for the generic data layer. Each private Field pairs a column
 * name, formatted as table, dot, column, with its DbType, owning table, a descriptive text and a
 * set of flags. The public properties expose those Field objects with validation attributes and
 * DataMember marks. The constructor adds four relations to the inherited RelationList, joining
 * ComunicacionCGN to Delegacion, Vertical, Usuario and UnidadOperativa, and the aliased fields
 * declared last read columns from those same tables. Setting a property replaces the whole Field
 * object rather than a value inside it.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.DataAccess.SqlServer;
using Shared.Tipos;
using Shared.Tipos.Soa.Ancert;
using System.Security;

namespace Shared.BusinessLogic.Soa {
    [Serializable]
    [DataContract()]
    public class EntComunicacionCGNRequest : GenericModel {
        #region "Atributos"

        /// <summary>
        /// The first four flags are true here and false on every other field in this class; what
        /// each flag means is decided inside Field.
        /// </summary>
        private Field _Id = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "Id"), DbType.Int32, TipoTablaBD.ComunicacionCGN, "Id", true, true, true, true, false, false);


        /// <summary>
        /// The column string formats as table, dot, column, giving ComunicacionCGN.IdDelegacion
        /// when the table value prints as ComunicacionCGN. The constructor's first relation builds
        /// the same string, so renaming the column means changing both places. The trailing null
        /// and TipoBusqueda arguments pick a different Field overload from the six-flag one above.
        /// </summary>
        private Field _IdDelegacion = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "IdDelegacion"), DbType.Int32, TipoTablaBD.ComunicacionCGN, "Delegación", false, false, false, true, null, TipoBusqueda.SkyNetDelegacion) { FilterOrder = 1 };
        
        private Field _IdExpediente = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "IdExpediente"), DbType.Int32, TipoTablaBD.ComunicacionCGN, "Expediente", false, false, false, true, false, false);


        private Field _IdProtocolo = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "IdProtocolo"), DbType.Int32, TipoTablaBD.ComunicacionCGN, "Protocolo", false, false, false, true, false, false);


        private Field _IdExpedienteCGN = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "IdExpedienteCGN"), DbType.Int32, TipoTablaBD.ComunicacionCGN, "Id Expediente CGN", false, false, false, false, false, false);


        /// <summary>
        /// Many of the fields from here on call the four-flag overload. They set FilterOrder in an
        /// object initializer, which runs after the Field constructor has returned.
        /// </summary>
        private Field _NumeroExpediente = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "NumeroExpediente"), DbType.String, TipoTablaBD.ComunicacionCGN, "Número Expediente", false, false, false, false) { FilterOrder = 2 };


        private Field _NumeroProtocolo = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "NumeroProtocolo"), DbType.String, TipoTablaBD.ComunicacionCGN, "Número Protocolo", false, false, false, false) { FilterOrder = 3 };


        private Field _NumeroOperacion = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "NumeroOperacion"), DbType.String, TipoTablaBD.ComunicacionCGN, "Número Operación", false, false, false, true) { FilterOrder = 4 };


        /// <summary>
        /// Same shape as IdDelegacion; its column string is the left side of the second relation
        /// built in the constructor.
        /// </summary>
        private Field _IdVertical = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "IdVertical"), DbType.Int32, TipoTablaBD.ComunicacionCGN, "Vertical", false, false, false, true, null, TipoBusqueda.SkynetVertical) { FilterOrder = 5 };


        private Field _IdUnidadOperativa = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "IdUnidadOperativa"), DbType.Int32, TipoTablaBD.ComunicacionCGN, "Unidad Operativa", false, false, false, true, null, TipoBusqueda.SkyNetUnidadOperativa) { FilterOrder = 6 };


        /// <summary>
        /// Passes typeof(TipoEstadoExpedienteCGN) where lookup fields pass null and a TipoBusqueda.
        /// EntComunicacionCGNSeguimientoRequest passes the same type for its own IdEstadoCGN, so
        /// both entities tie their state column to one type.
        /// </summary>
        private Field _IdEstadoCGN = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "IdEstadoCGN"), DbType.Int32, TipoTablaBD.ComunicacionCGN, "Estado CGN", false, false, false, true, typeof(TipoEstadoExpedienteCGN)) { FilterOrder = 8 };


        private Field _CodigoEntidadFinanciera = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "CodigoEntidadFinanciera"), DbType.String, TipoTablaBD.ComunicacionCGN, "Entidad Financiera", false, false, false, true) { FilterOrder = 9 };


        private Field _IdUsuario = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "IdUsuario"), DbType.Int32, TipoTablaBD.ComunicacionCGN, "Usuario", false, false, false, true, null, TipoBusqueda.SkynetUsuario) { FilterOrder = 10 };


        private Field _FechaCreacion = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "FechaCreacion"), DbType.DateTime, TipoTablaBD.ComunicacionCGN, "Fecha Creación", false, false, false, true) { FilterOrder = 11 };


        private Field _FechaSolicitud = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "FechaSolicitud"), DbType.DateTime, TipoTablaBD.ComunicacionCGN, "Fecha Solicitud", false, false, false, false) { FilterOrder = 12 };


        private Field _FechaFin = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "FechaFin"), DbType.DateTime, TipoTablaBD.ComunicacionCGN, "Fecha Fin", false, false, false, false) { FilterOrder = 13 };


        private Field _FechaIncidencia = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "FechaIncidencia"), DbType.DateTime, TipoTablaBD.ComunicacionCGN, "Fecha Incidencia", false, false, false, false) { FilterOrder = 14 };


        private Field _MotivoIncidencia = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "MotivoIncidencia"), DbType.String, TipoTablaBD.ComunicacionCGN, "Motivo Incidencia", false, false, false, false) { FilterOrder = 15 };


        /// <summary>
        /// Joined-column fields use a literal select expression instead of table-dot-column; this
        /// one formats to "Delegacion.Nombre AS Delegacion". The table is written as a literal
        /// here, while the relation names it through TipoTablaBD.Delegacion, so both must refer to
        /// the same table.
        /// </summary>
        private Field _Delegacion = new Field(string.Format("{0} AS {1}", "Delegacion.Nombre", "Delegacion"), DbType.String, TipoTablaBD.Delegacion, "Nombre Delegacion", false, false, false, false, false, false);


        /// <summary>
        /// Reads a second column from the same Delegacion table as the field above, under the alias
        /// AbreviaturaDelegacion.
        /// </summary>
        private Field _AbreviaturaDelegacion = new Field(string.Format("{0} AS {1}", "Delegacion.DescripcionAbreviada", "AbreviaturaDelegacion"), DbType.String, TipoTablaBD.Delegacion, "Abreviatura Delegacion", false, false, false, false, false, false);


        /// <summary>
        /// Formats to "Vertical.Nombre AS Vertical"; the Vertical table is reached through the
        /// second relation in the constructor.
        /// </summary>
        private Field _Vertical = new Field(string.Format("{0} AS {1}", "Vertical.Nombre", "Vertical"), DbType.String, TipoTablaBD.Vertical, "Nombre Vertical", false, false, false, false, false, false);


        /// <summary>
        /// Formats to "Usuario.Nombre AS Usuario", which relies on the third relation joining on
        /// IdUsuario.
        /// </summary>
        private Field _Usuario = new Field(string.Format("{0} AS {1}", "Usuario.Nombre", "Usuario"), DbType.String, TipoTablaBD.Usuario, "Usuario", false, false, false, false, false, false);


        /// <summary>
        /// Formats to "UnidadOperativa.Nombre AS UnidadOperativa", which relies on the fourth
        /// relation joining on IdUnidadOperativa.
        /// </summary>
        private Field _UnidadOperativa = new Field(string.Format("{0} AS {1}", "UnidadOperativa.Nombre", "UnidadOperativa"), DbType.String, TipoTablaBD.UnidadOperativa, "Unidad Operativa", false, false, false, false, false, false);
        /// <summary>
        /// Starts as an empty list, so a new instance reports zero items rather than null. The
        /// property setter accepts any list, null included.
        /// </summary>
        private List<EntComunicacionCGNSeguimientoRequest> _SeguimientosComunicacionCGN = new List<EntComunicacionCGNSeguimientoRequest>();
        #endregion

        #region "Constructor"
        /// <summary>
        /// Constructor de la clase. Crea relaciones. Listas
        /// </summary>
        public EntComunicacionCGNRequest() {
            // Builds a single-condition list pairing ComunicacionCGN.IdDelegacion with
            // Delegacion.Id. It wraps that list in a Relation from ComunicacionCGN to Delegacion
            // with RelationType.Default and appends it to the RelationList inherited from
            // GenericModel. The next three blocks repeat this shape for the other joined tables.
            List<Condition> ConditionList1 = new List<Condition>();
            ConditionList1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "IdDelegacion"), string.Format("{0}.{1}", TipoTablaBD.Delegacion, "Id")));
            Relation Relation1 = new Relation(TipoTablaBD.ComunicacionCGN, TipoTablaBD.Delegacion, RelationType.Default, ConditionList1);
            RelationList.Add(Relation1);

            // Pairs IdVertical with Vertical.Id, which supplies the table read by the Vertical
            // field.
            List<Condition> ConditionList2 = new List<Condition>();
            ConditionList2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "IdVertical"), string.Format("{0}.{1}", TipoTablaBD.Vertical, "Id")));
            Relation Relation2 = new Relation(TipoTablaBD.ComunicacionCGN, TipoTablaBD.Vertical, RelationType.Default, ConditionList2);
            RelationList.Add(Relation2);

            // Pairs IdUsuario with Usuario.Id, which supplies the table read by the Usuario field.
            List<Condition> ConditionList3 = new List<Condition>();
            ConditionList3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "IdUsuario"), string.Format("{0}.{1}", TipoTablaBD.Usuario, "Id")));
            Relation Relation3 = new Relation(TipoTablaBD.ComunicacionCGN, TipoTablaBD.Usuario, RelationType.Default, ConditionList3);
            RelationList.Add(Relation3);

            // Pairs IdUnidadOperativa with UnidadOperativa.Id, which supplies the table read by
            // the UnidadOperativa field.
            List<Condition> ConditionList4 = new List<Condition>();
            ConditionList4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            Relation Relation4 = new Relation(TipoTablaBD.ComunicacionCGN, TipoTablaBD.UnidadOperativa, RelationType.Default, ConditionList4);
            RelationList.Add(Relation4);

        }
        #endregion
        /// <summary>
        /// Serialized together with the entity, so each item travels as a full
        /// EntComunicacionCGNSeguimientoRequest with its own Field objects.
        /// </summary>
        [DataMember]
        public List<EntComunicacionCGNSeguimientoRequest> SeguimientosComunicacionCGN { get { return this._SeguimientosComunicacionCGN; } set { this._SeguimientosComunicacionCGN = value; } }
        #region "Metodos set y get de las variables"
        [DataMember]
        public Field Id { get { return this._Id; } set { this._Id = value; } }

        /// <summary>
        /// Required and numeric. IdUnidadOperativa and IdUsuario carry no validators, although they
        /// also join tables in the constructor.
        /// </summary>
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember]
        public Field IdDelegacion { get { return this._IdDelegacion; } set { this._IdDelegacion = value; } }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember]
        public Field IdVertical { get { return this._IdVertical; } set { this._IdVertical = value; } }

        [DataMember]
        public Field IdUnidadOperativa { get { return this._IdUnidadOperativa; } set { this._IdUnidadOperativa = value; } }

        /// <summary>
        /// Required and bounded at 50, the same bound as NumeroExpediente.
        /// </summary>
        [StringLengthValidator(50)]
        [RequiredFieldValidator()]
        [DataMember]
        public Field NumeroOperacion { get { return this._NumeroOperacion; } set { this._NumeroOperacion = value; } }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember]
        public Field IdExpediente { get { return this._IdExpediente; } set { this._IdExpediente = value; } }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember]
        public Field IdProtocolo { get { return this._IdProtocolo; } set { this._IdProtocolo = value; } }

        [StringLengthValidator(50)]
        [RequiredFieldValidator()]
        [DataMember]
        public Field NumeroExpediente { get { return this._NumeroExpediente; } set { this._NumeroExpediente = value; } }

        /// <summary>
        /// Bounded at 10 but not required, unlike NumeroExpediente, which is required with a bound
        /// of 50.
        /// </summary>
        [StringLengthValidator(10)]
        [DataMember]
        public Field NumeroProtocolo { get { return this._NumeroProtocolo; } set { this._NumeroProtocolo = value; } }

        [StringLengthValidator(20)]
        [DataMember]
        public Field CodigoEntidadFinanciera { get { return this._CodigoEntidadFinanciera; } set { this._CodigoEntidadFinanciera = value; } }

        [DataMember]
        public Field IdExpedienteCGN { get { return this._IdExpedienteCGN; } set { this._IdExpedienteCGN = value; } }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember]
        public Field IdEstadoCGN { get { return this._IdEstadoCGN; } set { this._IdEstadoCGN = value; } }

        [DataMember]
        public Field IdUsuario { get { return this._IdUsuario; } set { this._IdUsuario = value; } }

        /// <summary>
        /// The only date property marked required; FechaSolicitud, FechaFin and FechaIncidencia
        /// carry no validators.
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember]
        public Field FechaCreacion { get { return this._FechaCreacion; } set { this._FechaCreacion = value; } }

        [DataMember]
        public Field FechaSolicitud { get { return this._FechaSolicitud; } set { this._FechaSolicitud = value; } }

        [DataMember]
        public Field FechaFin { get { return this._FechaFin; } set { this._FechaFin = value; } }

        [DataMember]
        public Field FechaIncidencia { get { return this._FechaIncidencia; } set { this._FechaIncidencia = value; } }

        /// <summary>
        /// Its 2000 bound is the largest string bound in this class.
        /// </summary>
        [StringLengthValidator(2000)]
        [DataMember]
        public Field MotivoIncidencia { get { return this._MotivoIncidencia; } set { this._MotivoIncidencia = value; } }

        /// <summary>
        /// This property and those after it expose the aliased joined columns and carry no
        /// validators.
        /// </summary>
        [DataMember]
        public Field Delegacion { get { return this._Delegacion; } set { this._Delegacion = value; } }

        [DataMember]
        public Field AbreviaturaDelegacion { get { return this._AbreviaturaDelegacion; } set { this._AbreviaturaDelegacion = value; } }

        [DataMember]
        public Field Vertical { get { return this._Vertical; } set { this._Vertical = value; } }

        [DataMember]
        public Field Usuario { get { return this._Usuario; } set { this._Usuario = value; } }

        [DataMember]
        public Field UnidadOperativa { get { return this._UnidadOperativa; } set { this._UnidadOperativa = value; } }
        #endregion
    }
}
