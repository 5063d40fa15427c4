/*
 * Describes a zona notarial as Field objects on the ZonaNotaria table, with Provincia and
 * Municipio names pulled from joined tables and a list of EntNotariaZonaNotariaRequest items in
 * Notarias. The constructor registers two relations in order: ZonaNotaria to Provincia on
 * IdProvincia as Inner, then ZonaNotaria to Municipio on IdMunicipio as Left. Auditing covers the
 * entity, Nombre and FechaBaja, and HasFiles is set. Validation attributes require Nombre, Tipo
 * and IdProvincia, cap Nombre at 100 characters, check Tipo as numeric and check FechaBaja's date
 * format.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.Tipos.Skynet;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntZonaNotariaRequest : Generic.ModeledBusiness.GenericModel, Generic.Interfaces.IDocumentacion
    {
        private Generic.ModeledBusiness.Field _Id = new Generic.ModeledBusiness.Field("ZonaNotaria.Id", System.Data.DbType.Int32, Tipos.TipoTablaBD.ZonaNotaria, "Id", true, true, true, true, false);
        private Generic.ModeledBusiness.Field _Nombre = new Generic.ModeledBusiness.Field("ZonaNotaria.Nombre", System.Data.DbType.String, Tipos.TipoTablaBD.ZonaNotaria, "Nombre", false, false, false, true);
        /// <summary>
        /// Tipo is stored as Int32. It passes typeof(TipoZonaNotaria) where other fields pass null,
        /// and null where they pass a lookup kind.
        /// </summary>
        private Generic.ModeledBusiness.Field _Tipo = new Generic.ModeledBusiness.Field("ZonaNotaria.Tipo", System.Data.DbType.Int32, Tipos.TipoTablaBD.ZonaNotaria, "Tipo", false, false, false, true, typeof(TipoZonaNotaria), null); 
        /// <summary>
        /// IdProvincia uses the SkyNetProvincia lookup and is the key of the Inner relation to
        /// Provincia.
        /// </summary>
        private Generic.ModeledBusiness.Field _IdProvincia = new Generic.ModeledBusiness.Field("ZonaNotaria.IdProvincia", System.Data.DbType.Int32, Tipos.TipoTablaBD.ZonaNotaria, "Id Provincia", false, false, false, true, null, Tipos.TipoBusqueda.SkyNetProvincia); 
        /// <summary>
        /// Unlike IdProvincia, this field is not marked required and carries no
        /// RequiredFieldValidator, so the constructor joins Municipio with a Left relation on
        /// it.
        /// </summary>
        private Generic.ModeledBusiness.Field _IdMunicipio = new Generic.ModeledBusiness.Field("ZonaNotaria.IdMunicipio", System.Data.DbType.Int32, Tipos.TipoTablaBD.ZonaNotaria, "Id Municipio", false, false, false, false, null, Tipos.TipoBusqueda.SkyNetMunicipio); 
        private Generic.ModeledBusiness.Field _FechaBaja = new Generic.ModeledBusiness.Field("ZonaNotaria.FechaBaja", System.Data.DbType.DateTime, Tipos.TipoTablaBD.ZonaNotaria, "Fecha Baja", false, false, false, false); 
        /// <summary>
        /// Provincia and Municipio read the Nombre column of the joined tables under aliases equal
        /// to the table names. Those tables are reachable only through the two relations built in
        /// the constructor.
        /// </summary>
        private Generic.ModeledBusiness.Field _Provincia = new Generic.ModeledBusiness.Field("Provincia.Nombre AS Provincia", System.Data.DbType.String, Tipos.TipoTablaBD.Provincia, "Nombre Provincia", false, false, false, false); 
        private Generic.ModeledBusiness.Field _Municipio = new Generic.ModeledBusiness.Field("Municipio.Nombre AS Municipio", System.Data.DbType.String, Tipos.TipoTablaBD.Municipio, "Nombre Municipio", false, false, false, false); 
        /// <summary>
        /// Notarias is a plain list rather than a Field and starts empty. The setter accepts any
        /// list assigned to it.
        /// </summary>
        private List<EntNotariaZonaNotariaRequest> _Notarias = new List<EntNotariaZonaNotariaRequest>();

        public EntZonaNotariaRequest()
        {
            HasFiles = true;
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;

            List<Generic.ModeledBusiness.Condition> conditionList = new List<Generic.ModeledBusiness.Condition>();
            conditionList.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.ZonaNotaria, "IdProvincia"), string.Format("{0}.{1}", Tipos.TipoTablaBD.Provincia, "Id")));
            Generic.ModeledBusiness.Relation relation1 = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.ZonaNotaria, Tipos.TipoTablaBD.Provincia, Generic.ModeledBusiness.RelationType.Inner, conditionList);
            RelationList.Add(relation1);
            // A new condition list is built rather than reusing the one passed to relation1, which
            // keeps the Municipio condition out of the Provincia relation.
            conditionList = new List<Generic.ModeledBusiness.Condition>();
            conditionList.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.ZonaNotaria, "IdMunicipio"), string.Format("{0}.{1}", Tipos.TipoTablaBD.Municipio, "Id")));
            // Both relations start from ZonaNotaria, so neither one depends on the table the other
            // adds.
            Generic.ModeledBusiness.Relation relation2 = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.ZonaNotaria, Tipos.TipoTablaBD.Municipio, Generic.ModeledBusiness.RelationType.Left, conditionList);
            RelationList.Add(relation2);
        }

        #region Getter y Setter

        [DataMember]
        public Generic.ModeledBusiness.Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator()]
        public Generic.ModeledBusiness.Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [IsNumericValidator()]
        [DataMember]
        [RequiredFieldValidator()]
        public Generic.ModeledBusiness.Field Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        [RequiredFieldValidator]
        [DataMember]
        public Generic.ModeledBusiness.Field IdProvincia
        {
            get
            {
                return _IdProvincia;
            }
            set
            {
                _IdProvincia = value;
            }
        }

        [DataMember]
        public Generic.ModeledBusiness.Field IdMunicipio
        {
            get
            {
                return _IdMunicipio;
            }
            set
            {
                _IdMunicipio = value;
            }
        }

        /// <summary>
        /// This FechaBaja is the only one among these request classes with a DateFormatValidator;
        /// the others leave FechaBaja unvalidated.
        /// </summary>
        [DataMember]
        [DateFormatValidator()]
        public Generic.ModeledBusiness.Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public Generic.ModeledBusiness.Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        public Generic.ModeledBusiness.Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember]
        public List<EntNotariaZonaNotariaRequest> Notarias
        {
            get { return _Notarias; }
            set { _Notarias = value; }
        }

        #endregion

    }
}
