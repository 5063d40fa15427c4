/*
 * Holds one imported note record: an identifier, address and registry fields, client tax number
 * and name, an entity id and a selection flag. Each member is a plain get/set property over a
 * private backing field, with no validation or trimming. The class is marked both [DataContract]
 * and [Serializable], so it can pass through data-contract serialization of its [DataMember]
 * properties or through field-based serialization of the private fields.
 */
using System;
using System.Runtime.Serialization;
namespace Shared.BusinessLogic.Nacional.Clientes.Alnevex
{
    [DataContract]
    [Serializable]
    public class EntImportacionNotasAlnevexModel
    {
        /// <summary>
        /// Every string field starts as "", so a newly constructed instance never returns null. A
        /// DataContractSerializer does not run these initializers, so a member missing from the
        /// payload deserializes as null instead.
        /// </summary>
        private string _Identificador = "";
        private string _ViaPublica = "";
        private string _CodigoPostal = "";
        private string _Poblacion = "";
        private string _Provincia = "";
        private string _FincaRegistral = "";
        private string _Registro = "";
        private string _NumeroRegistro = "";
        private string _RefCatastral = "";
        private string _Observaciones = "";
        private string _NumeroExpediente = "";
        private string _NIFCliente = "";
        private string _NombreCliente = "";
        private string _IdEntidad = "";
        private bool _Seleccionado = false;

        /// <summary>
        /// Empty constructor; all defaults come from the field initializers above.
        /// </summary>
        public EntImportacionNotasAlnevexModel()
		{
			
		}
		/// <summary>
		/// No Name is given on any [DataMember], so each property serializes under its own name,
		/// and renaming a property changes the contract.
		/// </summary>
		[DataMember]
        public string Identificador
		{
			get{return _Identificador;}
			set{_Identificador = value;}
		}
        /// <summary>
        /// Without an Order, data-contract serialization writes members alphabetically, so moving
        /// properties in the source does not change the payload.
        /// </summary>
        [DataMember]
        public string IdEntidad
        {
            get { return _IdEntidad; }
            set { _IdEntidad = value; }
        }
        [DataMember]
        public string ViaPublica
		{
			get{return _ViaPublica;}
			set{_ViaPublica = value;}
		}
        [DataMember]
        public string CodigoPostal
		{
			get{return _CodigoPostal;}
			set{_CodigoPostal = value;}
		}
        [DataMember]
        public string Poblacion
		{
			get{return _Poblacion;}
			set{_Poblacion = value;}
		}
        [DataMember]
        public string Provincia
		{
			get{return _Provincia;}
			set{_Provincia = value;}
		}
        [DataMember]
        public string FincaRegistral
		{
			get{return _FincaRegistral;}
			set{_FincaRegistral = value;}
		}
        [DataMember]
        public string Registro
		{
			get{return _Registro;}
			set{_Registro = value;}
		}
        [DataMember]
        public string NumeroRegistro
		{
			get{return _NumeroRegistro;}
			set{_NumeroRegistro = value;}
		}
        [DataMember]
        public string RefCatastral
		{
			get{return _RefCatastral;}
			set{_RefCatastral = value;}
		}
        [DataMember]
        public string Observaciones
		{
			get{return _Observaciones;}
			set{_Observaciones = value;}
		}
        [DataMember]
        public string NumeroExpediente
		{
			get{return _NumeroExpediente;}
			set{_NumeroExpediente = value;}
		}
        /// <summary>
        /// Seleccionado is the only non-string member; it defaults to false, including when it is
        /// absent from deserialized data.
        /// </summary>
        [DataMember]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }
        [DataMember]
        public string NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }
        [DataMember]
        public string NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }
    }
}
