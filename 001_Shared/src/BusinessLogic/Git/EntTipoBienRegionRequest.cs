/*
 * Describes TipoBienRegion for the generic query layer as Field descriptors, one per column plus
 * two name expressions taken from joined tables. The constructor turns on auditing for the record
 * and its FechaBaja field. It also registers left-join relations from TipoBienRegion to
 * ComunidadAutonoma and Provincia, and those joins supply the Nombre columns selected by the two
 * name fields. Attributes require the asset type and community and put a length limit on the
 * external reference. Unlike EntInteresDemoraRequest, it has no validity dates and does not set
 * HasFiles.
 */
using Generic.Enumerators;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Utils;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Shared.Tipos;


namespace Shared.BusinessLogic.Git
{
    [DataContract]
    [Serializable]
    public class EntTipoBienRegionRequest : GenericModel
    {

		/// <summary>
		/// Only FechaBaja is marked for auditing here, whereas EntInteresDemoraRequest also audits
		/// its dates and rate.
		/// </summary>
		public EntTipoBienRegionRequest()
        {
            this.Auditar = true;

            this.FechaBaja.Auditar = true;
		
            // COMPROBAMOS LA RELACION DE LA TABLA TIPO_BIEN_REGION CON LA TABLA COMUNIDAD AUTONOMA
            List<Condition> ConditionsComunidadAutonoma = new List<Condition>();
            // Built as "table.column" text from the TipoTablaBD value. If TipoBienRegion prints as
            // TipoBienRegion, the pair reads TipoBienRegion.IdComunidadAutonoma against
            // ComunidadAutonoma.Id.
            ConditionsComunidadAutonoma.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TipoBienRegion, "IdComunidadAutonoma")
                                              , string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            Relation RelationComunidadAutonoma = new Relation(TipoTablaBD.TipoBienRegion
                                                             , TipoTablaBD.ComunidadAutonoma
                                                             , RelationType.LeftJoin
                                                             , ConditionsComunidadAutonoma);
            base.RelationList.Add(RelationComunidadAutonoma);

            // COMPROBAMOS LA RELACION DE LA TABLA TIPO_BIEN_REGION CON LA TABLA PROVINCIA
            List<Condition> ConditionsProvincia = new List<Condition>();
            ConditionsProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TipoBienRegion, "IdProvincia")
                                              , string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            // A left join, so an entry whose IdProvincia has no matching Provincia row is still
            // returned, just with a null province name. IdProvincia carries no required attribute,
            // so such entries can occur.
            Relation RelationProvincia = new Relation(TipoTablaBD.TipoBienRegion
                                                             , TipoTablaBD.Provincia
                                                             , RelationType.LeftJoin
                                                             , ConditionsProvincia);
            base.RelationList.Add(RelationProvincia);

		}

        #region [ CLASS FIELDS ]
        private Field _Id = new Field("TipoBienRegion.Id", DbType.Int32, TipoTablaBD.TipoBienRegion, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
            }
        }
        /// <summary>
        /// Its final argument is TipoBusqueda.GitTipoBien, in the same position where the community
        /// and province ids pass their own TipoBusqueda values.
        /// </summary>
        private Field _IdTipoBien = new Field("TipoBienRegion.IdTipoBien", DbType.Int32, TipoTablaBD.TipoBienRegion, "Código Regimen Matrimonial", false, false, false, false, default(Type), TipoBusqueda.GitTipoBien);
        [DataMember]
        [RequiredFieldValidator]
        public Field IdTipoBien
        {
            get { return _IdTipoBien; }
            set
            {
                _IdTipoBien = value;
            }
        }

        private Field _IdComunidadAutonoma = new Field("TipoBienRegion.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.TipoBienRegion, "Código Comunidad Autónoma", false, false, false, false, default(Type), TipoBusqueda.SkyNetComunidadAutonoma);
        [DataMember]
        [RequiredFieldValidator]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set
            {
                _IdComunidadAutonoma = value;
            }
        }
        private Field _IdProvincia = new Field("TipoBienRegion.IdProvincia", DbType.Int32, TipoTablaBD.TipoBienRegion, "Código Provincia", false, false, false, false, default(Type), TipoBusqueda.SkyNetProvincia);
        [DataMember]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set
            {
                _IdProvincia = value;
            }
        }
        /// <summary>
        /// This descriptor uses the shorter constructor with four flags, the last one true. Its
        /// StringLengthValidator(10) is the only length attribute among these fields.
        /// </summary>
        private Field _ReferenciaExterna = new Field("TipoBienRegion.ReferenciaExterna", DbType.String, TipoTablaBD.TipoBienRegion, "ReferenciaExterna", false, false, false, true);
        [DataMember]
        [StringLengthValidator(10)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set
            {
                _ReferenciaExterna = value;
            }
        }

        private Field _FechaBaja = new Field("TipoBienRegion.FechaBaja", DbType.DateTime, TipoTablaBD.TipoBienRegion, "FechaBaja", false, false, false, false, false, false);
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set
            {
                _FechaBaja = value;
            }
        }

        /// <summary>
        /// The AS alias returns the joined Nombre under this property's own name, and its table
        /// argument is ComunidadAutonoma, the target of the first relation registered in the
        /// constructor.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set
            {
                _ComunidadAutonoma = value;
            }
        }

        /// <summary>
        /// Follows the same pattern for Provincia. For entries with no matching province row, the
        /// left join yields null for this column.
        /// </summary>
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set
            {
                _Provincia = value;
            }
        }
        #endregion

    }
}
