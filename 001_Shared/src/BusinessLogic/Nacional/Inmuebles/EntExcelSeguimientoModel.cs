/*
 * Carries one row of a seguimiento spreadsheet as plain values: pedido and entidad identifiers,
 * owner and address fields, service dates and amount, and several status texts. No property is
 * mapped to a column, so the rows are filled by code that sets each property. Strings start empty,
 * TotalServicio starts at zero and the three dates start at DateTime.MinValue.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Generic.Data;
using Generic.Definitions;
using Generic.ModeledBusiness;

using Shared.Tipos;

using Generic.Utils;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntExcelSeguimientoModel
    {
        #region Declaración de Variables
        private string _NumeroPedido = "";
        private string _Entidad = "";
        private string _LineaFactura = "";
        private string _Propietario = "";
        private string _Direccion = "";
        private string _Localidad = "";
        /// <summary>
        /// CP is stored as a string, so its value is kept exactly as assigned, with no numeric
        /// parsing or formatting.
        /// </summary>
        private string _CP = "";
        private string _Provincia = "";
        /// <summary>
        /// FechaSolicitud, FechaServicio and FechaPrevista are non-nullable DateTime values, so a
        /// missing date shows up as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _FechaSolicitud = DateTime.MinValue;
        private string _Territorio = "";
        private string _TipoServicio = "";
        private decimal _TotalServicio = 0;
        private DateTime _FechaServicio = DateTime.MinValue;
        private string _Estado = "";
        private DateTime _FechaPrevista = DateTime.MinValue;
        /// <summary>
        /// EnPlazo and Penalizable are strings rather than bool, so they hold whatever text the
        /// filler writes instead of being limited to true or false.
        /// </summary>
        private string _EnPlazo = "";
        private string _Penalizable = "";
        /// <summary>
        /// EstadoEMS is a separate string from Estado and Situacion. All three are set
        /// independently, and nothing here keeps them consistent.
        /// </summary>
        private string _EstadoEMS = "";
        private string _Observaciones = "";
        private string _Situacion = "";
        private string _Expediente = "";
        #endregion

        #region Ctor
        public EntExcelSeguimientoModel()
        {
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Every property is a DataMember with a plain get and set, so the serialized form includes
        /// all 21 values. They are written in alphabetical member order because no Order is given.
        /// </summary>
        [DataMember]
        public string NumeroPedido { get { return _NumeroPedido; } set { _NumeroPedido = value; } }
        [DataMember]
        public string Entidad { get { return _Entidad; } set { _Entidad = value; } }
        [DataMember]
        public string LineaFactura { get { return _LineaFactura; } set { _LineaFactura = value; } }
        [DataMember]
        public string Propietario { get { return _Propietario; } set { _Propietario = value; } }
        [DataMember]
        public string Direccion { get { return _Direccion; } set { _Direccion = value; } }
        [DataMember]
        public string Localidad { get { return _Localidad; } set { _Localidad = value; } }
        [DataMember]
        public string CP { get { return _CP; } set { _CP = value; } }
        [DataMember]
        public string Provincia { get { return _Provincia; } set { _Provincia = value; } }
        [DataMember]
        public DateTime FechaSolicitud { get { return _FechaSolicitud; } set { _FechaSolicitud = value; } }
        [DataMember]
        public string Territorio { get { return _Territorio; } set { _Territorio = value; } }
        [DataMember]
        public string TipoServicio { get { return _TipoServicio; } set { _TipoServicio = value; } }
        [DataMember]
        public decimal TotalServicio { get { return _TotalServicio; } set { _TotalServicio = value; } }
        [DataMember]
        public DateTime FechaServicio { get { return _FechaServicio; } set { _FechaServicio = value; } }
        [DataMember]
        public string Estado { get { return _Estado; } set { _Estado = value; } }
        [DataMember]
        public DateTime FechaPrevista { get { return _FechaPrevista; } set { _FechaPrevista = value; } }
        [DataMember]
        public string EnPlazo { get { return _EnPlazo; } set { _EnPlazo = value; } }
        [DataMember]
        public string Penalizable { get { return _Penalizable; } set { _Penalizable = value; } }
        [DataMember]
        public string EstadoEMS { get { return _EstadoEMS; } set { _EstadoEMS = value; } }
        [DataMember]
        public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }
        [DataMember]
        public string Situacion { get { return _Situacion; } set { _Situacion = value; } }
        [DataMember]
        public string Expediente { get { return _Expediente; } set { _Expediente = value; } }
        #endregion
    }
}
