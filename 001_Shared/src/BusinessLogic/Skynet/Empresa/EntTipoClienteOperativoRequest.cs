/*
 * Query model for the TipoClienteOperativo table alone. It has three Fields over that table's own
 * columns and adds no relations, so nothing is joined. The constructor sets HasFiles to false and
 * Auditar to true on the model, and marks only Nombre and FechaBaja with Auditar.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntTipoClienteOperativoRequest : GenericModel
    {
        Field _Id = new Field("TipoClienteOperativo.Id", DbType.Int32, TipoTablaBD.TipoClienteOperativo, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Nombre is required and limited to 100 characters, the same rule as the Nombre field of
        /// EntCentroTrabajoRequest.
        /// </summary>
        Field _Nombre = new Field("TipoClienteOperativo.Nombre", DbType.String, TipoTablaBD.TipoClienteOperativo, "Nombre", false, false, false, true);
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        Field _FechaBaja = new Field("TipoClienteOperativo.FechaBaja", DbType.DateTime, TipoTablaBD.TipoClienteOperativo, "FechaBaja", false, false, false, false, false, false);
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        public EntTipoClienteOperativoRequest()
        {
            base.HasFiles = false;
            base.Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
        }
    }
}
