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
	/// Tabla: TIPOVIA
	/// Campos: Id, Nombre, Sigla, FechaBaja y TipoVias.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoViaRequest : GenericModel { //Hereda de nuestra clase GenericModel que es abstracta y contiene unas propiedades básicas necesarias para el correcto funcionamiento tanto a nivel interno, como en la zona de clientes.

        public EntTipoViaRequest() {
            /* Inicializamos el objeto para indicar si existen o no ficheros asociados o no */
            HasFiles = false;

            //Activamos/Desactivamos la auditoría en el objeto Genérico, es decir, que datos se quieren auditar cuando se realicen cambios mediante la propiedad Auditar
            Auditar = true;

            // Sigla is audited along with Nombre and FechaBaja; Id and the TipoVias list are not
            // flagged.
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
            this.Sigla.Auditar = true;
        }

        #region Campos del objeto

        private Field _Id = new Field("TipoVia.Id", DbType.Int32,Tipos.TipoTablaBD.TipoVia,"Id",true, true, true, true, false, false);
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
        private Field _Nombre = new Field("TipoVia.Nombre", DbType.String, Tipos.TipoTablaBD.TipoVia, "Nombre", false, false, false, true);
        /// <summary>
        /// Nombre del TipoVia.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// Sigla is optional and capped at 10 characters; like Nombre, it passes only four flags.
        /// </summary>
        private Field _Sigla = new Field("TipoVia.Sigla", DbType.String, Tipos.TipoTablaBD.TipoVia, "Sigla", false, false, false, false);
        /// <summary>
        /// Sigla del TipoVia.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field Sigla
        {
            get { return this._Sigla; }
            set { this._Sigla = value; }
        }

        private Field _FechaBaja = new Field("TipoVia.FechaBaja", DbType.DateTime, Tipos.TipoTablaBD.TipoVia, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// FechaBaja del TipoVia.
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        /// <summary>
        /// Items are EntTipoViaUsoRequest objects; the list starts empty and is not covered by the
        /// Field audit flags.
        /// </summary>
        private List<EntTipoViaUsoRequest> _TipoVias = new List<EntTipoViaUsoRequest>();
        /// <summary>
        /// Propiedad que indica infromacion sobre TipoVias.
        /// Pertenece a la tabla TIPOVIAUSO.
        /// </summary>
        [DataMember]
        public List<EntTipoViaUsoRequest> TipoVias
        {
            get { return this._TipoVias; }
            set { this._TipoVias = value; }
        }
        #endregion
    }
}
