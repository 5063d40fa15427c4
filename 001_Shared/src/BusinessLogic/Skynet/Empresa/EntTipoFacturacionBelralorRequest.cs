/*
 * Describes the TipoFacturacionBelralor table to the GenericModel machinery as one Field per
 * column. Each Field names the qualified column, its DbType, the table and a label. Validation
 * attributes on the properties limit what Nombre and Referencia may hold. The constructor switches
 * off file handling and auditing for this request.
 */
namespace Shared.BusinessLogic.Skynet.Empresa
{
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Generic.ModeledBusiness;
	using Generic.Interfaces;
	using Validation = Generic.Validation;
	

	#region EntTipoFacturacionBelralorRequest
    [Serializable()]
    [DataContract]
    public class EntTipoFacturacionBelralorRequest : GenericModel
    {
		#region Propiedades

        /// <summary>
        /// The first argument, TipoFacturacionBelralor.Id, is the qualified column that the model
        /// class reads as Id. The boolean arguments of Id differ from those of the other fields, so
        /// a new column should copy them from a field with the same role.
        /// </summary>
        Field _Id = new Field( "TipoFacturacionBelralor.Id", DbType.Int32, Tipos.TipoTablaBD.TipoFacturacionBelralor, "Id" , true, true, true, true, false, false);
        [DataMember]
        public Field Id 
        {
            get {
                return _Id;
            }
            set {
                _Id = value;
            }
        }

        Field _Nombre = new Field( "TipoFacturacionBelralor.Nombre", DbType.String, Tipos.TipoTablaBD.TipoFacturacionBelralor, "Nombre" , false, false, false, true);
        /// <summary>
        /// Nombre is the only field in this class with a RequiredFieldValidator, and its
        /// StringLengthValidator caps it at 100.
        /// </summary>
        [Validation.StringLengthValidator(100)]
        [Validation.RequiredFieldValidator]
        [DataMember]
        public Field Nombre 
        {
            get {
                return _Nombre;
            }
            set {
                _Nombre = value;
            }
        }

        Field _Referencia = new Field( "TipoFacturacionBelralor.Referencia", DbType.String, Tipos.TipoTablaBD.TipoFacturacionBelralor, "Referencia" , false, false, false, false);
        /// <summary>
        /// Referencia has a StringLengthValidator cap of 20 but no RequiredFieldValidator.
        /// </summary>
        [Validation.StringLengthValidator(20)]
        [DataMember]
        public Field Referencia 
        {
            get {
                return _Referencia;
            }
            set {
                _Referencia = value;
            }
        }

        Field _FechaBaja = new Field( "TipoFacturacionBelralor.FechaBaja", DbType.DateTime, Tipos.TipoTablaBD.TipoFacturacionBelralor, "FechaBaja" , false, false, false, false, false, false);
        [DataMember]
        public Field FechaBaja 
        {
            get {
                return _FechaBaja;
            }
            set {
                _FechaBaja = value;
            }
        }

		#endregion

		#region Constructores

		/// <summary>
		/// Constructor
		/// </summary>
		public EntTipoFacturacionBelralorRequest() 
		{
            
			// Both flags are set to false here. EntVerticalRequest, by contrast, turns auditing on
			// for the request and for two of its fields.
			HasFiles = false;
			Auditar = false;
            
		}        
		#endregion

    }//fin Clase EntTipoFacturacionBelralorRequest
	#endregion
}
