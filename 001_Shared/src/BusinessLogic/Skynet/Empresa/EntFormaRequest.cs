/*
 * Describes the Forma table for generic requests. Three Fields bind Id, Nombre and FechaBaja to
 * table-qualified Forma columns. The constructor enables auditing for the request, the name and
 * FechaBaja, and the property attributes require a name of at most 100 characters. No relations
 * are added, so only Forma columns are declared.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract]
    public class EntFormaRequest
        : GenericModel
    {
        private Field _Id = new Field(
            TipoTablaBD.Forma + ".Id",
            DbType.Int32,
            TipoTablaBD.Forma,
            "Id",
            true, true, true, true, false, false);
        private Field _Nombre = new Field(
            TipoTablaBD.Forma + ".Nombre",
            DbType.String,
            TipoTablaBD.Forma,
            "Nombre",
            false, false, false, true);
        private Field _FechaBaja = new Field(
            TipoTablaBD.Forma + ".FechaBaja",
            DbType.DateTime,
            TipoTablaBD.Forma,
            "FechaBaja",
            false, false, false, false, false, false);
        /// <summary>
        /// Id is left unaudited, as in the other request classes here.
        /// </summary>
        public EntFormaRequest()
            : base()
        {
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
        }
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
