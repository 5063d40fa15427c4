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
	/// Tabla: TIPOPROFESIONALINDEPENDIENTE
	/// Campos: Id, Nombre y FechaBaja.
	/// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoProfesionalIndependienteRequest : GenericModel { //Hereda de nuestra clase GenericModel que es abstracta y contiene unas propiedades básicas necesarias para el correcto funcionamiento tanto a nivel interno, como en la zona de clientes.

        public EntTipoProfesionalIndependienteRequest() {
            //Activamos/Desactivamos la auditoría en el objeto Genérico, es decir, que datos se quieren auditar cuando se realicen cambios mediante la propiedad Auditar
            Auditar = true;

            // Only Nombre and FechaBaja are flagged for audit.
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        #region Campos del objeto

        /// <summary>
        /// Id sets the first four Field flags true; the other fields leave them false.
        /// </summary>
        private Field _Id = new Field("TipoProfesionalIndependiente.Id", DbType.Int32,Tipos.TipoTablaBD.TipoProfesionalIndependiente,"Id",true, true, true, true, false, false);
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
        private Field _Nombre = new Field("TipoProfesionalIndependiente.Nombre", DbType.String, Tipos.TipoTablaBD.TipoProfesionalIndependiente, "Nombre", false, false, false, true);
        /// <summary>
        /// Nombre del TipoProfesionalIndependiente.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        private Field _FechaBaja = new Field("TipoProfesionalIndependiente.FechaBaja", DbType.DateTime, Tipos.TipoTablaBD.TipoProfesionalIndependiente, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// FechaBaja del TipoProfesionalIndependiente.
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
