/*
 * Models a price type as a request object with three Field objects bound to the TipoPrecio table,
 * exposed as DataMember properties so serialization carries each whole Field. Field initializers
 * create them before the constructor sets the model's HasFiles and Auditar flags and enables
 * auditing on Nombre and FechaBaja only, leaving Id unaudited.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// DTO Request de TipoPrecio
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoPrecioRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        /// <summary>
        /// Id alone sets its first three flag arguments to true. Nombre shares only the last flag
        /// with it, and FechaBaja has all four false.
        /// </summary>
        private Field _Id = new Field("TipoPrecio.Id", DbType.Int32, TipoTablaBD.TipoPrecio, "Id", true, true, true, true);
        private Field _Nombre = new Field("TipoPrecio.Nombre", DbType.String, TipoTablaBD.TipoPrecio, "Nombre", false, false, false, true);
        private Field _FechaBaja = new Field("TipoPrecio.FechaBaja", DbType.DateTime, TipoTablaBD.TipoPrecio, "FechaBaja", false, false, false, false);

        #region Contructor
        /// <summary>
        /// Constructor de la DTO.
        /// </summary>
        public EntTipoPrecioRequest()

        {
            this.HasFiles = true;
            this.Auditar = true;
            // This works because the field initializer has already created _Nombre.
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// DTO  Id de TipoPrecio.
        /// </summary>
        [DataMember]
        public Generic.ModeledBusiness.Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

  
        /// <summary>
        /// DTO  Nombre de TipoPrecio.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Generic.ModeledBusiness.Field Nombre
        {
            // Replacing Nombre with a new Field discards the Auditar flag set in the constructor
            // unless the new instance already has it.
            get { return _Nombre; }
            set { _Nombre = value; }
        }

      

        /// <summary>
        /// DTO  FechaBaja.
        /// </summary>
        [DataMember]
        public Generic.ModeledBusiness.Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        #endregion
    }
}
