using Shared.Tipos;

using System;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Clase EntEstadoGestionModel - Entidad de Negocio
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntEstadoGestionModel
    {
        #region Atributos

        /// <summary>
        /// The same serializer rule applies here. Deserialized instances get 0, null or false for
        /// absent members, not these initializers.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private int _CodigoServicio = 0;
        private string _Nombre = "";
        private string _Descripcion = "";
        /// <summary>
        /// PorDefecto, ValorFacturado and RequiereFechaFin are held as int here. The request maps
        /// them as DbType.Int16, so stored values must fit in a short.
        /// </summary>
        private int _PorDefecto = 0;
        private int _ValorFacturado = 0;
        private int _RequiereFechaFin = 0;
        private string _Procedencia = "";
        private string _Servicio = "";
        /// <summary>
        /// MultiSeleccion has neither DataMember nor a column assignation. It is never sent over
        /// WCF or loaded from a DataTable, so it stays false on the receiving side and after
        /// loading.
        /// </summary>
        private bool _Multiseleccion = false;
        #endregion Atributos

        #region Constructores

        /// <summary>
        /// EntEstadoGestionModel - Constructor por defecto de la clase 
        /// </summary>
        public EntEstadoGestionModel()
            : base()
        {

        }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// Codigo - Obtiene o establece el valor del campo ESGCODIGO
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ESGCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
		/// <summary>
        /// CodigoProcedencia - Obtiene o establece el valor del campo ESGCODPRO
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ESGCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
		/// <summary>
        /// CodigoServicio - Obtiene o establece el valor del campo ESGCODSER
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ESGCODSER")]
        public int CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }
		/// <summary>
        /// Nombre - Obtiene o establece el valor del campo ESGNOMBRE
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ESGNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        } 
		/// <summary>
        /// Descripcion - Obtiene o establece el valor del campo ESGDESCRI
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ESGDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        } 
		/// <summary>
        /// PorDefecto - Obtiene o establece el valor del campo ESGDEFECT
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ESGDEFECT")]
        public int PorDefecto
        {
            get { return _PorDefecto; }
            set { _PorDefecto = value; }
        } 
		/// <summary>
        /// ValorFacturado - Obtiene o establece el valor del campo ESGFACTUR
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ESGFACTUR")]
        public int ValorFacturado
        {
            get { return _ValorFacturado; }
            set { _ValorFacturado = value; }
        } 
		/// <summary>
        /// Procedencia - Obtiene o establece el valor del campo PRONOMBRE
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            // Comes from the joined DGTPROCED table, not from ESG itself.
            get { return _Procedencia; }
            set { _Procedencia = value; }
        } 
		/// <summary>
        /// Servicio - Obtiene o establece el valor del campo SERDESCRI
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("SERDESCRI")]
        public string Servicio
        {
            // Comes from the joined DGTINMSER table through the ESGCODSER join.
            get { return _Servicio; }
            set { _Servicio = value; }
        } 
		/// <summary>
        /// RequiereFechaFin - Obtiene o establece el valor del campo ESGFECFIN
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ESGFECFIN")]
        public int RequiereFechaFin
        {
            // The ESGFECFIN column holds a numeric flag, not a date, as its DbType.Int16 mapping
            // in the request shows.
            get { return _RequiereFechaFin; }
            set { _RequiereFechaFin = value; }
        }

        /// <summary>
        /// MultiSeleccion - Obtiene o establece si se permite multiseleccion
        /// </summary>
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }
        #endregion Propiedades
    }
}
