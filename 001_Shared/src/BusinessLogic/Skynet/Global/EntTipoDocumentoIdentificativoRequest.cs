/*
 * Field-based request for TipoDocumentoIdentificativo. It holds Id, a required Nombre with
 * StringLengthValidator(100), and FechaBaja, all bound to the TipoDocumentoIdentificativo table
 * with no relations. The constructor sets HasFiles to true and enables auditing on the request and
 * on Nombre and FechaBaja.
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
    public class EntTipoDocumentoIdentificativoRequest : GenericModel, IDocumentacion
    {
        /// <summary>
        /// base() runs after the field initializers, so this.Nombre and this.FechaBaja are non-null
        /// here. Id gets no per-field auditing.
        /// </summary>
        public EntTipoDocumentoIdentificativoRequest()
            : base()
        {
            HasFiles = true;
            Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        private Field _Id = new Field("TipoDocumentoIdentificativo.Id", DbType.Int32, TipoTablaBD.TipoDocumentoIdentificativo, "Id", true,true,true,true); 
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private Field _Nombre = new Field("TipoDocumentoIdentificativo.Nombre", DbType.String, TipoTablaBD.TipoDocumentoIdentificativo, "Nombre", false, false, false, true); 
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private Field _FechaBaja = new Field("TipoDocumentoIdentificativo.FechaBaja", DbType.DateTime, TipoTablaBD.TipoDocumentoIdentificativo, "FechaBaja", false, false, false, false); 
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        
    }
}
