using System;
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
	/// Tabla: TIPOJUZGADO
	/// Campos: Id, Nombre y FechaBaja.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoJuzgadoRequest : GenericModel { //Hereda de nuestra clase GenericModel que es abstracta y contiene unas propiedades básicas necesarias para el correcto funcionamiento tanto a nivel interno, como en la zona de clientes.

        /// <summary>
        /// HasFiles is set false before auditing is configured; it is an inherited member of
        /// GenericModel.
        /// </summary>
        public EntTipoJuzgadoRequest() {
            /* Inicializamos el objeto para indicar si existen o no ficheros asociados o no */
            HasFiles = false;

            //Activamos/Desactivamos la auditoría en el objeto Genérico, es decir, que datos se quieren auditar cuando se realicen cambios mediante la propiedad Auditar
            Auditar = true;
            // Nombre and FechaBaja are flagged for audit; Id is not.
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        #region Campos del objeto

        /// <summary>
        /// Id sets the first four Field flags true; Nombre and FechaBaja set them false.
        /// </summary>
        private Field _Id = new Field("TipoJuzgado.Id", DbType.Int32,Tipos.TipoTablaBD.TipoJuzgado,"Id",true, true, true, true, false, false);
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
        private Field _Nombre = new Field("TipoJuzgado.Nombre", DbType.String, Tipos.TipoTablaBD.TipoJuzgado, "Nombre", false, false, false, true);
        /// <summary>
        /// Nombre del TipoJuzgado.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        private Field _FechaBaja = new Field("TipoJuzgado.FechaBaja", DbType.DateTime, Tipos.TipoTablaBD.TipoJuzgado, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// FechaBaja del TipoJuzgado.
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }
        #endregion
    }
}
