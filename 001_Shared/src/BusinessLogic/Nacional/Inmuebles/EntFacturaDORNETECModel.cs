using Shared.Tipos;

using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Clase EntFacturaDORNETECModel - Entidad de Negocio
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntFacturaDORNETECModel
    {
        #region Atributos

        /// <summary>
        /// This invoice has no DataTableColumnAssignation attributes. Its values must be set by
        /// code, not loaded by column name.
        /// </summary>
        private string _NumeroFactura = "";
        /// <summary>
        /// DateTime.MinValue is the value until a date is assigned.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private string _Nombre = "";
        private string _NIF = "";
        private string _Direccion = "";
        private string _Poblacion = "";
        private string _CP = "";
        /// <summary>
        /// A decimal keeps amounts exact in base ten, so adding line amounts has no binary rounding
        /// drift.
        /// </summary>
        private decimal _TotalSuplidos = 0;
        private string _NumeroBanco = "";
        private string _Periodo = "";
        private string _CuentaIngreso = "";

        /// <summary>
        /// The initializer gives a non-null empty list only through the constructor. After WCF
        /// deserialization without this member, or after the setter receives null, the list is
        /// null.
        /// </summary>
        private List<EntFacturaLineaDORNETECModel> _FacturaLineaDORNETEC = new List<EntFacturaLineaDORNETECModel>();

        #endregion Atributos

        #region Constructores

        /// <summary>
        /// EntFacturaDORNETECModel - Constructor por defecto de la clase 
        /// </summary>
        public EntFacturaDORNETECModel()
            : base()
        {

        }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// NumeroFactura - Obtiene o establece el valor del campo NumeroFactura
        /// </summary>
        [DataMember()]
        public string NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        /// <summary>
        /// Fecha - Obtiene o establece el valor del campo Fecha
        /// </summary>
        [DataMember()]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        /// <summary>
        /// Nombre - Obtiene o establece el valor del campo Nombre
        /// </summary>
        [DataMember()]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

		/// <summary>
        /// NIF - Obtiene o establece el valor del campo NIF
        /// </summary>
        [DataMember()]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        /// <summary>
        /// Direccion - Obtiene o establece el valor del campo Direccion
        /// </summary>
        [DataMember()]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        /// <summary>
        /// Poblacion - Obtiene o establece el valor del campo Poblacion
        /// </summary>
        [DataMember()]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        /// <summary>
        /// CP - Obtiene o establece el valor del campo CP
        /// </summary>
        [DataMember()]
        public string CP
        {
            get { return _CP; }
            set { _CP = value; }
        }

		/// <summary>
        /// TotalSuplidos - Obtiene o establece el valor del campo TotalSuplidos
        /// </summary>
        [DataMember()]
        public decimal TotalSuplidos
        {
            get { return _TotalSuplidos; }
            set { _TotalSuplidos = value; }
        }

        /// <summary>
        /// NumeroBanco - Obtiene o establece el valor del campo NumeroBanco
        /// </summary>
        [DataMember()]
        public string NumeroBanco
        {
            get { return _NumeroBanco; }
            set { _NumeroBanco = value; }
        }

        /// <summary>
        /// FacturaLineaDORNETEC - Obtiene o establece el valor del campo FacturaLineaDORNETEC
        /// </summary>
        [DataMember()]
        public List<EntFacturaLineaDORNETECModel> FacturaLineaDORNETEC
        {
            // Returns the live list, so callers adding lines change this invoice directly.
            get { return _FacturaLineaDORNETEC; }
            set { _FacturaLineaDORNETEC = value; }
        }

        /// <summary>
        /// Periodo - Obtiene o establece el valor del campo Periodo
        /// </summary>
        [DataMember()]
        public string Periodo
        {
            get { return _Periodo; }
            set { _Periodo = value; }
        }

        /// <summary>
        /// CuentaIngreso - Obtiene o establece el valor del campo CuentaIngreso
        /// </summary>
        [DataMember()]
        public string CuentaIngreso
        {
            get { return _CuentaIngreso; }
            set { _CuentaIngreso = value; }
        }
        #endregion Propiedades
    }
}
