/*
 * Models a TipoBien row as a GenericModel that also implements IDocumentacion and sets HasFiles in
 * its constructor. As in the group model, Fields name the columns, property attributes hold the
 * validation rules, and the constructor marks the model, Nombre and FechaBaja for auditing. One
 * INNER relation to GrupoTipoBien lets the GrupoTipoBien field read the group name.
 * TipoBienRegiones carries EntTipoBienRegionRequest children alongside the parent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Interfaces;
using System.Runtime.Serialization;
using Generic.Validation;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntTipoBienRequest : GenericModel, IDocumentacion
    {
        #region Fields

        private Field _Id = new Field("TipoBien.Id", DbType.Int32, TipoTablaBD.TipoBien, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Passes null and TipoBusqueda.GitGrupoTipoBien as extra arguments, just as
        /// IdTipoGrupoBien does with its own TipoBusqueda value in EntGrupoTipoBienRequest.
        /// </summary>
        private Field _IdGrupoTipoBien = new Field("TipoBien.IdGrupoTipoBien", DbType.Int32, TipoTablaBD.TipoBien, "IdGrupoTipoBien", false, false, false, true, null, TipoBusqueda.GitGrupoTipoBien);
        private Field _Nombre = new Field("TipoBien.Nombre", DbType.String, TipoTablaBD.TipoBien, "Nombre", false, false,false, true);
        private Field _Abreviatura = new Field("TipoBien.Abreviatura", DbType.String, TipoTablaBD.TipoBien, "Abreviatura", false, false, false, true);
        private Field _FechaBaja = new Field("TipoBien.FechaBaja", DbType.DateTime, TipoTablaBD.TipoBien, "FechaBaja");

        /// <summary>
        /// Reads GrupoTipoBien.Nombre under the alias GrupoTipoBien, so it resolves only with the
        /// relation added in the constructor.
        /// </summary>
        private Field _GrupoTipoBien = new Field("GrupoTipoBien.Nombre AS GrupoTipoBien", DbType.String, TipoTablaBD.GrupoTipoBien, "Grupo Tipo Bien");

        /// <summary>
        /// Starts empty rather than null; the setter accepts any list, including null.
        /// </summary>
        private List<EntTipoBienRegionRequest> _TipoBienRegiones = new List<EntTipoBienRegionRequest>();

        #endregion

        #region Constructor
        public EntTipoBienRequest()
            : base()
        {
            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;

            // HasFiles is the one constructor setting that EntGrupoTipoBienRequest does not make,
            // and it goes with the IDocumentacion interface this class implements.
            this.HasFiles = true;


            #region queries

            List<Condition> conditionsGrupoTipoBien = new List<Condition>();
            // Formats to a pairing of TipoBien.IdGrupoTipoBien with GrupoTipoBien.Id; with INNER,
            // a tipo whose group id matches no GrupoTipoBien row drops out of queries using it.
            conditionsGrupoTipoBien.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TipoBien, "IdGrupoTipoBien"), String.Format("{0}.{1}", TipoTablaBD.GrupoTipoBien, "Id")));
            Relation GrupoTipoBienRelation = new Relation(TipoTablaBD.TipoBien, TipoTablaBD.GrupoTipoBien, RelationType.INNER, conditionsGrupoTipoBien);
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
        /// Required and numeric, so the key the join reads must be present and must be a number.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field IdGrupoTipoBien
        {
            get { return _IdGrupoTipoBien; }
            set { _IdGrupoTipoBien = value; }
        }

        [DataMember]
        public Field GrupoTipoBien
        {
            get { return _GrupoTipoBien; }
            set { _GrupoTipoBien = value; }
        }

        [DataMember]
        [StringLengthValidator(200)]
        [RequiredFieldValidator]        
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Only capped at 10 here; it has no RequiredFieldValidator, unlike Abreviatura in
        /// EntGrupoTipoBienRequest.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public List<EntTipoBienRegionRequest> TipoBienRegiones
        {
            get { return _TipoBienRegiones; }
            set { _TipoBienRegiones = value; }
        }

        #endregion
    }
}
