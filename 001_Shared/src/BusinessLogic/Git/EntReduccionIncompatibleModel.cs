namespace Shared.BusinessLogic.Git
{
    using System;
    using System.Runtime.Serialization;
    using Generic.Interfaces;
    using Generic.ModeledBusiness;

    /// <summary>
    /// Clase que contiene los atributos y parámetros de la entidad Reducciones Incompatibles
    /// </summary>
	[Serializable]
    [DataContract]
	public class EntReduccionIncompatibleModel: IDocumentacion
    {
		/// <summary>
		/// Atributo identificador de la tabla
		/// </summary>
        private int _Id = 0;

		/// <summary>
		/// Atributo que almacena el identificador de la reducción
		/// </summary>
        private int _IdReduccion = 0;

		/// <summary>
		/// Atributo que almacena el identificador de la reducción afectada por la incompatibilidad
		/// </summary>
        private int _IdReduccionAfectada = 0;

		/// <summary>
		/// Atributo que almacena el identificador del tipo de incompatibilidad
		/// </summary>
        private int _IdTipoIncompatibilidad = 0;

		/// <summary>
		/// Atributo que almacena el porcentaje de la reducción
		/// </summary>
        private decimal _Porcentaje = new decimal(0);

		/// <summary>
		/// Atributo que almacena la fecha de baja de la Incompatibilidad a la reducción
		/// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        ///  Atributo que almacena el nombre de la reducción
        /// </summary>
        private string _Reduccion = string.Empty;

        /// <summary>
        ///  Atributo que almacena el nombre de la reducción afectada
        /// </summary>
        private string _ReduccionAfectada = string.Empty;

        /// <summary>
        ///  Atributo que almacena el nombre del tipo de incompatibilidad
        /// </summary>
        private string _TipoInCompatibilidad = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="EntReduccionIncompatibleModel"/> class.
        /// </summary>
        public EntReduccionIncompatibleModel() { }
		
		/// <summary>
        /// Obtiene o establece el atributo para el Identificador del registro
		/// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            // Every property carries DataTableColumnAssignation, which maps it to the result
            // column of the same name.
            get { return _Id; }
            set { _Id = value; }
        }
		
		/// <summary>
        /// Obtiene o establece el atributo para el identificador de la reducción
		/// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdReduccion")]
        public int IdReduccion
        {
            get { return _IdReduccion; }
            set { _IdReduccion = value; }
        }
		
		/// <summary>
        /// Obtiene o establece el atributo para el identificador de la reduccion afectada por la incompatibilidad
		/// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdReduccionAfectada")]
        public int IdReduccionAfectada
        {
            get { return _IdReduccionAfectada; }
            set { _IdReduccionAfectada = value; }
        }
		
		/// <summary>
        /// Obtiene o establece el atributo para el identificador del tipo de incompatibilidad
		/// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdTipoIncompatibilidad")]
        public int IdTipoIncompatibilidad
        {
            get { return _IdTipoIncompatibilidad; }
            set { _IdTipoIncompatibilidad = value; }
        }
		
		/// <summary>
        /// Obtiene o establece el atributo para el porcentaje de la reducción
		/// </summary>
        [DataMember]
        [DataTableColumnAssignation("Porcentaje")]
        public decimal Porcentaje
        {
            // The default is zero when Porcentaje is not loaded.
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
		
		/// <summary>
        /// Obtiene o establece el atributo para la fecha de baja de la incompatibilidad de la reducción
		/// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            // DateTime.MinValue is the default when no FechaBaja has been loaded.
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para el nombre de la reduccion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Reduccion")]
        public string Reduccion
        {
            // This is read from the column aliased as Reduccion in the request's select list.
            get { return _Reduccion; }
            set { _Reduccion = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para el nombre de la reduccion afectada por la incompatibilidad
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ReduccionAfectada")]
        public string ReduccionAfectada
        {
            // This is read from the column aliased as ReduccionAfectada, which comes from the
            // second join on the reduction table.
            get { return _ReduccionAfectada; }
            set { _ReduccionAfectada = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para el nombre del tipo de incompatibilidad
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string TipoIncompatibilidad
        {
            // This maps to the column "Nombre", not "TipoIncompatibilidad", because the request
            // selects TipoIncompatibilidad.Nombre without an alias.
            get { return _TipoInCompatibilidad; }
            set { _TipoInCompatibilidad = value; }
        }
    }
}
