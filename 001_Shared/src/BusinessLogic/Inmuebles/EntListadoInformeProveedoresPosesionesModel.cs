/*
 * Flattens one row of a provider report into a single serializable object with no behaviour of its
 * own. Each property but one is bound by attribute to a result column. The prefixes show values
 * drawn from several sources (ING, INM, PRO, GSP, SER, ESG, PRV, FPR, RTF, AUD), as well as
 * unprefixed PROVINCIA, MUNICIPIO and PROMOCION. Fields are initialised inline instead of in a
 * constructor, so every instance starts with zeros, empty strings and DateTime.MinValue. Gestor is
 * the one property with no column binding.
 */
using System;
using System.Runtime.Serialization;
using Generic;
using Generic.Validation;
using Shared.Tipos;


namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable()]
    [DataContract()]
    public class EntListadoInformeProveedoresPosesionesModel
    {
        #region [ Atributos ]
    
        /// <summary>
        /// Inline initialisers run for every instance even though the class declares no
        /// constructor, so no string is null; DateTime fields use MinValue because DateTime cannot
        /// be null.
        /// </summary>
        private int _CodigoGestion = 0;
        private int _CodigoProcedencia = 0;
        private string _Procedencia = "";
        private int _CodigoServicio = 0;
        private string _Servicio = "";
        private int _CodigoActivo = 0;
        private string _Activo = "";
        private int _CodigoEstado = 0;
        private string _Estado = "";
        private string _ReferenciaBanco = "";
        private DateTime _FechaInicio = DateTime.MinValue;
        private DateTime _FechaFin = DateTime.MinValue;
        /// <summary>
        /// Kept as an int rather than a bool, so the column's raw integer passes through unchanged.
        /// </summary>
        private int _GestionValidada = 0;
        private DateTime _FechaPrevistaPago = DateTime.MinValue;
        private DateTime _FechaValidacion = DateTime.MinValue;
        private int _CodigoProveedor = 0;
        private string _Proveedor = "";
        private decimal _ImporteProveedor = 0;
        private string _NumeroLote = "";
        private string _Promocion = "";

        /// <summary>
        /// Location and type strings; only DireccionInmueble maps to an INM column, while the
        /// others bind to PROVINCIA, MUNICIPIO and an RTF column.
        /// </summary>
        private string _ProvinciaInmueble = "";
        private string _MunicipioInmueble = "";
        private string _DireccionInmueble = "";
        private string _TipoInmueble = "";

        private decimal _TotalIngreso = 0;
        private string _Tarea = "";
        private DateTime _FechaLimiteGestor = DateTime.MinValue;
        private DateTime _FechaLimite = DateTime.MinValue;
        private decimal _HonorariosExternos = 0;
        private string _NumeroFacturaProveedor = "";
        private DateTime _FechaCreacion = DateTime.MinValue;
        private string _Gestor = "";

        #endregion

        /// <summary>
        /// Bindings go by the column string, not by the property name, so trace a value by its
        /// column; prefixes here vary from property to property.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGCODIGO")]
        [DataMember()]
        public int CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        /// <summary>
        /// The origin code comes from an INM column while its name below comes from PRONOMBRE, so
        /// code and label are separate columns.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("INMCODPRC")]
        [DataMember()]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        [DataMember()]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Bound to GSPCODIGO, a different column family from Servicio's SERDESCRI, so the code and
        /// its description come from separate columns.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("GSPCODIGO")]
        [DataMember()]
        public int CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("SERDESCRI")]
        [DataMember()]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        /// <summary>
        /// Holds the numeric property code from INGCODINM, while Activo below holds the string
        /// column INMNUMREF, not a second code.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGCODINM")]
        [DataMember()]
        public int CodigoActivo
        {
            get { return _CodigoActivo; }
            set { _CodigoActivo = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("INMNUMREF")]
        [DataMember()]
        public string Activo
        {
            get { return _Activo; }
            set { _Activo = value; }
        }

        /// <summary>
        /// INGCODESG supplies the state code and ESGNOMBRE its name; the class does not check that
        /// the two agree.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGCODESG")]
        [DataMember()]
        public int CodigoEstado
        {
            get { return _CodigoEstado; }
            set { _CodigoEstado = value; }
        }


        [Generic.ModeledBusiness.DataTableColumnAssignation("ESGNOMBRE")]
        [DataMember()]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("INGREFBAN")]
        [DataMember()]
        public string ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("INGFECINI")]
        [DataMember()]
        public DateTime FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        /// <summary>
        /// Declared between FechaInicio and FechaFin. DataMember without an Order serializes
        /// members alphabetically, so source position does not change the contract.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGGESVAL")]
        [DataMember()]
        public int GestionValidada
        {
            get { return _GestionValidada; }
            set { _GestionValidada = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("INGFECFIN")]
        [DataMember()]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("INGFECVAL")]
        [DataMember()]
        public DateTime FechaValidacion
        {
            get { return _FechaValidacion; }
            set { _FechaValidacion = value; }
        }

        /// <summary>
        /// Read from INGFECPAG; like every DateTime here it reads MinValue until assigned.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGFECPAG")]
        [DataMember()]
        public DateTime FechaPrevistaPago
        {
            get { return _FechaPrevistaPago; }
            set { _FechaPrevistaPago = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("INGCODPRV")]
        [DataMember()]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        /// <summary>
        /// PRVNOMBRE is the same column name EntGestionFacturaProveedorModel binds for its provider
        /// name, so both types can be filled from results that expose that column.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember()]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        /// <summary>
        /// ImporteProveedor, TotalIngreso and HonorariosExternos are separate decimal columns;
        /// nothing in this class totals them or checks them against each other.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGIMPPRV")]
        [DataMember()]
        public decimal ImporteProveedor
        {
            get { return _ImporteProveedor; }
            set { _ImporteProveedor = value; }
        }


        /// <summary>
        /// A string, not a number, so lot values keep whatever text the column holds, including
        /// leading zeros.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGNUMLOT")]
        [DataMember()]
        public string NumeroLote
        {
            get { return _NumeroLote; }
            set { _NumeroLote = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("INGFECLIM")]
        [DataMember()]
        public DateTime FechaLimite
        {
            get { return _FechaLimite; }
            set { _FechaLimite = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("INGTOTING")]
        [DataMember()]
        public decimal TotalIngreso
        {
            get { return _TotalIngreso; }
            set { _TotalIngreso = value; }
        }

        /// <summary>
        /// The only property without a column assignation, so it stays an empty string unless code
        /// sets it directly.
        /// </summary>
        [DataMember()]
        public string Gestor
        {
            get { return _Gestor; }
            set { _Gestor = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("INMDIRECC")]
        [DataMember()]
        public string DireccionInmueble
        {
            get { return _DireccionInmueble; }
            set { _DireccionInmueble = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PROVINCIA")]
        public string ProvinciaInmueble
        {
            get { return _ProvinciaInmueble; }
            set { _ProvinciaInmueble = value; }
        }

        [DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("MUNICIPIO")]
        public string MunicipioInmueble
        {
            get { return _MunicipioInmueble; }
            set { _MunicipioInmueble = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("INGHONEXT")]
        [DataMember()]
        public decimal HonorariosExternos
        {
            get { return _HonorariosExternos; }
            set { _HonorariosExternos = value; }
        }

        /// <summary>
        /// Shares FPRNUMFAC with EntGestionFacturaProveedorModel, so a report row holds one
        /// supplier invoice number as text.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FPRNUMFAC")]
        [DataMember()]
        public string NumeroFacturaProveedor
        {
            get { return _NumeroFacturaProveedor; }
            set { _NumeroFacturaProveedor = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("RTFDESCRI")]
        [DataMember()]
        public string TipoInmueble
        {
            get { return _TipoInmueble; }
            set { _TipoInmueble = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("PROMOCION")]
        [DataMember()]
        public string Promocion
        {
            get { return _Promocion; }
            set { _Promocion = value; }
        }

        /// <summary>
        /// Reads INGFECGES, a separate column from FechaLimite's INGFECLIM; neither deadline is
        /// derived from the other here.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("INGFECGES")]
        [DataMember()]
        public DateTime FechaLimiteGestor
        {
            get { return _FechaLimiteGestor; }
            set { _FechaLimiteGestor = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("INGTAREA")]
        [DataMember()]
        public string Tarea
        {
            get { return _Tarea; }
            set { _Tarea = value; }
        }

        /// <summary>
        /// Bound to AUDFECVAL, whose name does not match the property's wording, so trace it by the
        /// column string; it reads MinValue until assigned.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("AUDFECVAL")]
        [DataMember()]
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
    }
}
