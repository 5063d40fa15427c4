/*
 * Describes the TipoSucesionRegion table to GenericModel as a set of Field objects. These cover
 * the row's own columns plus three name columns drawn, through aliases, from ComunidadAutonoma,
 * Provincia and TipoSucesion. Validation attributes require the succession-type and community ids
 * and cap ReferenciaExterna at 100 characters. The constructor turns on auditing, then adds three
 * relations to RelationList, one per joined table, each keyed from a foreign-key column of this
 * table to that table's Id. Each name field reads from one of those joined tables, so it needs its
 * matching relation.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Entidad que representa una solicitud a la tabla TipoSucesionRegion.
    /// </summary>
    [DataContract, Serializable]
    public class EntTipoSucesionRegionRequest : GenericModel
    {
        private Field _Id = new Field("TipoSucesionRegion.Id", DbType.Int32, TipoTablaBD.TipoSucesionRegion, "Id", true, true, true, true, false, false);
        [DataMember()]
        public Field Id { get { return _Id; } set { _Id = value; } }

        private Field _IdTipoSucesion = new Field("TipoSucesionRegion.IdTipoSucesion", DbType.Int32, TipoTablaBD.TipoSucesionRegion, "Id Tipo Sucesion", false, false, false, true, false, false);
        [DataMember(), RequiredFieldValidator()]
        public Field IdTipoSucesion { get { return _IdTipoSucesion; } set { _IdTipoSucesion = value; } }

        private Field _IdComunidadAutonoma = new Field("TipoSucesionRegion.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.TipoSucesionRegion, "Id Comunidad Autonoma", false, false, false, true, false, false);
        [DataMember(), RequiredFieldValidator()]
        public Field IdComunidadAutonoma { get { return _IdComunidadAutonoma; } set { _IdComunidadAutonoma = value; } }

        /// <summary>
        /// There is no RequiredFieldValidator here, so validation does not demand a province id.
        /// </summary>
        private Field _IdProvincia = new Field("TipoSucesionRegion.IdProvincia", DbType.Int32, TipoTablaBD.TipoSucesionRegion, "Id Provincia", false, false, false, false, false, false);
        [DataMember()]
        public Field IdProvincia { get { return _IdProvincia; } set { _IdProvincia = value; } }

        /// <summary>
        /// StringLengthValidator allows up to 100 characters here, whereas the SubTipoBienRegion
        /// request allows 15.
        /// </summary>
        private Field _ReferenciaExterna = new Field("TipoSucesionRegion.ReferenciaExterna", DbType.String, TipoTablaBD.TipoSucesionRegion, "Referencia Externa", false, false, false, false, false, false);
        [DataMember(), StringLengthValidator(100)]
        public Field ReferenciaExterna { get { return _ReferenciaExterna; } set { _ReferenciaExterna = value; } }

        private Field _FechaBaja = new Field("TipoSucesionRegion.FechaBaja", DbType.DateTime, TipoTablaBD.TipoSucesionRegion, "FechaBaja", false, false, false, false, false, false);
        [DataMember()]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

        private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
        [DataMember()]
        public Field ComunidadAutonoma { get { return _ComunidadAutonoma; } set { _ComunidadAutonoma = value; } }
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
        [DataMember()]
        public Field Provincia { get { return _Provincia; } set { _Provincia = value; } }
        /// <summary>
        /// The alias names this column TipoSucesion, matching EntTipoSucesionRegionModel's
        /// TipoSucesion mapping. It reads from the table joined by the third relation in the
        /// constructor.
        /// </summary>
        private Field _TipoSucesion = new Field("TipoSucesion.Nombre AS TipoSucesion", DbType.String, TipoTablaBD.TipoSucesion, "Tipo Sucesion", false, false, false, false, false, false);
        [DataMember()]
        public Field TipoSucesion { get { return _TipoSucesion; } set { _TipoSucesion = value; } }

        /// <summary>
        /// Constructor de la entidad, que configura las relaciones de la tabla.
        /// </summary>
        public EntTipoSucesionRegionRequest()
            : base()
        {
            // The entity is audited, and among its fields only FechaBaja is flagged for auditing.
            base.Auditar = true;
            FechaBaja.Auditar = true;

            // This condition joins TipoSucesionRegion's IdComunidadAutonoma to ComunidadAutonoma's
            // Id, with both table names taken from TipoTablaBD.
            List<Condition> oLstCondiciones = new List<Condition>();
            oLstCondiciones.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TipoSucesionRegion, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            Relation oRelacionComunidadAutonoma = new Relation(TipoTablaBD.TipoSucesionRegion, TipoTablaBD.ComunidadAutonoma, RelationType.Joined, oLstCondiciones);
            RelationList.Add(oRelacionComunidadAutonoma);

            List<Condition> oLstCondicionesProvincia = new List<Condition>();
            oLstCondicionesProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TipoSucesionRegion, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            // The province relation uses RelationType.Joined, the same type as the community and
            // succession-type relations. EntSubTipoBienRegionRequest, by contrast, joins Provincia
            // with leftJoin.
            Relation oRelacionProvincia = new Relation(TipoTablaBD.TipoSucesionRegion, TipoTablaBD.Provincia, RelationType.Joined, oLstCondicionesProvincia);
            RelationList.Add(oRelacionProvincia);

            // This links IdTipoSucesion to TipoSucesion's Id, giving the TipoSucesion name field
            // its source table.
            List<Condition> oLstCondicionesTipo = new List<Condition>();
            oLstCondicionesTipo.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TipoSucesionRegion, "IdTipoSucesion"), string.Format("{0}.{1}", TipoTablaBD.TipoSucesion, "Id")));
            Relation oRelacionTipoSucesion = new Relation(TipoTablaBD.TipoSucesionRegion, TipoTablaBD.TipoSucesion, RelationType.Joined, oLstCondicionesTipo);
            RelationList.Add(oRelacionTipoSucesion);
        }

    }
}
