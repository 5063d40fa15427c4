/*
 * Holds one tax rate as read back: its codes, descriptions, validity dates, the Tarifa text and
 * two child lists. Its scalar properties carry DataTableColumnAssignation attributes naming
 * columns, most with the TIT prefix. Four descriptive names come from TIM, STI, CAU and PRO
 * columns and sit next to the matching codes. Unlike the request classes, it does not derive from
 * GenericModel and uses plain int, string and DateTime values rather than Field objects. The two
 * lists, document entries and scaled bands, have no column attribute and start empty.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase dedicada almacenar el resultado de tipos impositivos
    /// </summary>
    [DataContract()]
    public class EntTipoImpositivoModel
    {
        #region ATRIBUTOS

        /// <summary>
		/// CODIGO
		/// </summary>
		int _Codigo = 0;

        /// <summary>
        /// CODIGO TIPO IMPUESTO
        /// </summary>
        int _CodigoTipoImpuesto = 0;

        /// <summary>
        /// CODIGO SUBTIPO IMPUESTO
        /// </summary>
        int _CodigoSubtipoImpuesto = 0;

        /// <summary>
        /// CODIGOCOMUNIDADAUTONOMA
        /// </summary>
        int _CodigoComunidadAutonoma = 0;

        /// <summary>
		/// DESCRIPCION
		/// </summary>
        string _Descripcion = "";

        /// <summary>
        /// CODIGO 600
        /// </summary>
        string _Codigo600 = "";

        /// <summary>
		/// CODIGO_PROVINCIA
		/// </summary>
		string _CodigoProvincia = "";

        /// <summary>
        /// Both validity dates default to DateTime.MinValue, so an unassigned date reads as the
        /// earliest representable value rather than as missing.
        /// </summary>
        DateTime _VigenciaDesde = DateTime.MinValue;

        DateTime _VigenciaHasta = DateTime.MinValue;

        /// <summary>
        /// Stored as text, like Codigo600 and CodigoTipoVencimiento, while the other codes are
        /// integers.
        /// </summary>
        string _CodigoTipoAplicacionEscalado = "";

        /// <summary>
		/// CODIGOTIPOVENCIMIENTO
		/// </summary>
        string _CodigoTipoVencimiento = "";

        /// <summary>
		/// REDUCCION_CUOTA
		/// </summary>
        int _ReduccionPorExcesoCuota = 0;

        /// <summary>
		/// DESC_AMPLIADA
		/// </summary>
		string _DescripcionAmpliada = "";

        /// <summary>
		/// TARIFA
		/// </summary>
		string _Tarifa = "";

       
        /// <summary>
		/// Tipo_reducido
		/// </summary>
		int _TipoImpositivoReducido = 0;


        /// <summary>
        /// These are the names that go with CodigoTipoImpuesto, CodigoSubtipoImpuesto,
        /// CodigoComunidadAutonoma and CodigoProvincia. Their columns use the TIM, STI, CAU and PRO
        /// prefixes rather than TIT.
        /// </summary>
        string _TipoImpuesto = "";
        string _SubTipoImpuesto = "";
        string _ComunidadAutonoma = "";
        string _Provincia = "";

        /// <summary>
        /// Both lists are created at construction, so callers can add to them without a null check.
        /// The public setters, however, accept any list, including null.
        /// </summary>
        List<EntTipoImpositivoDocumentoModel> _TipoImpositivoDocumento = new List<EntTipoImpositivoDocumentoModel>();
        /// <summary>
        /// Holds the scaled bands of this rate. Each band's ImporteDesde, ImporteHasta and
        /// Porcentaje describe one amount range.
        /// </summary>
        List<EntTipoImpositivoEscaladoModel> _TipoImpositivoEscalado = new List<EntTipoImpositivoEscaladoModel>();
        #endregion

        #region PROPIEDADES

        /// <summary>
        /// CODIGO
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CODIGO TIPO IMPUESTO
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITCODTIP")]
        public int CodigoTipoImpuesto
        {
            get { return _CodigoTipoImpuesto; }
            set { _CodigoTipoImpuesto = value; }
        }

        /// <summary>
        /// CODIGO SUBTIPO IMPUESTO
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITCODSTI")]
        public int CodigoSubtipoImpuesto
        {
            get { return _CodigoSubtipoImpuesto; }
            set { _CodigoSubtipoImpuesto = value; }
        }

        /// <summary>
        /// CODIGOCOMUNIDADAUTONOMA
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITCODCAU")]
        public int CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        /// <summary>
        /// DESCRIPCION
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// CODIGO 600
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITCOD600")]
        public string Codigo600
        {
            get { return _Codigo600; }
            set { _Codigo600 = value; }
        }

        /// <summary>
        /// CODIGO_PROVINCIA
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITCODPRV")]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Column TITFVIDES opens the validity period and TITFVIHAS closes it. Nothing here checks
        /// that the start comes before the end.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITFVIDES")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        
        /// <summary>
        /// Column TITFVIHAS. An unset end date stays at DateTime.MinValue, which is earlier than
        /// any assigned start.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITFVIHAS")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("TITCODAES")]
        public string CodigoTipoAplicacionEscalado
        {
            get { return _CodigoTipoAplicacionEscalado; }
            set { _CodigoTipoAplicacionEscalado = value; }
        }

        /// <summary>
        /// CODIGOTIPOVENCIMIENTO
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITCODVTO")]
        public string CodigoTipoVencimiento
        {
            get { return _CodigoTipoVencimiento; }
            set { _CodigoTipoVencimiento = value; }
        }

        /// <summary>
        /// REDUCCION_CUOTA
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITEXCCUO")]
        public int ReduccionPorExcesoCuota
        {
            get { return _ReduccionPorExcesoCuota; }
            set { _ReduccionPorExcesoCuota = value; }
        }

        /// <summary>
        /// Column TIMDESCRI carries the name for CodigoTipoImpuesto. Setting one of the two does
        /// not update the other, so callers must keep the pair consistent.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TIMDESCRI")]
        public string TipoImpuesto
        {
            get { return _TipoImpuesto; }
            set { _TipoImpuesto = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("STIDESCRI")]
        public string SubTipoImpuesto
        {
            get { return _SubTipoImpuesto; }
            set { _SubTipoImpuesto = value; }
        }
        
        /// <summary>
		/// DESC_AMPLIADA
		/// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITDESAMP")]
        public string DescripcionAmpliada
        {
            get { return _DescripcionAmpliada; }
            set { _DescripcionAmpliada = value; }
        }

        /// <summary>
        /// TARIFA
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITTARIFA")]
        public string Tarifa
        {
            get { return _Tarifa; }
            set { _Tarifa = value; }
        }

        

        /// <summary>
        /// Tipo_reducido
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TITTIPREC")]
        public int TipoImpositivoReducido
        {
            get { return _TipoImpositivoReducido; }
            set { _TipoImpositivoReducido = value; }
        }

        /// <summary>
        /// Column CAUNOMBRE gives the name matching CodigoComunidadAutonoma. Like the other name
        /// properties, it is independent of its code.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }


        /// <summary>
        /// Column PRONOMBRE gives the name matching CodigoProvincia, which is itself a string code.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }






        /// <summary>
        /// This list carries no DataTableColumnAssignation attribute, unlike the scalar properties,
        /// so it is not tied to any column.
        /// </summary>
        [DataMember()]
        public List<EntTipoImpositivoDocumentoModel> TipoImpositivoDocumento
        {
            get { return _TipoImpositivoDocumento; }
            set { _TipoImpositivoDocumento = value; }
        }

        /// <summary>
        /// The getter returns the same list object held in _TipoImpositivoEscalado, so adding to
        /// the returned list changes this model.
        /// </summary>
        [DataMember()]
        public List<EntTipoImpositivoEscaladoModel> TipoImpositivoEscalado
        {
            get { return _TipoImpositivoEscalado; }
            set { _TipoImpositivoEscalado = value; }
        }


        #endregion

    }
}
