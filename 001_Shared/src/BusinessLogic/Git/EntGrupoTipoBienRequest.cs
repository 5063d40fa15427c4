/*
 * Models a GrupoTipoBien row as a GenericModel whose Fields name its columns and whose property
 * attributes set the validation rules. The constructor marks the model, Nombre and FechaBaja for
 * auditing. It also adds one INNER relation to TipoGrupoBien, which the TipoGrupoBien name field
 * depends on. GrupoTipoBienRegiones holds EntGrupoTipoBienRegionRequest children, each with its
 * own fields, relations and validators.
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
    [System.Runtime.Serialization.DataContract]
    public class EntGrupoTipoBienRequest : GenericModel
    {
        #region Fields

        private Field _Id = new Field("GrupoTipoBien.Id", DbType.Int32, TipoTablaBD.GrupoTipoBien, "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("GrupoTipoBien.Nombre", DbType.String, TipoTablaBD.GrupoTipoBien, "Nombre", false, false, false, true);
        private Field _Abreviatura = new Field("GrupoTipoBien.Abreviatura", DbType.String, TipoTablaBD.GrupoTipoBien, "Abreviatura", false, false, false, true);
        /// <summary>
        /// Besides the common flags, this field passes null and TipoBusqueda.GitTipoGrupoBien as
        /// two extra arguments; no other field in this class does.
        /// </summary>
        private Field _IdTipoGrupoBien = new Field("GrupoTipoBien.IdTipoGrupoBien", DbType.Int32, TipoTablaBD.GrupoTipoBien, "IdTipoGrupoBien", false, false, false, true,null,TipoBusqueda.GitTipoGrupoBien);
        private Field _FechaBaja = new Field("GrupoTipoBien.FechaBaja", DbType.DateTime, TipoTablaBD.GrupoTipoBien, "FechaBaja");

        /// <summary>
        /// Reads TipoGrupoBien.Nombre under the alias TipoGrupoBien, so it resolves only with the
        /// relation added in the constructor.
        /// </summary>
        private Field _TipoGrupoBien = new Field("TipoGrupoBien.Nombre AS TipoGrupoBien", DbType.String, TipoTablaBD.TipoGrupoBien, "Tipo Grupo Bien");

        /// <summary>
        /// Starts as an empty list, so a new instance never reads null here, though the setter can
        /// replace it with null or any other list.
        /// </summary>
        private List<EntGrupoTipoBienRegionRequest> _GrupoTipoBienRegiones = new List<EntGrupoTipoBienRegionRequest>();
        #endregion

        #region Constructor
        public EntGrupoTipoBienRequest()
            : base()
        {
            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;

            #region queries

            List<Condition> conditionsTipoGrupoBien = new List<Condition>();
            // Pairs GrupoTipoBien.IdTipoGrupoBien with TipoGrupoBien.Id; with INNER, rows without
            // a matching type drop out of queries that use this relation.
            conditionsTipoGrupoBien.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.GrupoTipoBien, "IdTipoGrupoBien"), String.Format("{0}.{1}", TipoTablaBD.TipoGrupoBien, "Id")));
            Relation TipoGrupoBienRelation = new Relation(TipoTablaBD.GrupoTipoBien, TipoTablaBD.TipoGrupoBien, RelationType.INNER, conditionsTipoGrupoBien);
            RelationList.Add(TipoGrupoBienRelation);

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
        /// Nombre is both required and capped at 200, the same rules EntTipoBienRequest applies to
        /// its own Nombre.
        /// </summary>
        [DataMember]
        [StringLengthValidator(200)]
        [RequiredFieldValidator]        
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Abreviatura is required here and capped at 10, whereas EntTipoBienRequest caps it at 10
        /// without requiring it.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(10)]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        /// <summary>
        /// Carries both the required check and the numeric check, so a value must be present and
        /// also be a number.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTipoGrupoBien
        {
            get { return _IdTipoGrupoBien; }
            set { _IdTipoGrupoBien = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public Field TipoGrupoBien
        {
            get { return _TipoGrupoBien; }
            set { _TipoGrupoBien = value; }
        }

        /// <summary>
        /// The children are serialized with the parent as a DataMember, each child keeping its own
        /// Field set.
        /// </summary>
        [DataMember]
        public List<EntGrupoTipoBienRegionRequest> GrupoTipoBienRegiones
        {
            get { return _GrupoTipoBienRegiones; }
            set { _GrupoTipoBienRegiones = value; }
        }
        #endregion
    }
}
