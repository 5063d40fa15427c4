/*
 * Describes an unidad poblacional for the generic model as Field objects on the UnidadPoblacional
 * table. It adds Municipio, which reads Municipio.Nombre under the alias NOMMunicipio through an
 * Inner relation on IdMunicipio. EntUnidadPoblacionalModel maps its properties back from these
 * same column names. The constructor sets HasFiles, turns on auditing for the entity, Nombre and
 * FechaBaja, and registers the relation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.Tipos.Skynet;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntUnidadPoblacionalRequest : Generic.ModeledBusiness.GenericModel, Generic.Interfaces.IDocumentacion
    {
        private Generic.ModeledBusiness.Field _Id = new Generic.ModeledBusiness.Field("UnidadPoblacional.Id", System.Data.DbType.Int32, Tipos.TipoTablaBD.UnidadPoblacional, "Id", true, true, true, true, false);
        /// <summary>
        /// IdMunicipio passes null and Tipos.TipoBusqueda.SkyNetMunicipio as extra arguments, the
        /// same lookup kind EntZonaNotariaRequest gives its IdMunicipio.
        /// </summary>
        private Generic.ModeledBusiness.Field _IdMunicipio = new Generic.ModeledBusiness.Field("UnidadPoblacional.IdMunicipio", System.Data.DbType.Int32, Tipos.TipoTablaBD.UnidadPoblacional, "Municipio", false, false, false, true, null, Tipos.TipoBusqueda.SkyNetMunicipio);
        private Generic.ModeledBusiness.Field _Nombre = new Generic.ModeledBusiness.Field("UnidadPoblacional.Nombre", System.Data.DbType.String, Tipos.TipoTablaBD.UnidadPoblacional, "Nombre", false, false, false, true);
        private Generic.ModeledBusiness.Field _FechaBaja = new Generic.ModeledBusiness.Field("UnidadPoblacional.FechaBaja", System.Data.DbType.DateTime, Tipos.TipoTablaBD.UnidadPoblacional, "FechaBaja", false, false, false, false);
        private Generic.ModeledBusiness.Field _CodigoINE = new Generic.ModeledBusiness.Field("UnidadPoblacional.CodigoINE", System.Data.DbType.String, Tipos.TipoTablaBD.UnidadPoblacional, "Código INE", false, false, false, false);
        private Generic.ModeledBusiness.Field _Municipio = new Generic.ModeledBusiness.Field("Municipio.Nombre AS NOMMunicipio", System.Data.DbType.String, Tipos.TipoTablaBD.Municipio, "Nombre Municipio", false, false, false, false);

        public EntUnidadPoblacionalRequest()
        {
            HasFiles = true;
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;

            List<Generic.ModeledBusiness.Condition> conditionList = new List<Generic.ModeledBusiness.Condition>();
            // Join condition: UnidadPoblacional.IdMunicipio equals Municipio.Id. It is the only
            // relation, so Municipio is the only other table any field here reads.
            conditionList.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.UnidadPoblacional, "IdMunicipio"), string.Format("{0}.{1}", Tipos.TipoTablaBD.Municipio, "Id")));
            Generic.ModeledBusiness.Relation relation1 = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.UnidadPoblacional, Tipos.TipoTablaBD.Municipio, Generic.ModeledBusiness.RelationType.Inner, conditionList);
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
        public Generic.ModeledBusiness.Field IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }

        /// <summary>
        /// Nombre is required and limited to 100 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator()]
        public Generic.ModeledBusiness.Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// CodigoINE is limited to 4 characters and has no RequiredFieldValidator. The model class
        /// defaults it to an empty string.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Generic.ModeledBusiness.Field CodigoINE
        {
            get { return _CodigoINE; }
            set { _CodigoINE = value; }
        }

        [DataMember]
        public Generic.ModeledBusiness.Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public Generic.ModeledBusiness.Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        #endregion
    }
}
