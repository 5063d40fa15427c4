/*
 * Describes a zona de registro for the generic model: Id, Nombre and FechaBaja as Field objects on
 * the ZonaRegistro table, plus Registros, a list of EntRegistroZonaRegistroRequest link rows. No
 * relations are added, and every field reads the ZonaRegistro table itself. The constructor
 * enables auditing for the entity, Nombre and FechaBaja and sets HasFiles.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntZonaRegistroRequest : Generic.ModeledBusiness.GenericModel, Generic.Interfaces.IDocumentacion
    {
        private Generic.ModeledBusiness.Field _Id = new Generic.ModeledBusiness.Field("ZonaRegistro.Id", System.Data.DbType.Int32, Tipos.TipoTablaBD.ZonaRegistro, "Id", true, true, true, true, false);
        private Generic.ModeledBusiness.Field _Nombre = new Generic.ModeledBusiness.Field("ZonaRegistro.Nombre", System.Data.DbType.String, Tipos.TipoTablaBD.ZonaRegistro, "Nombre", false, false, false, true); 
        private Generic.ModeledBusiness.Field _FechaBaja = new Generic.ModeledBusiness.Field("ZonaRegistro.FechaBaja", System.Data.DbType.DateTime, Tipos.TipoTablaBD.ZonaRegistro, "FechaBaja", false, false, false, false);
        /// <summary>
        /// Each child request in Registros builds its own relations to Registro and TipoRegistro in
        /// its constructor. The list starts empty.
        /// </summary>
        private List<EntRegistroZonaRegistroRequest> _Registros = new List<EntRegistroZonaRegistroRequest>();

        public EntZonaRegistroRequest()
        {
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
            HasFiles = true;
        }

        #region Getter y Setter

        [DataMember]
        public Generic.ModeledBusiness.Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Nombre is required and limited to 100 characters, the same limits the other request
        /// classes here put on their Nombre.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator()]
        public Generic.ModeledBusiness.Field Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }

        [DataMember]
        public Generic.ModeledBusiness.Field FechaBaja
        {
            get
            {
                return _FechaBaja;
            }
            set
            {
                _FechaBaja = value;
            }
        }

        [DataMember]
        public List<EntRegistroZonaRegistroRequest> Registros
        {
            get
            {
                return _Registros;
            }
            set
            {
                _Registros = value;
            }
        }
        #endregion

    }
}
