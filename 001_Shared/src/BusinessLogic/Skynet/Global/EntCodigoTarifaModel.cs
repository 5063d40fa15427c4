/*
 * Plain data carrier for one tariff code. It holds its ids and its validity dates, plus
 * descriptions and integer flags, each mapped through DataTableColumnAssignation. It also carries
 * display names from "Nombre..." columns and four child lists of acts, tiers, related codes and
 * parameter groups. Its validity dates are also exposed through an explicit IVigenciaModel
 * implementation. The lists and MultiSeleccion have no column attribute, so they are not mapped by
 * the column attribute.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntCodigoTarifaModel : IVigenciaModel
    {
        private int _Id = 0;
        private int _IdTipoPagoTercero = 0;
        private int _IdSubtipoPagoTercero = 0;
        private int _IdTipoFiscalidad = 0;
        private int _IdSubtipoFiscalidad = 0;
        private int _IdPais = 0;
        private int _IdComunidadAutonoma = 0;
        private int _IdProvincia = 0;
        /// <summary>
        /// Both validity dates default to DateTime.MinValue, not null. A code read without these
        /// columns therefore reports MinValue through IVigenciaModel as well.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        private string _CodigoTarifa = "";
        private string _Descripcion = "";
        private string _DescripcionAmpliada = "";
        /// <summary>
        /// These options are stored as int rather than bool and default to 0.
        /// </summary>
        private int _AplicacionEscalado = 0;
        private int _BonificacionAcumulable = 0;
        private int _NoMostrarWeb = 0;
        private int _MostrarEstimacionGastos = 0;
        private int _ReduccionExcesoCuota = 0;
        /// <summary>
        /// Orden is the only nullable mapped value. It stays null until a value is assigned, which
        /// keeps "no order" distinct from an order of 0.
        /// </summary>
        private int? _Orden = null;

        /// <summary>
        /// These hold names rather than ids. Each one maps to a column whose name differs from the
        /// property: TipoPagoTercero, for example, reads "NombreTipoPagoTercero".
        /// </summary>
        private string _TipoPagoTercero = "";
        private string _SubtipoPagoTercero = "";
        private string _TipoFiscalidad = "";
        private string _SubtipoFiscalidad = "";
        private string _Pais = "";
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";

        /// <summary>
        /// All four lists start empty, so a newly built model has no child rows. They only become
        /// null if a setter assigns null.
        /// </summary>
        private List<EntCodigoTarifaActoModel> _Actos = new List<EntCodigoTarifaActoModel>();
        private List<EntCodigoTarifaEscaladoModel> _Escalados = new List<EntCodigoTarifaEscaladoModel>();
        private List<EntCodigoTarifaRelacionadoModel> _CodigosTarifaRelacionados = new List<EntCodigoTarifaRelacionadoModel>();
        private List<EntGrupoParametroPorCodigoTarifaModel> _GrupoParametros = new List<EntGrupoParametroPorCodigoTarifaModel>();

        /// <summary>
        /// This is serialized but has no column mapping, so it stays false unless set in code.
        /// </summary>
        private bool _MultiSeleccion = false;

        public EntCodigoTarifaModel()
        {

        }

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdTipoPagoTercero")]
        public int IdTipoPagoTercero
        {
            get { return _IdTipoPagoTercero; }
            set { _IdTipoPagoTercero = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdSubtipoPagoTercero")]
        public int IdSubtipoPagoTercero
        {
            get { return _IdSubtipoPagoTercero; }
            set { _IdSubtipoPagoTercero = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdTipoFiscalidad")]
        public int IdTipoFiscalidad
        {
            get { return _IdTipoFiscalidad; }
            set { _IdTipoFiscalidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdSubtipoFiscalidad")]
        public int IdSubtipoFiscalidad
        {
            get { return _IdSubtipoFiscalidad; }
            set { _IdSubtipoFiscalidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdPais")]
        public int IdPais
        {
            get { return _IdPais; }
            set { _IdPais = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CodigoTarifa")]
        public string CodigoTarifa
        {
            get { return _CodigoTarifa; }
            set { _CodigoTarifa = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Descripcion")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DescripcionAmpliada")]
        public string DescripcionAmpliada
        {
            get { return _DescripcionAmpliada; }
            set { _DescripcionAmpliada = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("AplicacionEscalado")]
        public int AplicacionEscalado
        {
            get { return _AplicacionEscalado; }
            set { _AplicacionEscalado = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("BonificacionAcumulable")]
        public int BonificacionAcumulable
        {
            get { return _BonificacionAcumulable; }
            set { _BonificacionAcumulable = value; }
        }
        /// <summary>
        /// The column name carries a "Nombre" prefix, so a renamed column must be changed here and
        /// not in the property name. The same applies to the six name properties that follow.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreTipoPagoTercero")]
        public string TipoPagoTercero
        {
            get { return _TipoPagoTercero; }
            set { _TipoPagoTercero = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NombreSubtipoPagoTercero")]
        public string SubtipoPagoTercero
        {
            get { return _SubtipoPagoTercero; }
            set { _SubtipoPagoTercero = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NombreTipoFiscalidad")]
        public string TipoFiscalidad
        {
            get { return _TipoFiscalidad; }
            set { _TipoFiscalidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NombreSubtipoFiscalidad")]
        public string SubtipoFiscalidad
        {
            get { return _SubtipoFiscalidad; }
            set { _SubtipoFiscalidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NombrePais")]
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NombreComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NombreProvincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// There is no DataTableColumnAssignation on the lists. They are filled separately from the
        /// row's own columns and are replaced, not merged, when set.
        /// </summary>
        [DataMember]
        public List<EntCodigoTarifaActoModel> Actos
        {
            get { return _Actos; }
            set { _Actos = value; }
        }
        [DataMember]
        public List<EntCodigoTarifaEscaladoModel> Escalados
        {
            get { return _Escalados; }
            set { _Escalados = value; }
        }
        [DataMember]
        public List<EntCodigoTarifaRelacionadoModel> CodigosTarifaRelacionados
        {
            get { return _CodigosTarifaRelacionados; }
            set { _CodigosTarifaRelacionados = value; }
        }
        [DataMember]
        public List<EntGrupoParametroPorCodigoTarifaModel> GrupoParametros
        {
            get { return _GrupoParametros; }
            set { _GrupoParametros = value; }
        }
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NoMostrarWeb")]
        public int NoMostrarWeb
        {
            get { return _NoMostrarWeb; }
            set { _NoMostrarWeb = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("MostrarEstimacionGastos")]
        public int MostrarEstimacionGastos
        {
            get { return _MostrarEstimacionGastos; }
            set { _MostrarEstimacionGastos = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ReduccionExcesoCuota")]
        public int ReduccionExcesoCuota
        {
            get { return _ReduccionExcesoCuota; }
            set { _ReduccionExcesoCuota = value; }
        }
        /// <summary>
        /// Unlike the other int properties, this maps to int?, so a missing value stays null rather
        /// than 0.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Orden")]
        public int? Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }
        /// <summary>
        /// Interface IVigenciaModel
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            // This is visible only through an IVigenciaModel reference and simply forwards the
            // VigenciaDesde property, so both always agree.
            get { return VigenciaDesde; }
        }
        /// <summary>
        /// Interface IVigenciaModel
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            // This forwards VigenciaHasta in the same way, with no conversion of the MinValue
            // default.
            get { return VigenciaHasta; }
        }
    }
}
