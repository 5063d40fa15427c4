/*
 * Describes a bonificación query or edit as a set of Field descriptors, each naming a column as
 * "table.column" text built from TipoTablaBD constants, with its DbType and validation attributes
 * such as RequiredFieldValidator. The constructor sets Auditar on the request and on some date
 * fields, sets HasFiles, and adds six LeftInner relations to the inherited RelationList. Those
 * relations link Bonificacion to ComunidadAutonoma, to Provincia, and through two chains to
 * GrupoParentesco and Parentesco. The name fields then read Nombre from the joined tables under
 * aliases that match the string properties of EntBonificacionModel.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntBonificacionRequest : GenericModel, IVigenciaRequest, IDocumentacion
    {
        #region DataMembers
        /// <summary>
        /// Id is the only field here whose first three boolean arguments are true; every other
        /// column that passes these flags passes false in those positions.
        /// </summary>
        private Field _Id = new Field(Shared.Tipos.TipoTablaBD.Bonificacion + ".Id", DbType.Int32, Shared.Tipos.TipoTablaBD.Bonificacion, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id { get { return _Id; } set { _Id = value; } }

        /// <summary>
        /// Required and numeric. The last argument attaches the lookup type
        /// SkyNetComunidadAutonoma, and IdProvincia gets SkyNetProvincia the same way. The two
        /// parentesco ids pass false in that position instead.
        /// </summary>
        private Field _IdComunidadAutonoma = new Field(Shared.Tipos.TipoTablaBD.Bonificacion + ".IdComunidadAutonoma", DbType.Int32, Shared.Tipos.TipoTablaBD.Bonificacion, "Comunidad Autónoma", false, false, false, true, null, Shared.Tipos.TipoBusqueda.SkyNetComunidadAutonoma);
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdComunidadAutonoma { get { return _IdComunidadAutonoma; } set { _IdComunidadAutonoma = value; } }

        /// <summary>
        /// Not required, in line with the nullable IdProvincia on EntBonificacionModel; only the
        /// numeric check is attached.
        /// </summary>
        private Field _IdProvincia = new Field(Shared.Tipos.TipoTablaBD.Bonificacion + ".IdProvincia", DbType.Int32, Shared.Tipos.TipoTablaBD.Bonificacion, "Provincia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.SkyNetProvincia);
        [IsNumericValidator]
        [DataMember]
        public Field IdProvincia { get { return _IdProvincia; } set { _IdProvincia = value; } }

        /// <summary>
        /// Optional, while IdGrupoParentescoRegion below is required. Validation therefore demands
        /// a grupo de parentesco but not a single parentesco.
        /// </summary>
        private Field _IdParentescoRegion = new Field(Shared.Tipos.TipoTablaBD.Bonificacion + ".IdParentescoRegion", DbType.Int32, Shared.Tipos.TipoTablaBD.Bonificacion, "Parentesco Region", false, false, false, false, false, false);
        [IsNumericValidator]
        [DataMember]
        public Field IdParentescoRegion { get { return _IdParentescoRegion; } set { _IdParentescoRegion = value; } }

        private Field _IdGrupoParentescoRegion = new Field(Shared.Tipos.TipoTablaBD.Bonificacion + ".IdGrupoParentescoRegion", DbType.Int32, Shared.Tipos.TipoTablaBD.Bonificacion, "Grupo Parentesco Region", false, false, false, true, false, false);
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdGrupoParentescoRegion { get { return _IdGrupoParentescoRegion; } set { _IdGrupoParentescoRegion = value; } }

        /// <summary>
        /// Only VigenciaDesde is required; VigenciaHasta and FechaBaja are optional dates, checked
        /// for format alone.
        /// </summary>
        private Field _VigenciaDesde = new Field(Shared.Tipos.TipoTablaBD.Bonificacion + ".VigenciaDesde", DbType.DateTime, Shared.Tipos.TipoTablaBD.Bonificacion, "Vigencia Desde", false, false, false, true);
        [RequiredFieldValidator]
        [DateFormatValidator]
        [DataMember]
        public Field VigenciaDesde { get { return _VigenciaDesde; } set { _VigenciaDesde = value; } }

        private Field _VigenciaHasta = new Field(Shared.Tipos.TipoTablaBD.Bonificacion + ".VigenciaHasta", DbType.DateTime, Shared.Tipos.TipoTablaBD.Bonificacion, "Vigencia Hasta", false, false, false, false);
        [DateFormatValidator]
        [DataMember]
        public Field VigenciaHasta { get { return _VigenciaHasta; } set { _VigenciaHasta = value; } }

        private Field _FechaBaja = new Field(Shared.Tipos.TipoTablaBD.Bonificacion + ".FechaBaja", DbType.DateTime, Shared.Tipos.TipoTablaBD.Bonificacion, "Fecha Baja", false, false, false, false, false, false);
        [DateFormatValidator]
        [DataMember]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

        /// <summary>
        /// Free text capped at 500 characters by StringLengthValidator, its only validator.
        /// </summary>
        private Field _Descripcion = new Field(Shared.Tipos.TipoTablaBD.Bonificacion + ".Descripcion", DbType.String, Shared.Tipos.TipoTablaBD.Bonificacion, "Descripción");
        [StringLengthValidator(500)]
        [DataMember]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        /// <summary>
        /// The four name fields select Nombre from another table and rename it with AS, so each
        /// result column matches the same-named string property on EntBonificacionModel. They carry
        /// no validators, and their table prefixes refer to tables that only the constructor's
        /// relations add.
        /// </summary>
        private Field _ComunidadAutonoma = new Field(Shared.Tipos.TipoTablaBD.ComunidadAutonoma + ".Nombre AS ComunidadAutonoma", DbType.String, Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "Nombre Comunidad Autonoma");
        [DataMember]
        public Field ComunidadAutonoma { get { return _ComunidadAutonoma; } set { _ComunidadAutonoma = value; } }

        private Field _Provincia = new Field(Shared.Tipos.TipoTablaBD.Provincia + ".Nombre AS Provincia", DbType.String, Shared.Tipos.TipoTablaBD.Provincia, "Nombre Provincia");
        [DataMember]
        public Field Provincia { get { return _Provincia; } set { _Provincia = value; } }

        private Field _Parentesco = new Field(Shared.Tipos.TipoTablaBD.Parentesco + ".Nombre AS Parentesco", DbType.String, Shared.Tipos.TipoTablaBD.Parentesco, "Nombre Parentesco");
        [DataMember]
        public Field Parentesco { get { return _Parentesco; } set { _Parentesco = value; } }

        private Field _GrupoParentesco = new Field(Shared.Tipos.TipoTablaBD.GrupoParentesco + ".Nombre AS GrupoParentesco", DbType.String, Shared.Tipos.TipoTablaBD.GrupoParentesco, "Nombre Grupo Parentesco");
        [DataMember]
        public Field GrupoParentesco { get { return _GrupoParentesco; } set { _GrupoParentesco = value; } }

        /// <summary>
        /// Child escalado requests. No relation for them is added in the constructor, so they are
        /// not part of this request's joins.
        /// </summary>
        private List<EntBonificacionEscaladoRequest> _BonificacionEscalados = new List<EntBonificacionEscaladoRequest>();
        [DataMember]
        public List<EntBonificacionEscaladoRequest> BonificacionEscalados { get { return _BonificacionEscalados; } set { _BonificacionEscalados = value; } }
        #endregion

        #region Constructors
        public EntBonificacionRequest()
        {
            // Auditar is set on the request itself and on just three fields: the two validity
            // dates and FechaBaja. All other fields keep whatever Field gives them.
            this.Auditar = true;
            this.VigenciaDesde.Auditar = true;
            this.VigenciaHasta.Auditar = true;
            this.FechaBaja.Auditar = true;

            // True here, and this class also implements IDocumentacion; the coeficiente request
            // sets HasFiles to false and does not implement that interface.
            this.HasFiles = true;

            // Each relation pairs a source column with a target Id in a Condition and joins the
            // two tables as LeftInner. The first two go straight from Bonificacion to
            // ComunidadAutonoma and Provincia, the source tables of those name fields.
            List<Condition> conditionsComunidadAutonoma = new List<Condition>();
            conditionsComunidadAutonoma.Add(new Condition(TipoTablaBD.Bonificacion + "." + "IdComunidadAutonoma", TipoTablaBD.ComunidadAutonoma + "." + "Id"));
            Relation relationWithComunidadAutonoma = new Relation(TipoTablaBD.Bonificacion, TipoTablaBD.ComunidadAutonoma, RelationType.LeftInner, conditionsComunidadAutonoma);
            base.RelationList.Add(relationWithComunidadAutonoma);

            List<Condition> conditionsProvincia = new List<Condition>();
            conditionsProvincia.Add(new Condition(TipoTablaBD.Bonificacion + "." + "IdProvincia", TipoTablaBD.Provincia + "." + "Id"));
            Relation relationWithProvincia = new Relation(TipoTablaBD.Bonificacion, TipoTablaBD.Provincia, RelationType.LeftInner, conditionsProvincia);
            base.RelationList.Add(relationWithProvincia);

            List<Condition> conditionsGrupoParentescoRegion = new List<Condition>();
            conditionsGrupoParentescoRegion.Add(new Condition(TipoTablaBD.Bonificacion + "." + "IdGrupoParentescoRegion", TipoTablaBD.GrupoParentescoRegion + "." + "Id"));
            Relation relation = new Relation(TipoTablaBD.Bonificacion, TipoTablaBD.GrupoParentescoRegion, RelationType.LeftInner, conditionsGrupoParentescoRegion);
            RelationList.Add(relation);

            // Its condition starts from GrupoParentescoRegion, not Bonificacion, so it is added
            // after the relation that brings that table in. The GrupoParentesco name is reached in
            // two steps: Bonificacion to GrupoParentescoRegion, then GrupoParentescoRegion to
            // GrupoParentesco.
            List<Condition> conditionsGrupoParentesco = new List<Condition>();
            conditionsGrupoParentesco.Add(new Condition(TipoTablaBD.GrupoParentescoRegion + "." + "IdGrupoParentesco", TipoTablaBD.GrupoParentesco + "." + "Id"));
            Relation relationWParentesco = new Relation(TipoTablaBD.GrupoParentescoRegion, TipoTablaBD.GrupoParentesco, RelationType.LeftInner, conditionsGrupoParentesco);
            RelationList.Add(relationWParentesco);

            // Same two-step shape for the single parentesco: Bonificacion.IdParentescoRegion to
            // ParentescoRegion.Id, then ParentescoRegion.IdParentesco to Parentesco.Id, the table
            // the Parentesco name field reads.
            List<Condition> conditionsParentescoRegion = new List<Condition>();
            conditionsParentescoRegion.Add(new Condition(TipoTablaBD.Bonificacion + "." + "IdParentescoRegion", TipoTablaBD.ParentescoRegion + "." + "Id"));
            Relation relationParentescoRegion = new Relation(TipoTablaBD.Bonificacion, TipoTablaBD.ParentescoRegion, RelationType.LeftInner, conditionsParentescoRegion);
            RelationList.Add(relationParentescoRegion);

            List<Condition> conditionsParentesco = new List<Condition>();
            conditionsParentesco.Add(new Condition(TipoTablaBD.ParentescoRegion + "." + "IdParentesco", TipoTablaBD.Parentesco + "." + "Id"));
            Relation relationParentesco = new Relation(TipoTablaBD.ParentescoRegion, TipoTablaBD.Parentesco, RelationType.LeftInner, conditionsParentesco);
            RelationList.Add(relationParentesco);
        }
        #endregion

        /// <summary>
        /// Explicit implementations that return the same Field objects as VigenciaDesde and
        /// VigenciaHasta. Field is a class, since the constructor sets Auditar on these property
        /// results, so changes made through the interface reach the same instances.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde { get { return this.VigenciaDesde; } }
        Field IVigenciaRequest.FechaVigenciaHasta { get { return this.VigenciaHasta; } }

        /// <summary>
        /// Unlike every other field, Vigente has no table prefix and an empty table argument, so it
        /// names no Bonificacion column. It is Int16, typed with TipoSiNo, and sits outside the
        /// DataMembers region while still being a data member.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(Shared.Tipos.TipoSiNo), null);
        [DataMember]
        public Field Vigente { get { return _Vigente; } set { _Vigente = value; } }

    }
}
