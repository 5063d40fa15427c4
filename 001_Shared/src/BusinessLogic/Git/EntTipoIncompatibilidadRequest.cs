namespace Shared.BusinessLogic.Git
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using Generic.Interfaces;
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;

    /// <summary>
    /// Clase que contiene los atributos y parámetros del tipo de incompatibilidad de reducciones
    /// </summary>
	[Serializable]
    [DataContract]
	public class EntTipoIncompatibilidadRequest : GenericModel, IDocumentacion
    {
		/// <summary>
		/// Variable para Id
		/// </summary>
        private Field _Id = new Field(TipoTablaBD.TipoIncompatibilidad + ".Id", 
                                      DbType.Int32, 
                                      TipoTablaBD.TipoIncompatibilidad,
                                      "Id",
                                      true,
                                      true,
                                      true,
                                      true,
                                      false,
                                      false);

		/// <summary>
		/// Variable para Nombre
		/// </summary>
        private Field _Nombre = new Field(TipoTablaBD.TipoIncompatibilidad + ".Nombre", 
                                          DbType.String, 
                                          TipoTablaBD.TipoIncompatibilidad,
                                          "Nombre",
                                          isKey: false,
                                          isRequired: true);

		/// <summary>
		/// Variable para FechaBaja
		/// </summary>
        private Field _FechaBaja = new Field(TipoTablaBD.TipoIncompatibilidad + ".FechaBaja", 
                                             DbType.DateTime, 
                                             TipoTablaBD.TipoIncompatibilidad,
                                             "FechaBaja",
                                             isKey: false,
                                             isRequired: false);
				
        /// <summary>
        /// Initializes a new instance of the <see cref="EntTipoIncompatibilidadRequest" /> class.
        /// </summary>
        public EntTipoIncompatibilidadRequest()
        {
            // HasFiles and entity auditing are enabled, and Nombre and FechaBaja are both audited
            // at field level.
            HasFiles = true;
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
        }
		
		///<summary>
        /// Obtiene o establece el atributo Id
		/// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
		
		///<summary>
        /// Obtiene o establece el atributo Nombre
		/// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(maximumLength:100)]
        public Field Nombre
        {
            // Nombre is required and may be at most 100 characters long.
            get { return _Nombre; }
            set { _Nombre = value; }
        }
		
		///<summary>
        /// Obtiene o establece el atributo FechaBaja
		/// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
