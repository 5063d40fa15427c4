/*
 * Describes one regional row of a TipoUsufructo as Field objects that carry a table-qualified
 * column, a DbType, a TipoTablaBD table and a display label. The constructor adds three relations
 * to the base RelationList: to ComunidadAutonoma, Provincia and TipoUsufructo. Through these, the
 * joined name fields can be read. Instances fill the TipoUsufructoRegiones list of
 * EntTipoUsufructoRequest, and the class mirrors EntConceptoAdquisicionRegionRequest with
 * TipoUsufructo in place of ConceptoAdquisicion.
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
    public class EntTipoUsufructoRegionRequest : GenericModel
    {
        #region Campos privados

        /// <summary>
        /// Key column, built with all four trailing flags set to true, as on the other Field-based
        /// models here.
        /// </summary>
        private Field _Id = new Field("TipoUsufructoRegion.Id", DbType.Int32, TipoTablaBD.TipoUsufructoRegion, "Id", true, true, true, true);
        /// <summary>
        /// This field and IdComunidadAutonoma share the three-false, one-true flag pattern, and
        /// both properties carry RequiredFieldValidator.
        /// </summary>
        private Field _IdTipoUsufructo = new Field("TipoUsufructoRegion.IdTipoUsufructo", DbType.Int32, TipoTablaBD.TipoUsufructoRegion, "Tipo Usufructo", false, false, false, true);
        private Field _IdComunidadAutonoma = new Field("TipoUsufructoRegion.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.TipoUsufructoRegion, "Código Comunidad Autonoma", false, false, false, true);
        /// <summary>
        /// Optional province: short constructor, only a numeric validator on the property, and a
        /// left join in the constructor.
        /// </summary>
        private Field _IdProvincia = new Field("TipoUsufructoRegion.IdProvincia", DbType.Int32, TipoTablaBD.TipoUsufructoRegion, "Código Provincia");
        private Field _ReferenciaExterna = new Field("TipoUsufructoRegion.ReferenciaExterna", DbType.String, TipoTablaBD.TipoUsufructoRegion, "Referencia Externa");
        private Field _FechaBaja = new Field("TipoUsufructoRegion.FechaBaja", DbType.DateTime, TipoTablaBD.TipoUsufructoRegion, "FechaBaja");

        /// <summary>
        /// These fields name columns of the joined tables with AS aliases. They rely on the
        /// matching relations that the constructor registers.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma");
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia");
        /// <summary>
        /// The usufruct type name is aliased as Nombre, so result columns must be read under that
        /// name, not TipoUsufructo.
        /// </summary>
        private Field _TipoUsufructo = new Field("TipoUsufructo.Nombre AS Nombre", DbType.String, TipoTablaBD.TipoUsufructo, "Nombre Tipo Usufructo");
        #endregion

        #region Campos públicos
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field IdTipoUsufructo
        {
            get { return _IdTipoUsufructo; }
            set { _IdTipoUsufructo = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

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
        /// This ReferenciaExterna accepts up to 100 characters; the ConceptoAdquisicionRegion one
        /// is limited to 20.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }
        [DataMember]
        public Field TipoUsufructo
        {
            get { return _TipoUsufructo; }
            set { _TipoUsufructo = value; }
        }
        #endregion
        /// <summary>
        /// Field initializers have already run before base() returns, so FechaBaja is non-null
        /// here. RelationList is provided by GenericModel and receives the relations in the order
        /// community, province, usufruct type.
        /// </summary>
        public EntTipoUsufructoRegionRequest() : base()
        {
            HasFiles = false;
            Auditar = true;
            // FechaBaja is the only audited field on this model. Replacing it through its setter
            // drops this flag unless the new Field sets it too.
            FechaBaja.Auditar = true;

            #region Comunidad Autonoma
            List<Condition> condicionesComunidadAutonoma = new List<Condition>();
            // The pair reads as TipoUsufructoRegion.IdComunidadAutonoma equals
            // ComunidadAutonoma.Id. Both sides are built as table.column from a TipoTablaBD value
            // and a column name.
            condicionesComunidadAutonoma.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TipoUsufructoRegion, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            // Inner join: rows whose community id has no match are left out of joined queries,
            // which fits the field being required.
            Relation relacionComunidadAutonoma = new Relation(TipoTablaBD.TipoUsufructoRegion, TipoTablaBD.ComunidadAutonoma, RelationType.Inner, condicionesComunidadAutonoma);
            RelationList.Add(relacionComunidadAutonoma);
            #endregion
            #region Provincia
            List<Condition> condicionesProvincia = new List<Condition>();
            condicionesProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TipoUsufructoRegion, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            // Left join on province: rows without a province are kept in joined queries.
            Relation relacionProvincia = new Relation(TipoTablaBD.TipoUsufructoRegion, TipoTablaBD.Provincia, RelationType.Left, condicionesProvincia);
            RelationList.Add(relacionProvincia);
            #endregion
            #region Tipo Usufructo
            List<Condition> condicionesTipoUsufructo = new List<Condition>();
            condicionesTipoUsufructo.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TipoUsufructoRegion, "IdTipoUsufructo"), string.Format("{0}.{1}", TipoTablaBD.TipoUsufructo, "Id")));
            // Also an inner join, so a region row that points at a missing TipoUsufructo is
            // excluded.
            Relation relacionTipoUsufructo = new Relation(TipoTablaBD.TipoUsufructoRegion, TipoTablaBD.TipoUsufructo, RelationType.Inner, condicionesTipoUsufructo);
            RelationList.Add(relacionTipoUsufructo);
            #endregion
        }

    }
}
