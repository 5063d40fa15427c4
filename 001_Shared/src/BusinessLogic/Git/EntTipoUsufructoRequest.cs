/*
 * Models a TipoUsufructo, with its Nombre and FechaBaja, as GenericModel Field objects, plus a
 * list of EntTipoUsufructoRegionRequest children for its regional rows. Unlike the acquisition
 * concept model, it implements IDocumentacion and sets HasFiles to true. Its constructor also
 * marks the model, Nombre and FechaBaja for auditing.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntTipoUsufructoRequest : GenericModel, IDocumentacion
    {
        private Field _Id = new Field("TipoUsufructo.Id", DbType.Int32, TipoTablaBD.TipoUsufructo, "Id", true, true, true, true);
        private Field _Nombre = new Field("TipoUsufructo.Nombre", DbType.String, TipoTablaBD.TipoUsufructo, "Nombre", false, false, false, true);
        private Field _FechaBaja = new Field("TipoUsufructo.FechaBaja", DbType.DateTime, TipoTablaBD.TipoUsufructo, "FechaBaja");

        /// <summary>
        /// Starts as an empty list. Assigning through the setter replaces the whole collection,
        /// children included.
        /// </summary>
        private List<EntTipoUsufructoRegionRequest> _TipoUsufructoRegiones = new List<EntTipoUsufructoRegionRequest>();

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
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
        [DataMember]
        public List<EntTipoUsufructoRegionRequest> TipoUsufructoRegiones
        {
            get { return _TipoUsufructoRegiones; }
            set { _TipoUsufructoRegiones = value; }
        }

        public EntTipoUsufructoRequest() : base()
        {
            HasFiles = true;
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
        }
    }
}
