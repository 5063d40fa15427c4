/*
 * Describes a query over GestionSeguimiento as a set of Field descriptors plus join relations, and
 * inherits RelationList and the rest of its machinery from GenericModel. Each Field pairs a column
 * or an SQL expression with its DbType, owning table and display label, and validator attributes
 * on the properties state what each value must satisfy. The constructor adds three inner relations
 * that tie GestionSeguimiento to INTEMPLEA, Gestion and DGTINMTIS, which are the tables behind the
 * Usuario and TipoSeguimiento fields. Results line up with EntEmbargoGestionSeguimientoModel
 * through the column names TSINOMBRE and EMLNOMAPE.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Embargos
{
    [Serializable]
    [DataContract]
    public class EntEmbargoGestionSeguimientoRequest : GenericModel
    {
        #region Campos

        /// <summary>
        /// Id is the only field here whose first three boolean flags are true; Field defines what
        /// each flag means.
        /// </summary>
        private Field _Id = new Field("GestionSeguimiento.Id", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.GestionSeguimiento, "Id", true, true, true, true, false, false);
        private Field _IdGestion = new Field("GestionSeguimiento.IdGestion", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.GestionSeguimiento, "Id Gestión", false, false, false, true);
        /// <summary>
        /// Beyond the usual arguments, this field also passes null and
        /// TipoBusqueda.TipoSeguimientoInmuebles.
        /// </summary>
        private Field _IdTipoSeguimiento = new Field("GestionSeguimiento.IdTipoSeguimiento", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.GestionSeguimiento, "Id Tipo Seguimiento", false, false, false, true, null, Shared.Tipos.TipoBusqueda.TipoSeguimientoInmuebles);
        private Field _Descripcion = new Field("GestionSeguimiento.Descripcion", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.GestionSeguimiento, "Descripción", false, false, false, false);
        /// <summary>
        /// The field is given the Shared.Tipos.Inmuebles.TipoVisibilidad type, while the model
        /// class stores the same value as a plain int.
        /// </summary>
        private Field _TipoVisibilidad = new Field("GestionSeguimiento.TipoVisibilidad", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.GestionSeguimiento, "Tipo Visibilidad", false, false, false, false, typeof(Shared.Tipos.Inmuebles.TipoVisibilidad), null);
        private Field _IdUsuario = new Field("GestionSeguimiento.IdUsuario", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.GestionSeguimiento, "Id Usuario", false, false, false, true);
        private Field _Fecha = new Field("GestionSeguimiento.Fecha", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.GestionSeguimiento, "Fecha", false, false, false, true);
        private Field _TipoSeguimiento = new Field("TSINOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMTIS, "Tipo Seguimiento", false, false, false, false, false, false);
        /// <summary>
        /// The name is an expression, not a column. string.Format yields EMLNOMBRE + ' ' +
        /// EMLAPELLI AS EMLNOMAPE, which joins the two columns with one space under the alias
        /// EMLNOMAPE that the model's Usuario property reads.
        /// </summary>
        private Field _Usuario = new Field(string.Format(@"{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS EMLNOMAPE"), System.Data.DbType.String, Shared.Tipos.TipoTablaBD.INTEMPLEA, "Usuario", false, false, false, false, false, false);

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntEmbargoGestionSeguimientoRequest()
        {
            // Each condition compares two operands written as table.column, formatted from a
            // TipoTablaBD value and a column name. Here the GestionSeguimiento value followed by
            // .IdUsuario is matched to the INTEMPLEA value followed by .EMLCODUSU.
            List<Condition> relationConditions = new List<Condition>();
            relationConditions.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.GestionSeguimiento, "IdUsuario"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTEMPLEA, "EMLCODUSU")));
            // This relation is declared Inner. Wherever it is rendered as an inner join,
            // seguimiento rows whose IdUsuario has no INTEMPLEA match drop out of the result.
            Relation relation = new Relation(Shared.Tipos.TipoTablaBD.GestionSeguimiento, Shared.Tipos.TipoTablaBD.INTEMPLEA, RelationType.Inner, relationConditions);
            this.RelationList.Add(relation);
            // A fresh list is made for each relation, so that every Relation receives a list
            // holding only its own condition.
            relationConditions = new List<Condition>();
            // Links each seguimiento to its Gestion row through IdGestion equal to Gestion.Id.
            relationConditions.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.GestionSeguimiento, "IdGestion"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Gestion, "Id")));
            relation = new Relation(Shared.Tipos.TipoTablaBD.GestionSeguimiento, Shared.Tipos.TipoTablaBD.Gestion, RelationType.Inner, relationConditions);
            this.RelationList.Add(relation);
            relationConditions = new List<Condition>();
            // Joins DGTINMTIS on TSICODIGO; that table supplies the TSINOMBRE column read by the
            // TipoSeguimiento field.
            relationConditions.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.GestionSeguimiento, "IdTipoSeguimiento"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMTIS, "TSICODIGO")));
            relation = new Relation(Shared.Tipos.TipoTablaBD.GestionSeguimiento, Shared.Tipos.TipoTablaBD.DGTINMTIS, RelationType.Inner, relationConditions);
            this.RelationList.Add(relation);
        }
        #endregion

        #region Propiedades

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// IdTipoSeguimiento is required, but unlike IdGestion and IdUsuario it carries no numeric
        /// check.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        public Field IdTipoSeguimiento
        { get { return _IdTipoSeguimiento; } set { _IdTipoSeguimiento = value; } }

        /// <summary>
        /// Descripcion is optional but capped at a length of 5000 by its validator.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5000)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        public Field TipoVisibilidad
        { get { return _TipoVisibilidad; } set { _TipoVisibilidad = value; } }

        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field IdGestion
        {
            get { return _IdGestion; }
            set { _IdGestion = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field IdUsuario
        { get { return _IdUsuario; } set { _IdUsuario = value; } }

        /// <summary>
        /// Usuario is capped at a length of 101, and its value comes from INTEMPLEA rather than
        /// from GestionSeguimiento.
        /// </summary>
        [StringLengthValidator(101)]
        [DataMember]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        /// <summary>
        /// TipoSeguimiento carries no validators; its value comes from DGTINMTIS through the third
        /// relation.
        /// </summary>
        [DataMember]
        public Field TipoSeguimiento
        { get { return _TipoSeguimiento; } set { _TipoSeguimiento = value; } }

        #endregion
    }
}
