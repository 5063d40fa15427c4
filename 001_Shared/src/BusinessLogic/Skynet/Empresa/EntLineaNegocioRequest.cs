/*
 * Request description of a business line built on GenericModel. Each Field pairs a table-qualified
 * expression, such as TipoTablaBD.LineaNegocio plus ".Nombre", with a DbType, the table and a
 * column label. The constructor enables HasFiles and auditing on the request and on Nombre and
 * FechaBaja, and Nombre is required with a 100-character limit. Child services travel in the
 * Servicios list of EntServicioRequest objects; unlike EntServicioRequest, no join relation is
 * registered here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Generic.Access;
using Generic.Conversion;
using Generic.User;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;


namespace Shared.BusinessLogic.Skynet.Empresa
{
    [DataContract()]
    [Serializable()]
    public class EntLineaNegocioRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        private Field _Id = new Field(TipoTablaBD.LineaNegocio + ".Id", System.Data.DbType.Int32, TipoTablaBD.LineaNegocio, "Id", true, true, true, true);
        private Field _Nombre = new Field(TipoTablaBD.LineaNegocio + ".Nombre", System.Data.DbType.String, TipoTablaBD.LineaNegocio, "Nombre", false, false, false, true);
        private Field _FechaBaja = new Field(TipoTablaBD.LineaNegocio + ".FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.LineaNegocio, "FechaBaja");
        /// <summary>
        /// Starts empty and this class never adds to it, so each child EntServicioRequest comes
        /// from the caller.
        /// </summary>
        private List<EntServicioRequest> _Servicios = new List<EntServicioRequest>();


        public EntLineaNegocioRequest()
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
        [DataMember()]
        public List<EntServicioRequest> Servicios
        {
            get { return _Servicios; }
            set { _Servicios = value; }
        }
    }
}
