/*
 * Describes a kinship region entry as a GenericModel whose own Field objects bind columns of the
 * ParentescoRegion table, and whose read-only name fields come from three joined tables. The
 * constructor adds one relation per foreign key, each pairing ParentescoRegion.IdX with X.Id, so
 * queries built from this request can select the kinship, region and province names next to the
 * entry. IdParentesco and IdComunidadAutonoma are required, and only ReferenciaExterna and
 * FechaBaja are flagged for auditing along with the record.
 */
using Generic.ModeledBusiness;
using Generic.SkyNetFormularios;
using Shared.Tipos;
using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Regiones de parentesco.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class EntParentescoRegionRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        private Field _Id = new Field("ParentescoRegion.Id", System.Data.DbType.Int32, TipoTablaBD.ParentescoRegion,
            "Id", true, true, true, true, false, false);
        /// <summary>
        /// Besides the usual flags, this overload takes null and the search type GitParentesco,
        /// linking the key to that search.
        /// </summary>
        private Field _IdParentesco = new Field("ParentescoRegion.IdParentesco", System.Data.DbType.Int32, TipoTablaBD.ParentescoRegion,
            "Parentesco", false, false, false, true, null,
            Tipos.TipoBusqueda.GitParentesco);
        /// <summary>
        /// Same overload as IdParentesco, linked to the SkyNetComunidadAutonoma search type.
        /// </summary>
        private Field _IdComunidadAutonoma = new Field("ParentescoRegion.IdComunidadAutonoma", System.Data.DbType.Int32, TipoTablaBD.ParentescoRegion,
            "Código Comunidad Autonoma", false, false, false, true, null,
            Tipos.TipoBusqueda.SkyNetComunidadAutonoma);
        /// <summary>
        /// Linked to the SkyNetProvincia search type, but not marked required like the other two
        /// keys.
        /// </summary>
        private Field _IdProvincia = new Field("ParentescoRegion.IdProvincia", System.Data.DbType.Int32, TipoTablaBD.ParentescoRegion,
            "Código Provincia", false, false, false, true, null,
            Tipos.TipoBusqueda.SkyNetProvincia);
        private Field _ReferenciaExterna = new Field("ParentescoRegion.ReferenciaExterna", System.Data.DbType.String, TipoTablaBD.ParentescoRegion,
            "Referencia Externa", false, false, false, true);
        private Field _FechaBaja = new Field("ParentescoRegion.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.ParentescoRegion, "FechaBaja", false, false, false, false, false, false);

        /// <summary>
        /// The qualified name is a column expression with an alias, "ComunidadAutonoma.Nombre AS
        /// ComunidadAutonoma", on the ComunidadAutonoma table, so the value only resolves when the
        /// matching relation from the constructor is part of the query.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", System.Data.DbType.String,
            TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
        /// <summary>
        /// Aliased name column from the Provincia table; it depends on the second relation added in
        /// the constructor.
        /// </summary>
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", System.Data.DbType.String,
            TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
        /// <summary>
        /// Aliased name column from the Parentesco table; it depends on the third relation added in
        /// the constructor.
        /// </summary>
        private Field _Parentesco = new Field("Parentesco.Nombre AS Parentesco", System.Data.DbType.String,
            TipoTablaBD.Parentesco, "Parentesco", false, false, false, false, false, false);

        public EntParentescoRegionRequest()
        {
            this.HasFiles = true;
            this.Auditar = true;
            // ReferenciaExterna and FechaBaja are audited here, while Nombre, audited in the other
            // requests, has no counterpart in this class.
            this.ReferenciaExterna.Auditar = true;
            this.FechaBaja.Auditar = true;

            // [ComunidadAutonoma]
            List<Condition> Condiciones = new List<Condition>();
            // string.Format with the enum values yields their member names, so this pairs
            // "ParentescoRegion.IdComunidadAutonoma" with "ComunidadAutonoma.Id".
            Condiciones.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ParentescoRegion, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            // Declared as INNERJOIN from ParentescoRegion to ComunidadAutonoma, with the one
            // condition above.
            Relation Rel = new Relation(TipoTablaBD.ParentescoRegion, TipoTablaBD.ComunidadAutonoma, RelationType.INNERJOIN, Condiciones);
            // Added to the inherited RelationList; the three relations are appended in this order:
            // region, province, kinship.
            this.RelationList.Add(Rel);

            // [Provincia]
            List<Condition> Condiciones2 = new List<Condition>();
            // Pairs "ParentescoRegion.IdProvincia" with "Provincia.Id", built the same way as the
            // region condition.
            Condiciones2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ParentescoRegion, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            Relation Rel2 = new Relation(TipoTablaBD.ParentescoRegion, TipoTablaBD.Provincia, RelationType.INNERJOIN, Condiciones2);
            this.RelationList.Add(Rel2);

            // [Parentesco]
            List<Condition> Condiciones3 = new List<Condition>();
            // Pairs "ParentescoRegion.IdParentesco" with "Parentesco.Id", which backs the aliased
            // Parentesco name field.
            Condiciones3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ParentescoRegion, "IdParentesco"), string.Format("{0}.{1}", TipoTablaBD.Parentesco, "Id")));
            Relation Rel3 = new Relation(TipoTablaBD.ParentescoRegion, TipoTablaBD.Parentesco, RelationType.INNERJOIN, Condiciones3);
            this.RelationList.Add(Rel3);
        }

        [System.Runtime.Serialization.DataMember()]
        public Field Id { get { return _Id; } set { _Id = value; } }
        /// <summary>
        /// Required, as is IdComunidadAutonoma; IdProvincia carries no validator.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field IdParentesco { get { return _IdParentesco; } set { _IdParentesco = value; } }
        [System.Runtime.Serialization.DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field IdComunidadAutonoma { get { return _IdComunidadAutonoma; } set { _IdComunidadAutonoma = value; } }
        [System.Runtime.Serialization.DataMember()]
        public Field IdProvincia { get { return _IdProvincia; } set { _IdProvincia = value; } }
        [System.Runtime.Serialization.DataMember()]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        /// <summary>
        /// Filled from the joined table and has no validator, since its value comes from the join.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Field ComunidadAutonoma { get { return _ComunidadAutonoma; } set { _ComunidadAutonoma = value; } }
        [System.Runtime.Serialization.DataMember()]
        public Field Provincia { get { return _Provincia; } set { _Provincia = value; } }
        /// <summary>
        /// Marked required in its Field constructor flags the same way as the keys, but it carries
        /// no validator attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Field ReferenciaExterna { get { return _ReferenciaExterna; } set { _ReferenciaExterna = value; } }
        [System.Runtime.Serialization.DataMember()]
        public Field Parentesco { get { return _Parentesco; } set { _Parentesco = value; } }
    }
}
