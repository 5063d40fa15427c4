/*
 * Request-side counterpart of EntClienteComercialModel, built on GenericModel. It describes the
 * same three columns as Field objects bound to TipoTablaBD.ClienteComercial, and its constructor
 * marks the request and two of its fields for auditing. Nombre is required and limited to 100
 * characters through validator attributes.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [DataContract()]
    [Serializable()]
    public class EntClienteComercialRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        /// <summary>
        /// Unlike the other request types here, these Field names are the bare column names, not
        /// prefixed with the table.
        /// </summary>
        private Field _Id = new Field("Id", System.Data.DbType.Int32, TipoTablaBD.ClienteComercial, "Id", true, true, true, true);
        private Field _Nombre = new Field("Nombre", System.Data.DbType.String, TipoTablaBD.ClienteComercial, "Nombre", false, false, false, true);
        private Field _FechaBaja = new Field("FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.ClienteComercial, "FechaBaja");

        public EntClienteComercialRequest()
        {
            this.HasFiles = true;

            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember()]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
