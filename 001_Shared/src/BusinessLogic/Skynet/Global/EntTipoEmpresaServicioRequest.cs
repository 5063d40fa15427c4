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
	/// Tabla: TIPOEMPRESASERVICIO
	/// Campos: Id, Nombre y FechaBaja.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoEmpresaServicioRequest : GenericModel { //Hereda de nuestra clase GenericModel que es abstracta y contiene unas propiedades básicas necesarias para el correcto funcionamiento tanto a nivel interno, como en la zona de clientes.

        public EntTipoEmpresaServicioRequest() {
            //Activamos/Desactivamos la auditoría en el objeto Genérico, es decir, que datos se quieren auditar cuando se realicen cambios mediante la propiedad Auditar
            Auditar = true;

            // Only Nombre and FechaBaja are flagged for audit; Id is left unflagged, so a change
            // to it is not among the fields marked for auditing here.
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        #region Campos del objeto

        /// <summary>
        /// The Field arguments are the qualified name, the database type, the table, the display
        /// label and a run of flags; Id sets the first four flags true, unlike Nombre and
        /// FechaBaja, so keep that order when copying this pattern.
        /// </summary>
        private Field _Id = new Field("TipoEmpresaServicio.Id", DbType.Int32,Tipos.TipoTablaBD.TipoEmpresaServicio,"Id",true, true, true, true, false, false);
        /// <summary>
        /// Id del objeto.
        /// </summary>
        [DataMember]
        public Field Id {
            get { return this._Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// Nombre passes only four flags, the fourth true, while Id and FechaBaja pass six.
        /// </summary>
        private Field _Nombre = new Field("TipoEmpresaServicio.Nombre", DbType.String, Tipos.TipoTablaBD.TipoEmpresaServicio, "Nombre", false, false, false, true);
        /// <summary>
        /// Nombre del TipoEmpresaServicio.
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
        /// The display label here is "Fecha Baja" with a space, while the other tables in this set
        /// use "FechaBaja".
        /// </summary>
        private Field _FechaBaja = new Field("TipoEmpresaServicio.FechaBaja", DbType.DateTime, Tipos.TipoTablaBD.TipoEmpresaServicio, "Fecha Baja", false, false, false, false, false, false);
        /// <summary>
        /// FechaBaja del TipoEmpresaServicio.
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
