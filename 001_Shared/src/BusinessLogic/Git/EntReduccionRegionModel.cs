namespace Shared.BusinessLogic.Git
{
    using System;
    using System.Runtime.Serialization;
    using Generic.Interfaces;
    using Generic.ModeledBusiness;

    /// <summary>
    /// Clase que contiene el modelo de datos de la entidad Reducciones por Región
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntReduccionRegionModel : IVigenciaModel
    {
        /// <summary>
        /// Atributo identificador de la tabla ReduccionRegion
        /// </summary>
        private int _Id = 0;

        /// <summary>
        /// Atributo con el identificador de la reducción
        /// </summary>
        private int _IdReduccion = 0;

        /// <summary>
        /// Atributo con el identificador de la comunidad autónoma
        /// </summary>
        private int _IdComunidadAutonoma = 0;

        /// <summary>
        /// Atributo con el identificador de la provincia
        /// </summary>
        private int _IdProvincia = 0;

        /// <summary>
        /// Atributo con la fecha de la vigencia desde de la reducción por región
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;

        /// <summary>
        /// Atributo con la fecha de la vigencia hasta de la reducción por región
        /// </summary>
        private DateTime _VigenciaHasta = DateTime.MinValue;

        /// <summary>
        /// Atributo con el porcentaje de la reducción por región
        /// </summary>
        private decimal _Porcentaje = new decimal(0);

        /// <summary>
        /// Atributo con el importe de la reducción por región
        /// </summary>
        private decimal _Importe = new decimal(0);

        /// <summary>
        /// Atributo con el límite de la reducción por región
        /// </summary>
        private decimal _Limite = new decimal(0);

        /// <summary>
        /// Atributo con la referencia para invocar la reducción de un servicio externo
        /// </summary>
        private string _ReferenciaExterna = string.Empty;

        /// <summary>
        /// Atributo con la descripción de la reducción
        /// </summary>
        private string _Descripcion = string.Empty;

        /// <summary>
        /// Atributo con la fecha de baja de la reducción por región
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        /// Atributo con el nombre de la comunidad autónoma
        /// </summary>
        private string _ComunidadAutonoma = string.Empty;

        /// <summary>
        /// Atributo con el nombre de la provincia
        /// </summary>
        private string _Provincia = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="EntReduccionRegionModel"/> class.
        /// </summary>
        public EntReduccionRegionModel() { }

        /// <summary>
        /// Obtiene o establece el atributo para el Identificador de la tabla ReduccionRegion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            // Each property maps to the result column of the same name through
            // DataTableColumnAssignation.
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para el identificador de la reduccion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdReduccion")]
        public int IdReduccion
        {
            get { return _IdReduccion; }
            set { _IdReduccion = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para el identificador de la comunidad autónoma
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para el identificador de la provincia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para la vigencia desde de la reducción por región
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde
        {
            // This is the start of the validity period; it is also exposed as
            // IVigenciaModel.FechaVigenciaDesde.
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para la vigencia hasta de la reducción por región
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta
        {
            // VigenciaHasta defaults to DateTime.MinValue when it is not loaded.
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para la fecha de baja de la reducción
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para el porcentaje de la reducción
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Porcentaje")]
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para el importe de la reducción
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Importe")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para el límite de la reducción
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Limite")]
        public decimal Limite
        {
            get { return _Limite; }
            set { _Limite = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para la referencia externa para invocar la reducción
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ReferenciaExterna")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para el nombre de la comunidad autónoma
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            // ComunidadAutonoma and Provincia must come back as columns with these exact names for
            // the mapping to fill them.
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para la descripción de la reducción
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Descripcion")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo para el nombre de la provincia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Gets the value of DateTime object used in the query to get only vigent data
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            // This explicit interface implementation passes VigenciaDesde through as the start of
            // validity used in queries that return only data in force.
            get { return VigenciaDesde; }
        }

        /// <summary>
        /// Gets the value of DateTime object used in the query to get only vigent data
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            // This passes VigenciaHasta through unchanged as the end of validity, so an unloaded
            // value arrives as DateTime.MinValue.
            get { return VigenciaHasta; }
        }
    }
}
