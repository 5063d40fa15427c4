namespace Shared.BusinessLogic.Git
{
    using System;
    using System.Runtime.Serialization;
    using Generic.Interfaces;
    using Generic.ModeledBusiness;

    /// <summary>
    /// Clase que contiene el modelo de datos de la entidad TipoIncompatibilidad
    /// </summary>
	[Serializable]
    [DataContract]
	public class EntTipoIncompatibilidadModel: IDocumentacion
    {
		/// <summary>
		/// Atributo identificador de la tabla
		/// </summary>
        private int _Id = 0;

		/// <summary>
		/// Atributo con el nombre del tipo de incompatibilidad
		/// </summary>
        private string _Nombre = string.Empty;

		/// <summary>
		/// Atributo con la fecha de baja del tipo de incompatibilidad
		/// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="EntTipoIncompatibilidadModel"/> class.
        /// </summary>
        public EntTipoIncompatibilidadModel() { }
		
		/// <summary>
        /// Obtiene o establece el atributo para el Identificador del tipo de incompatibilidad
		/// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            // Id, Nombre and FechaBaja map to result columns of the same names.
            get { return _Id; }
            set { _Id = value; }
        }
		
		/// <summary>
        /// Obtiene o establece el atributo para el nombre del tipo de incompatibilidad
		/// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
		
		/// <summary>
        /// Obtiene o establece el atributo para la fecha de baja
		/// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            // DateTime.MinValue is the default when no FechaBaja has been loaded.
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
