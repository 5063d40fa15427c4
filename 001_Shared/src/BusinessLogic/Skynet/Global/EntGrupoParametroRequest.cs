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
	/// Tabla: GRUPOPARAMETRO
	/// Campos: Id y Nombre.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntGrupoParametroRequest : GenericModel { //Hereda de nuestra clase GenericModel que es abstracta y contiene unas propiedades básicas necesarias para el correcto funcionamiento tanto a nivel interno, como en la zona de clientes.

        /// <summary>
        /// Auditar is false and no field is flagged, so changes to GrupoParametro are not audited.
        /// </summary>
        public EntGrupoParametroRequest() {
            /* Inicializamos el objeto para indicar si existen o no ficheros asociados o no */
            HasFiles = false;

            //Activamos/Desactivamos la auditoría en el objeto Genérico, es decir, que datos se quieren auditar cuando se realicen cambios mediante la propiedad Auditar
            Auditar = false;
        }

        #region Campos del objeto

        private Field _Id = new Field("GrupoParametro.Id", DbType.Int32,Tipos.TipoTablaBD.GrupoParametro,"Id",true, true, true, true, false, false);
        /// <summary>
        /// Id del objeto.
        /// </summary>
        [DataMember]
        public Field Id {
            get { return this._Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// The validators require Nombre and cap it at 50 characters, not the 100 used by the other
        /// tables.
        /// </summary>
        private Field _Nombre = new Field("GrupoParametro.Nombre", DbType.String, Tipos.TipoTablaBD.GrupoParametro, "Nombre", false, false, false, true);
        /// <summary>
        /// Nombre del GrupoParametro.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [StringLengthValidator(50)]
        public Field Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }
        #endregion
    }
}
