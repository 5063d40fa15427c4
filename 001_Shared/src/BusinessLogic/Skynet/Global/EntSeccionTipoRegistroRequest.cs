/*
 * Describes a section of a tipo de registro as Field objects on the SeccionTipoRegistro table. One
 * extra display field, TipoRegistro, reads TipoRegistro.Nombre under the alias NOMTipoRegistro.
 * The constructor adds a single Inner relation matching SeccionTipoRegistro.IdTipoRegistro to
 * TipoRegistro.Id so that column is reachable. It also enables auditing for the entity, Nombre and
 * FechaBaja, and sets HasFiles to false, unlike the zone and unidad poblacional requests.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntSeccionTipoRegistroRequest : Generic.ModeledBusiness.GenericModel
    {
        private Generic.ModeledBusiness.Field _Id = new Generic.ModeledBusiness.Field("SeccionTipoRegistro.Id", System.Data.DbType.Int32, Tipos.TipoTablaBD.SeccionTipoRegistro, "Id", true, true, true, true, false);
        /// <summary>
        /// Besides the usual flags, this field passes null and
        /// Tipos.TipoBusqueda.SkynetTipoRegistro as extra arguments; no other field in this class
        /// is given a lookup kind.
        /// </summary>
        private Generic.ModeledBusiness.Field _IdTipoRegistro = new Generic.ModeledBusiness.Field("SeccionTipoRegistro.IdTipoRegistro", System.Data.DbType.Int32, Tipos.TipoTablaBD.SeccionTipoRegistro, "TipoRegistro", false, false, false, true, null, Tipos.TipoBusqueda.SkynetTipoRegistro);
        private Generic.ModeledBusiness.Field _Nombre = new Generic.ModeledBusiness.Field("SeccionTipoRegistro.Nombre", System.Data.DbType.String, Tipos.TipoTablaBD.SeccionTipoRegistro, "Nombre", false, false, false, true);
        private Generic.ModeledBusiness.Field _FechaBaja = new Generic.ModeledBusiness.Field("SeccionTipoRegistro.FechaBaja", System.Data.DbType.DateTime, Tipos.TipoTablaBD.SeccionTipoRegistro, "FechaBaja", false, false, false, false, false);
        /// <summary>
        /// The joined column appears under the alias NOMTipoRegistro, which is the name a reader of
        /// the result sees.
        /// </summary>
        private Generic.ModeledBusiness.Field _TipoRegistro = new Generic.ModeledBusiness.Field("TipoRegistro.Nombre AS NOMTipoRegistro", System.Data.DbType.String, Tipos.TipoTablaBD.TipoRegistro, "Nombre TipoRegistro", false, false, false, false, false);

        public EntSeccionTipoRegistroRequest()
        {
            HasFiles = false;
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;

            List<Generic.ModeledBusiness.Condition> conditionList = new List<Generic.ModeledBusiness.Condition>();
            conditionList.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.SeccionTipoRegistro, "IdTipoRegistro"), string.Format("{0}.{1}", Tipos.TipoTablaBD.TipoRegistro, "Id")));
            Generic.ModeledBusiness.Relation relation1 = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.SeccionTipoRegistro, Tipos.TipoTablaBD.TipoRegistro, Generic.ModeledBusiness.RelationType.Inner, conditionList);
            RelationList.Add(relation1);
        }

        #region Getter y Setter

        [DataMember]
        public Generic.ModeledBusiness.Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [RequiredFieldValidator()]
        public Generic.ModeledBusiness.Field IdTipoRegistro
        {
            get { return _IdTipoRegistro; }
            set { _IdTipoRegistro = value; }
        }

        /// <summary>
        /// Nombre must be present and is capped at 100 characters by its validators. Both Nombre
        /// and FechaBaja are audited.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Generic.ModeledBusiness.Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        public Generic.ModeledBusiness.Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public Generic.ModeledBusiness.Field TipoRegistro
        {
            get { return _TipoRegistro; }
            set { _TipoRegistro = value; }
        }
        #endregion

    }
}
