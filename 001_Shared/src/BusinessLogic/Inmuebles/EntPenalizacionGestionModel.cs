/*
 * Holds one penalty record as plain typed properties, each backed by a private field with a
 * default and tagged with [DataMember] and a DataTableColumnAssignation column name. The names mix
 * GPN-prefixed columns with TPNNOMBRE, PRONOMBRE, DELNOMBRE, INGREFBAN, INGCODCLI and CLIENTE, so
 * a query that fills every property has to bring in more than one table. The accessors neither
 * validate nor convert.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable()]
    [DataContract()]
    public class EntPenalizacionGestionModel
    {
        public EntPenalizacionGestionModel()
        {
        }

        #region Propiedades

        /// <summary>
        /// Starting values are 0 for numbers, "" for strings and DateTime.MinValue for both dates,
        /// so an unset Fecha or FechaFactura can only be recognised by comparing it with
        /// DateTime.MinValue.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGestion = 0;
        private int _CodigoTipoPenalizacion = 0;
        private DateTime _Fecha = DateTime.MinValue;
        private decimal _Importe = 0;
        private int _ACargode = 0;
        private string _Descripcion = "";
        private int _Facturable = 0;
        private DateTime _FechaFactura = DateTime.MinValue;
        private string _Factura = "";
        private string _ReferenciaBanco = "";
        private string _TipoPenalizacion = "";
        private int _CodigoProcedencia = 0;
        private string _Procedencia = "";
        private long _CodigoGrupoServicioProcedencia = 0;
        private string _Servicio = "";
        private string _Inmueble = "";
        private int _CodigoInmueble = 0;
        private string _Activo = "";
        private string _Delegacion = "";
        private int _CodigoCliente = 0;
        private string _Cliente = "";


        [DataMember]
        [DataTableColumnAssignation("GPNCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GPNCODGIN")]
        public int CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PROCODIGO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GPNCODTPN")]
        public int CodigoTipoPenalizacion
        {
            get { return _CodigoTipoPenalizacion; }
            set { _CodigoTipoPenalizacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GPNFECPEN")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GPNIMPORT")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GPNACARGO")]
        public int ACargode
        {
            get { return _ACargode; }
            set { _ACargode = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GPNDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("INGREFBAN")]
        public string ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TPNNOMBRE")]
        public string TipoPenalizacion
        {
            get { return _TipoPenalizacion; }
            set { _TipoPenalizacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DELNOMBRE")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("INGCODCLI")]
        public int CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CLIENTE")]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }


        [DataMember]
        [DataTableColumnAssignation("GPNFACTUR")]
        public int Facturable
        {
            get { return _Facturable; }
            set { _Facturable = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GPNNUMFAC")]
        public string Factura
        {
            get { return _Factura; }
            set { _Factura = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GPNFECFAC")]
        public DateTime FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }


        #endregion
    }
}
