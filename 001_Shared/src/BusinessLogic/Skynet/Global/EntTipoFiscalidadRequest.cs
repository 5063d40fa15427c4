using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Interfaces;
using Generic.ExtensionMethods;
using Shared.Tipos;


namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
	/// DataContract para la recepción de los datos.
	/// Tabla: TIPOFISCALIDAD
	/// Campos: Id, Nombre, FechaBaja y SubtiposFiscalidad.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoFiscalidadRequest : GenericModel { //Hereda de nuestra clase GenericModel que es abstracta y contiene unas propiedades básicas necesarias para el correcto funcionamiento tanto a nivel interno, como en la zona de clientes.

        public EntTipoFiscalidadRequest() {
            //Activamos/Desactivamos la auditoría en el objeto Genérico, es decir, que datos se quieren auditar cuando se realicen cambios mediante la propiedad Auditar
            Auditar = true;

            // Only Nombre and FechaBaja are flagged for audit; Id and the subtype list are not
            // flagged here.
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        #region Campos del objeto

        /// <summary>
        /// Id sets the first four Field flags true and the last two false; Nombre and FechaBaja do
        /// not share this pattern.
        /// </summary>
        private Field _Id = new Field("TipoFiscalidad.Id", DbType.Int32,Tipos.TipoTablaBD.TipoFiscalidad,"Id",true, true, true, true, false, false);
        /// <summary>
        /// Id del objeto.
        /// </summary>
        [DataMember]
        public Field Id {
            get { return this._Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// The validators require Nombre and cap it at 100 characters.
        /// </summary>
        private Field _Nombre = new Field("TipoFiscalidad.Nombre", DbType.String, Tipos.TipoTablaBD.TipoFiscalidad, "Nombre", false, false, false, true);
        /// <summary>
        /// Nombre del TipoFiscalidad.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        private Field _FechaBaja = new Field("TipoFiscalidad.FechaBaja", DbType.DateTime, Tipos.TipoTablaBD.TipoFiscalidad, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// FechaBaja del TipoFiscalidad.
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        /// <summary>
        /// Child items are EntSubtipoFiscalidadRequest objects, so each subtype carries its own
        /// Field set and audit settings. The list starts empty, not null.
        /// </summary>
        private List<EntSubtipoFiscalidadRequest> _SubtiposFiscalidad = new List<EntSubtipoFiscalidadRequest>();
        /// <summary>
        /// Propiedad que indica infromacion sobre SubTiposFisicalidad.
        /// Pertenece a la tabla SUBTIPOFISCALIDAD.
        /// </summary>
        [DataMember]
        public List<EntSubtipoFiscalidadRequest> SubtiposFiscalidad
        {
            // This list is a DataMember but is not a Field, so it is outside the per-field audit
            // flags set in the constructor.
            get { return this._SubtiposFiscalidad; }
            set { this._SubtiposFiscalidad = value; }
        }
        #endregion
    }
}
