/*
 * Holds one price line as plain values: an Id, an IdPrecio, a ValorInferior and ValorSuperior
 * pair, three prices and three percentages, each in a general, an Empleado and a PersonaJuridica
 * form, plus a price type and ParametroEscalado. Each property is a plain get/set over a private
 * field with a zero, empty-string or DateTime.MinValue default. All but ParametroEscalado carry a
 * DataTableColumnAssignation naming a column of the same name. EntPrecioModel in EntPrecio.cs
 * keeps a list of these in LineasPrecio.
 */
using System;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using DbType = System.Data.DbType;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    #region Model de Linea de Precios

    /// <summary>
    /// The class is marked both DataContract and Serializable. Under DataContract only DataMember
    /// members are serialized, and every property here has DataMember.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntLineaPrecioModel
    {
        #region DataContract

        private int _Id = 0;
        private int _IdPrecio = 0;
        private decimal _ValorInferior = 0;
        private decimal _ValorSuperior = 0;
        private decimal _Precio = 0;
        /// <summary>
        /// FechaBaja starts at DateTime.MinValue, so a line that is built in code and never given a
        /// date reads as MinValue rather than the current date.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private decimal _PrecioEmpleado = 0;
        private decimal _PrecioPersonaJuridica = 0;
        private decimal _Porcentaje = 0;
        private decimal _PorcentajeEmpleado = 0;
        private decimal _PorcentajePersonaJuridica = 0;
        private int _IdTipoPrecio = 0;
        /// <summary>
        /// TipoPrecio starts as an empty string, not null.
        /// </summary>
        private string _TipoPrecio = "";
        private int _ParametroEscalado = 0;

        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdPrecio")]
        public int IdPrecio
        {
            get { return _IdPrecio; }
            set { _IdPrecio = value; }
        }

        [DataTableColumnAssignation("ValorInferior")]
        [DataMember]
        public decimal ValorInferior
        {
            get { return _ValorInferior; }
            set { _ValorInferior = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ValorSuperior")]
        public decimal ValorSuperior
        {
            get { return _ValorSuperior; }
            set { _ValorSuperior = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Precio")]
        public decimal Precio
        {
            get { return _Precio; }
            set { _Precio = value; }
        }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataTableColumnAssignation("PrecioEmpleado")]
        [DataMember]
        public decimal PrecioEmpleado
        {
            get { return _PrecioEmpleado; }
            set { _PrecioEmpleado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PrecioPersonaJuridica")]
        public decimal PrecioPersonaJuridica
        {
            get { return _PrecioPersonaJuridica; }
            set { _PrecioPersonaJuridica = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Porcentaje")]
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PorcentajeEmpleado")]
        public decimal PorcentajeEmpleado
        {
            get { return _PorcentajeEmpleado; }
            set { _PorcentajeEmpleado = value; }
        }

        [DataTableColumnAssignation("PorcentajePersonaJuridica")]
        [DataMember]
        public decimal PorcentajePersonaJuridica
        {
            get { return _PorcentajePersonaJuridica; }
            set { _PorcentajePersonaJuridica = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdTipoPrecio")]
        public int IdTipoPrecio
        {
            get { return _IdTipoPrecio; }
            set { _IdTipoPrecio = value; }
        }

        [DataTableColumnAssignation("TipoPrecio")]
        [DataMember]
        public string TipoPrecio
        {
            get { return _TipoPrecio; }
            set { _TipoPrecio = value; }
        }

        /// <summary>
        /// ParametroEscalado is the only property in this class without a
        /// DataTableColumnAssignation, so no column name is attached to it as there is for the
        /// others. EntPrecioModel.ParametroEscalado does carry that mapping.
        /// </summary>
        [DataMember]
        public int ParametroEscalado
        {
            get { return _ParametroEscalado; }
            set { _ParametroEscalado = value; }
        }

        #endregion

    }

    #endregion

}
