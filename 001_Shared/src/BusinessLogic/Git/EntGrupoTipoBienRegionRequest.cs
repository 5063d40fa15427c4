/*
 * Describes one GrupoTipoBienRegion row as a GenericModel. Each Field pairs a table-qualified
 * column with its DbType, table and label, and the validator attributes on the properties set the
 * input rules. The constructor turns Auditar on for the model and for ReferenciaExterna and
 * FechaBaja. It then fills RelationList with joins to ComunidadAutonoma, Provincia and
 * GrupoTipoBien. Those joins are what let the two name fields, ComunidadAutonoma and Provincia,
 * read names from other tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntGrupoTipoBienRegionRequest : GenericModel
    {
        #region Fields

        private Field _Id = new Field("GrupoTipoBienRegion.Id", DbType.Int32, TipoTablaBD.GrupoTipoBienRegion, "Id", true, true, true, true, false, false);
        private Field _IdGrupoTipoBien = new Field("GrupoTipoBienRegion.IdGrupoTipoBien", DbType.Int32, TipoTablaBD.GrupoTipoBienRegion, "Código Grupo Tipo Bien", false, false, false, true, false, false);
        private Field _IdComunidadAutonoma = new Field("GrupoTipoBienRegion.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.GrupoTipoBienRegion, "Código Comunidad Autónoma", false, false, false, true, false, false);
        /// <summary>
        /// IdProvincia, ReferenciaExterna and FechaBaja use the short Field constructor, leaving
        /// out the six trailing flags that the three fields above pass.
        /// </summary>
        private Field _IdProvincia = new Field("GrupoTipoBienRegion.IdProvincia", DbType.Int32, TipoTablaBD.GrupoTipoBienRegion, "Código Provincia");
        private Field _ReferenciaExterna = new Field("GrupoTipoBienRegion.ReferenciaExterna", DbType.String, TipoTablaBD.GrupoTipoBienRegion, "ReferenciaExterna");
        private Field _FechaBaja = new Field("GrupoTipoBienRegion.FechaBaja", DbType.DateTime, TipoTablaBD.GrupoTipoBienRegion, "FechaBaja");

        /// <summary>
        /// Selects Nombre from the ComunidadAutonoma table under the alias ComunidadAutonoma, so it
        /// resolves only in a query that includes the INNER relation added in the constructor.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma");
        /// <summary>
        /// Selects Provincia.Nombre through the LEFT relation, so in SQL it comes back NULL for a
        /// row whose IdProvincia matches no province.
        /// </summary>
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia");
        #endregion

        #region Constructor
        public EntGrupoTipoBienRegionRequest() : base()
        {
            // Auditar is set on the model and only on ReferenciaExterna and FechaBaja; the id
            // fields and the joined name fields keep whatever Field gives them by default.
            this.Auditar = true;
            this.ReferenciaExterna.Auditar = true;
            this.FechaBaja.Auditar = true;

            #region queries

            // RELACION tGrupoTipoBienRegion con tComunidadAutonoma
            List<Condition> conditionsComunidadAutonoma = new List<Condition>();
            // String.Format writes an enum value as its member name, so this pairs
            // GrupoTipoBienRegion.IdComunidadAutonoma with ComunidadAutonoma.Id.
            conditionsComunidadAutonoma.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.GrupoTipoBienRegion, "IdComunidadAutonoma"), String.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            // With INNER, a row whose IdComunidadAutonoma matches no ComunidadAutonoma.Id drops
            // out of any query using this relation, which fits the field being required.
            Relation ComunidadAutonomaRelation = new Relation(TipoTablaBD.GrupoTipoBienRegion, TipoTablaBD.ComunidadAutonoma, RelationType.INNER, conditionsComunidadAutonoma);
            RelationList.Add(ComunidadAutonomaRelation);

            // RELACION tGrupoTipoBienRegion con tProvincia
            List<Condition> conditionsProvincia = new List<Condition>();
            // IdProvincia has no required validator, so this join is LEFT and a row with no
            // province stays in any query that uses this relation.
            conditionsProvincia.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.GrupoTipoBienRegion, "IdProvincia"), String.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            Relation ProvinciaRelation = new Relation(TipoTablaBD.GrupoTipoBienRegion, TipoTablaBD.Provincia, RelationType.LEFT, conditionsProvincia);
            RelationList.Add(ProvinciaRelation);


            // Unlike the other two joins, this one feeds no selected name field. It links
            // IdGrupoTipoBien to GrupoTipoBien.Id with INNER, so a region row is returned only
            // when its group exists.
            List<Condition> conditionsGrupoTipoBien = new List<Condition>();
            conditionsGrupoTipoBien.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.GrupoTipoBienRegion, "IdGrupoTipoBien"), String.Format("{0}.{1}", TipoTablaBD.GrupoTipoBien, "Id")));
            Relation GrupoTipoBienRelation = new Relation(TipoTablaBD.GrupoTipoBienRegion, TipoTablaBD.GrupoTipoBien, RelationType.INNER, conditionsGrupoTipoBien);
            RelationList.Add(GrupoTipoBienRelation);

            #endregion
        }
        #endregion

        #region properties

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Required but, unlike IdProvincia, not checked by IsNumericValidator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]        
        public Field IdGrupoTipoBien
        {
            get { return _IdGrupoTipoBien; }
            set { _IdGrupoTipoBien = value; }
        }

        [DataMember]        
        [RequiredFieldValidator]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        /// <summary>
        /// Optional, but a value that is given must pass IsNumericValidator. This is the column the
        /// LEFT join to Provincia reads.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        

        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Filled from the joined ComunidadAutonoma table and carries no validator, like Provincia
        /// below.
        /// </summary>
        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Not required; StringLengthValidator caps it at 20.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        #endregion
    }
}
