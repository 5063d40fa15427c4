/*
 * Describes the SubTipoBienRegion table to GenericModel. Each Field gives a qualified column, its
 * DbType, its owning table, a label and, for some, a TipoBusqueda search type, while validation
 * attributes mark which values must be filled or length-checked. The constructor turns on auditing
 * for the entity and for FechaBaja. It then registers two relations in RelationList: a Joined link
 * to ComunidadAutonoma and a leftJoin to Provincia. The ComunidadAutonoma and Provincia fields
 * read columns from those joined tables, so they depend on the relations added here.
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
    /// Entidad que representa una solicitud a la tabla SubTipoBienRegion.
    /// </summary>
    [DataContract, Serializable]
    public class EntSubTipoBienRegionRequest : GenericModel
    {
        private Field _Id = new Field("SubTipoBienRegion.Id", DbType.Int32, TipoTablaBD.SubTipoBienRegion, "Id", true, true, true, true, false, false);
        [DataMember()]
        public Field Id { get { return _Id; } set { _Id = value; } }

        /// <summary>
        /// RequiredFieldValidator marks this field as required, and it is bound to the
        /// TipoBusqueda.GitTipoBien search type.
        /// </summary>
        private Field _IdSubTipoBien = new Field("SubTipoBienRegion.IdSubTipoBien", DbType.Int32, TipoTablaBD.SubTipoBienRegion, "Código Regimen Matrimonial", false, false, false, false, null, TipoBusqueda.GitTipoBien);
        [DataMember(), RequiredFieldValidator()]
        public Field IdSubTipoBien { get { return _IdSubTipoBien; } set { _IdSubTipoBien = value; } }

        private Field _IdComunidadAutonoma = new Field("SubTipoBienRegion.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.SubTipoBienRegion, "Código Comunidad Autónoma", false, false, false, false, null, TipoBusqueda.SkyNetComunidadAutonoma);
        [DataMember(), RequiredFieldValidator()]
        public Field IdComunidadAutonoma { get { return _IdComunidadAutonoma; } set { _IdComunidadAutonoma = value; } }

        /// <summary>
        /// Unlike the community id, this field has no RequiredFieldValidator, which fits the
        /// leftJoin to Provincia in the constructor.
        /// </summary>
        private Field _IdProvincia = new Field("SubTipoBienRegion.IdProvincia", DbType.Int32, TipoTablaBD.SubTipoBienRegion, "Código Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia);
        [DataMember()]
        public Field IdProvincia { get { return _IdProvincia; } set { _IdProvincia = value; } }
                        
        /// <summary>
        /// StringLengthValidator caps this value at 15 characters.
        /// </summary>
        private Field _ReferenciaExterna = new Field("SubTipoBienRegion.ReferenciaExterna", DbType.String, TipoTablaBD.SubTipoBienRegion, "ReferenciaExterna", false, false, false, true);
        [DataMember(), StringLengthValidator(15)]
        public Field ReferenciaExterna { get { return _ReferenciaExterna; } set { _ReferenciaExterna = value; } }

        private Field _FechaBaja = new Field("SubTipoBienRegion.FechaBaja", DbType.DateTime, TipoTablaBD.SubTipoBienRegion, "FechaBaja", false, false, false, false, false, false);
        [DataMember()]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

        /// <summary>
        /// The "AS ComunidadAutonoma" alias gives the joined name column the same name that the
        /// region models map with DataTableColumnAssignation("ComunidadAutonoma").
        /// </summary>
        private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
        [DataMember()]
        public Field ComunidadAutonoma { get { return _ComunidadAutonoma; } set { _ComunidadAutonoma = value; } }
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
        [DataMember()]
        public Field Provincia { get { return _Provincia; } set { _Provincia = value; } }

        /// <summary>
        /// Constructor de la entidad, que configura las relaciones de la tabla.
        /// </summary>
        public EntSubTipoBienRegionRequest()
            : base()
        {
            // Auditing is enabled on the entity itself, and FechaBaja is the only one of its
            // fields flagged for auditing.
            base.Auditar = true;
            FechaBaja.Auditar = true;

            // Each Condition pairs two "table.column" strings built from TipoTablaBD plus a column
            // name, in the same form as the Field names. This one pairs this table's
            // IdComunidadAutonoma with ComunidadAutonoma's Id.
            List<Condition> oLstCondiciones = new List<Condition>();
            oLstCondiciones.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SubTipoBienRegion, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            Relation oRelacionComunidadAutonoma = new Relation(TipoTablaBD.SubTipoBienRegion, TipoTablaBD.ComunidadAutonoma, RelationType.Joined, oLstCondiciones);
            RelationList.Add(oRelacionComunidadAutonoma);

            // Left join for the optional province; the Provincia column depends on it.
            List<Condition> oLstCondicionesProvincia = new List<Condition>();
            oLstCondicionesProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SubTipoBienRegion, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            // With leftJoin, a region whose IdProvincia is empty still appears in results, and its
            // Provincia name column is then empty.
            Relation oRelacionProvincia = new Relation(TipoTablaBD.SubTipoBienRegion, TipoTablaBD.Provincia, RelationType.leftJoin, oLstCondicionesProvincia);
            RelationList.Add(oRelacionProvincia);


        }

    }
}
