/*
 * Describes a RegimenMatrimonialRegion record as Field objects over its table, with validators
 * declared as attributes on the properties. The constructor sets HasFiles and Auditar on the
 * request and Auditar on ReferenciaExterna and FechaBaja. It then registers left joins to
 * ComunidadAutonoma and Provincia, which the two name fields rely on because they select Nombre
 * from those tables.
 */
using Generic.Interfaces;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using static Shared.Tipos.TipoTablaBD;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntRegimenMatrimonialRegionRequest : GenericModel, IDocumentacion
    {
        /// <summary>
        /// Id is the only field built with its first four flags true. The flags are positional, so
        /// edits must keep the Field constructor's argument order.
        /// </summary>
        private Field _Id = new Field("RegimenMatrimonialRegion.Id", System.Data.DbType.Int32, TipoTablaBD.RegimenMatrimonialRegion, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Each id field passes null and a TipoBusqueda value last. Unlike
        /// EntReduccionRegionRequest, the fourth flag is false for all three ids here.
        /// </summary>
        private Field _IdRegimenMatrimonial = new Field("RegimenMatrimonialRegion.IdRegimenMatrimonial", System.Data.DbType.Int32, TipoTablaBD.RegimenMatrimonialRegion, "Código Regimen Matrimonial", false, false, false, false, null, TipoBusqueda.GitRegimenMatrimonial);
        private Field _IdComunidadAutonoma = new Field("RegimenMatrimonialRegion.IdComunidadAutonoma", System.Data.DbType.Int32, TipoTablaBD.RegimenMatrimonialRegion, "Código Comunidad Autónoma", false, false, false, false, null, TipoBusqueda.SkyNetComunidadAutonoma);
        private Field _IdProvincia = new Field("RegimenMatrimonialRegion.IdProvincia", System.Data.DbType.Int32, TipoTablaBD.RegimenMatrimonialRegion, "Código Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia);
        /// <summary>
        /// ReferenciaExterna uses the four-flag overload. Its limit of 20 characters comes from
        /// StringLengthValidator on the property, below the 100 used for the same field in
        /// EntReduccionRegionRequest.
        /// </summary>
        private Field _ReferenciaExterna = new Field("RegimenMatrimonialRegion.ReferenciaExterna", System.Data.DbType.String, TipoTablaBD.RegimenMatrimonialRegion, "ReferenciaExterna", false, false, false, true);
        private Field _FechaBaja = new Field("RegimenMatrimonialRegion.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.RegimenMatrimonialRegion, "FechaBaja", false, false, false, false, false, false);

        /// <summary>
        /// These take Nombre from the joined tables, aliased to match the ComunidadAutonoma and
        /// Provincia property names. They depend on the relations added in the constructor.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", System.Data.DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", System.Data.DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);

        public EntRegimenMatrimonialRegionRequest()
            :base()
        {
            base.HasFiles = true;
            base.Auditar = true;
            // Auditar is set on the Field objects present now, so a Field replaced later through a
            // setter does not carry the flag.
            this.ReferenciaExterna.Auditar = true;
            this.FechaBaja.Auditar = true;

            // Joins RegimenMatrimonialRegion.IdComunidadAutonoma to ComunidadAutonoma.Id, each
            // side formatted as table value, dot, column name.
            List<Condition> CondComunidadAutonoma = new List<Condition>();
            CondComunidadAutonoma.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.RegimenMatrimonialRegion, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            // A left join keeps rows with no matching comunidad, leaving the joined Nombre null.
            Relation RelComunidadAutonoma = new Relation(TipoTablaBD.RegimenMatrimonialRegion, TipoTablaBD.ComunidadAutonoma, RelationType.left_join, CondComunidadAutonoma);
            base.RelationList.Add(RelComunidadAutonoma);

            // The Provincia join follows the same pattern. Since IdProvincia has no
            // RequiredFieldValidator, the left join keeps rows without a provincia.
            List<Condition> CondProvincia = new List<Condition>();
            CondProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.RegimenMatrimonialRegion, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            Relation RelProvincia = new Relation(TipoTablaBD.RegimenMatrimonialRegion, TipoTablaBD.Provincia, RelationType.left_join, CondProvincia);
            base.RelationList.Add(RelProvincia);
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// IdRegimenMatrimonial and IdComunidadAutonoma are marked RequiredFieldValidator, while
        /// IdProvincia and FechaBaja carry no validator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdRegimenMatrimonial
        {
            get { return _IdRegimenMatrimonial; }
            set { _IdRegimenMatrimonial = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
        [DataMember]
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
        [DataMember]
        [StringLengthValidator(20)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }
    }
}
