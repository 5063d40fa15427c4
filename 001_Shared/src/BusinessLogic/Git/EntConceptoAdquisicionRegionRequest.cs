/*
 * Describes one regional row of an acquisition concept as a set of Field objects. Each Field names
 * a table-qualified column, its DbType, its table in TipoTablaBD and a display label. The
 * constructor registers the joins that bring in the names of the autonomous community, the
 * province and the concept. The GenericModel base holds the shared state the constructor touches:
 * HasFiles, Auditar and RelationList. Instances of this class fill the ConceptoAdquisicionRegiones
 * list of EntConceptoAdquisicionRequest.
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
    public class EntConceptoAdquisicionRegionRequest : GenericModel
    {
        #region Campos privados

        /// <summary>
        /// Key column, built with all four trailing flags set to true. The Id of each Field-based
        /// model here follows the same pattern.
        /// </summary>
        private Field _Id = new Field("ConceptoAdquisicionRegion.Id", DbType.Int32, TipoTablaBD.ConceptoAdquisicionRegion, "Id", true, true, true, true);
        /// <summary>
        /// Like IdComunidadAutonoma below, this uses three false flags and a final true, and its
        /// public property carries RequiredFieldValidator.
        /// </summary>
        private Field _IdConceptoAdquisicion = new Field("ConceptoAdquisicionRegion.IdConceptoAdquisicion", DbType.Int32, TipoTablaBD.ConceptoAdquisicionRegion, "Tipo Usufructo", false, false, false, true);
        private Field _IdComunidadAutonoma = new Field("ConceptoAdquisicionRegion.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.ConceptoAdquisicionRegion, "Código Comunidad Autonoma", false, false, false, true);
        /// <summary>
        /// Province is optional here. It uses the short constructor, its property has only a
        /// numeric validator, and it is joined with a left join.
        /// </summary>
        private Field _IdProvincia = new Field("ConceptoAdquisicionRegion.IdProvincia", DbType.Int32, TipoTablaBD.ConceptoAdquisicionRegion, "Código Provincia");
        private Field _ReferenciaExterna = new Field("ConceptoAdquisicionRegion.ReferenciaExterna", DbType.String, TipoTablaBD.ConceptoAdquisicionRegion, "Referencia Externa");
        private Field _FechaBaja = new Field("ConceptoAdquisicionRegion.FechaBaja", DbType.DateTime, TipoTablaBD.ConceptoAdquisicionRegion, "FechaBaja");

        /// <summary>
        /// These three fields read columns of tables other than ConceptoAdquisicionRegion. They
        /// depend on the relations the constructor adds to RelationList.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma");
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia");
        /// <summary>
        /// The concept name comes back under the alias Nombre, not ConceptoAdquisicion. Code that
        /// reads the result by column name must use Nombre.
        /// </summary>
        private Field _ConceptoAdquisicion = new Field("ConceptoAdquisicion.Nombre AS Nombre", DbType.String, TipoTablaBD.ConceptoAdquisicion, "Nombre Concepto Adquisición");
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
        public Field IdConceptoAdquisicion
        {
            get { return _IdConceptoAdquisicion; }
            set { _IdConceptoAdquisicion = value; }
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
        /// The length limit here is 20, while the TipoUsufructoRegion model allows 100 for its
        /// ReferenciaExterna.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }
        [DataMember]
        public Field ConceptoAdquisicion
        {
            get { return _ConceptoAdquisicion; }
            set { _ConceptoAdquisicion = value; }
        }
        #endregion
        /// <summary>
        /// C# runs the field initializers before base(), so every Field above already exists when
        /// this body flags FechaBaja. RelationList comes from the base class and is filled here in
        /// the order community, province, concept.
        /// </summary>
        public EntConceptoAdquisicionRegionRequest() : base()
        {
            HasFiles = false;
            Auditar = true;
            // FechaBaja is the only field flagged for auditing here. A Field later assigned
            // through the FechaBaja setter is a different object and does not carry this flag
            // unless it is set again.
            FechaBaja.Auditar = true;

            #region Comunidad Autonoma
            List<Condition> condicionesComunidadAutonoma = new List<Condition>();
            // Each condition pairs a column of this table with a column of the joined table. Both
            // are formatted as table.column from the TipoTablaBD value and the column name, so
            // here the region's IdComunidadAutonoma is matched to ComunidadAutonoma.Id.
            condicionesComunidadAutonoma.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ConceptoAdquisicionRegion, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            // Inner join: a region row whose IdComunidadAutonoma has no match in ComunidadAutonoma
            // drops out of joined queries. This agrees with the field being marked required.
            Relation relacionComunidadAutonoma = new Relation(TipoTablaBD.ConceptoAdquisicionRegion, TipoTablaBD.ComunidadAutonoma, RelationType.Inner, condicionesComunidadAutonoma);
            RelationList.Add(relacionComunidadAutonoma);
            #endregion
            #region Provincia
            List<Condition> condicionesProvincia = new List<Condition>();
            condicionesProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ConceptoAdquisicionRegion, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            // The province join is a left join. Rows left without a province stay in joined
            // queries, with an empty province name.
            Relation relacionProvincia = new Relation(TipoTablaBD.ConceptoAdquisicionRegion, TipoTablaBD.Provincia, RelationType.Left, condicionesProvincia);
            RelationList.Add(relacionProvincia);
            #endregion
            #region Concepto Adquisicion
            List<Condition> condicionesConceptoAdquisicion = new List<Condition>();
            condicionesConceptoAdquisicion.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ConceptoAdquisicionRegion, "IdConceptoAdquisicion"), string.Format("{0}.{1}", TipoTablaBD.ConceptoAdquisicion, "Id")));
            // Also an inner join, so region rows that point at a missing concept are excluded from
            // joined results.
            Relation relacionConceptoAdquisicion = new Relation(TipoTablaBD.ConceptoAdquisicionRegion, TipoTablaBD.ConceptoAdquisicion, RelationType.Inner, condicionesConceptoAdquisicion);
            RelationList.Add(relacionConceptoAdquisicion);
            #endregion
        }
    }
}
