/*
 * Field-based request for TipoAdministracionPublica with Id, a required Nombre capped by
 * StringLengthValidator(100), and FechaBaja. The constructor enables auditing for the request,
 * Nombre and FechaBaja. It never assigns HasFiles, so that flag keeps whatever GenericModel gives
 * it. Unlike the other Global requests, the class does not implement IDocumentacion.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using System.Data;
using Generic.Interfaces;


namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntTipoAdministracionPublicaRequest : GenericModel
    {
        public EntTipoAdministracionPublicaRequest()
            :base()
        {
            Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        private Field _Id = new Field("TipoAdministracionPublica.Id", DbType.Int32, TipoTablaBD.TipoAdministracionPublica, "Id", true,true,true,true); 
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        private Field _Nombre = new Field("TipoAdministracionPublica.Nombre", DbType.String, TipoTablaBD.TipoAdministracionPublica, "Nombre", false, false, false, true); 
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// FechaBaja passes false for all four flags, while Nombre's fourth flag is true.
        /// </summary>
        private Field _FechaBaja = new Field("TipoAdministracionPublica.FechaBaja", DbType.DateTime, TipoTablaBD.TipoAdministracionPublica, "FechaBaja", false, false, false, false); 
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        
    }
}
