/*
 * Describes an InteresDemora record for the generic query layer as a set of Field descriptors,
 * each giving a column or expression, its DbType, its table and a label. The constructor flags the
 * record as having files and marks the record and four of its fields for auditing. It also
 * registers left-join relations from InteresDemora to ComunidadAutonoma and Provincia, whose
 * Nombre columns two of the fields select. Validation attributes sit on the community id, the
 * start date and the rate. The explicit IVigenciaRequest members hand the two validity dates to
 * code that only holds the interface.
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
    public class EntInteresDemoraRequest : GenericModel, IVigenciaRequest, IDocumentacion
    {

		/// <summary>
		/// Field initializers run before this body, so the Field objects touched here already
		/// exist. A Field later replaced through a setter does not get its Auditar flag set by this
		/// class.
		/// </summary>
		public EntInteresDemoraRequest()
        {
            this.HasFiles = true;  
            this.Auditar = true;

            this.VigenciaDesde.Auditar = true;
            this.VigenciaHasta.Auditar = true;
            this.Tipo.Auditar = true;
            this.FechaBaja.Auditar = true;
		
            // COMPROBAMOS LA RELACION DE LA TABLA INTERESDEMORA CON LA TABLA COMUNIDAD AUTONOMA
            List<Condition> ConditionsComunidadAutonoma = new List<Condition>();
            // Each side is built as "table.column" from a TipoTablaBD value's string form. If
            // InteresDemora prints as InteresDemora, the pair reads
            // InteresDemora.IdComunidadAutonoma against ComunidadAutonoma.Id.
            ConditionsComunidadAutonoma.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.InteresDemora, "IdComunidadAutonoma")
                                              , string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            // A left join keeps InteresDemora rows that have no matching community, so those rows
            // come back with a null community name instead of being dropped.
            Relation RelationComunidadAutonoma = new Relation(TipoTablaBD.InteresDemora
                                                             , TipoTablaBD.ComunidadAutonoma
                                                             , RelationType.LeftJoin
                                                             , ConditionsComunidadAutonoma);
            base.RelationList.Add(RelationComunidadAutonoma);

            // COMPROBAMOS LA RELACION DE LA TABLA INTERESDEMORA CON LA TABLA PROVINCIA
            List<Condition> ConditionsProvincia = new List<Condition>();
            ConditionsProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.InteresDemora, "IdProvincia")
                                              , string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            Relation RelationProvincia = new Relation(TipoTablaBD.InteresDemora
                                                             , TipoTablaBD.Provincia
                                                             , RelationType.LeftJoin
                                                             , ConditionsProvincia);
            // Both joined tables are named by the ComunidadAutonoma and Provincia descriptors
            // below, which select Nombre from those tables rather than from InteresDemora.
            base.RelationList.Add(RelationProvincia);

		}

        #region [ CLASS FIELDS ]
        private Field _Id = new Field("InteresDemora.Id", DbType.Int32, TipoTablaBD.InteresDemora, "Id", true, true, true, true, false, false);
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
        /// Its final argument is TipoBusqueda.SkyNetComunidadAutonoma, in the same position where
        /// IdProvincia passes its own value. Unlike IdProvincia, this field carries
        /// RequiredFieldValidator.
        /// </summary>
        private Field _IdComunidadAutonoma = new Field("InteresDemora.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.InteresDemora, "Código Comunidad Autónoma", false, false, false, false, default(Type), TipoBusqueda.SkyNetComunidadAutonoma);
        [RequiredFieldValidator]
        [DataMember]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set
            {
                _IdComunidadAutonoma = value;
            }
        }
        /// <summary>
        /// With no required attribute, a record may leave the province empty, and the left join in
        /// the constructor still returns such rows.
        /// </summary>
        private Field _IdProvincia = new Field("InteresDemora.IdProvincia", DbType.Int32, TipoTablaBD.InteresDemora, "Código Provincia", false, false, false, false, default(Type), TipoBusqueda.SkyNetProvincia);
        [DataMember]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set
            {
                _IdProvincia = value;
            }
        }

        private Field _FechaBaja = new Field("InteresDemora.FechaBaja", DbType.DateTime, TipoTablaBD.InteresDemora, "FechaBaja", false, false, false, false, false, false);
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
        /// The "AS ComunidadAutonoma" alias returns the joined Nombre column under this property's
        /// own name. The table argument is ComunidadAutonoma, not InteresDemora.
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


        /// <summary>
        /// VigenciaDesde carries RequiredFieldValidator and VigenciaHasta does not, so only the
        /// start of the range is demanded.
        /// </summary>
        private Field _VigenciaDesde = new Field("InteresDemora.VigenciaDesde", DbType.DateTime, TipoTablaBD.InteresDemora, "Vigencia Desde", false, false, false, false, false, true);
        [DataMember]
        [RequiredFieldValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set
            {
                _VigenciaDesde = value;
            }
        }
        private Field _VigenciaHasta = new Field("InteresDemora.VigenciaHasta", DbType.DateTime, TipoTablaBD.InteresDemora, "Vigencia Hasta", false, false, false, false, false, true);
        [DataMember]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set
            {
                _VigenciaHasta = value;
            }
        }

        /// <summary>
        /// Stored as DbType.Decimal, it carries both a required and a numeric validator attribute.
        /// It is one of the four fields marked for auditing in the constructor.
        /// </summary>
        private Field _Tipo = new Field("InteresDemora.Tipo", DbType.Decimal, TipoTablaBD.InteresDemora, "Tipo", false, false, false, false, false, true);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Tipo
        {
            get { return _Tipo; }
            set
            {
                _Tipo = value;
            }
        }

        #region [ VIGENCIA IMPLEMENTATION ]

        /// <summary>
        /// Explicit interface members are reachable only through an IVigenciaRequest reference.
        /// They return the same Field instances as VigenciaDesde and VigenciaHasta, so a change
        /// made through either path is seen by both.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde { get { return this.VigenciaDesde; } }

        Field IVigenciaRequest.FechaVigenciaHasta { get { return this.VigenciaHasta; } }
        #endregion
        #region [ PROPIEDADES CALCULADAS ]

        /// <summary>
        /// Its table argument is the empty string, so unlike every other descriptor here it is tied
        /// to no table. Its type argument is TipoSiNo.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo));
        [DataMember]
        public Field Vigente
        {
            get { return _Vigente; }
            set
            {
                _Vigente = value;
            }
        }
        #endregion   

    }
}
