/*
 * Holds one bank transfer header as plain typed values. Each property carries a
 * DataTableColumnAssignation column name, so it can be read from or written to a data table row,
 * and a DataMember attribute, so the same values can be sent through a data-contract call. Every
 * column name here matches one declared by a Field in EntTraspasoBancarioRequest, so the two types
 * describe the same TRA columns, one typed and one in field form. The header also holds its line
 * models in a list that has no column of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic.IList;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    // Mapeos realizados de DataTable a Model, y Model a DataTable
    [Serializable]
    [DataContract]
    public class EntTraspasoBancarioModel
    {
        
        /// <summary>
        /// Most fields start at a non-null default: empty strings, zeros and DateTime.MinValue. A
        /// freshly built model therefore returns no null from these properties until a caller
        /// assigns one. The four auxiliary-line strings further down are the exception.
        /// </summary>
        private string _Delegacion                  = "";
        private int _Codigo                         = 0;
        private string _CuentaContable              = "";
        private string _TipoOperacion               = "";
        /// <summary>
        /// DateTime cannot hold null, so DateTime.MinValue is the starting value for Fecha,
        /// FechaCreacion and FechaRegistroContabilidad. A caller that never sets them reads that
        /// value back and must test for it rather than for null.
        /// </summary>
        private DateTime _Fecha                     = DateTime.MinValue;
        /// <summary>
        /// Contabilizado, Norma34Generada, Norma19Generada, EsXRT and VolcadoDesglosado are plain
        /// ints starting at 0, not bools. This matches the integer DbTypes that
        /// EntTraspasoBancarioRequest declares for their columns.
        /// </summary>
        private int _Contabilizado                  = 0;
        private string _SubTipo                     = "";
        private int _Norma34Generada                = 0;
        private int _Norma19Generada                = 0;
        private DateTime _FechaCreacion             = DateTime.MinValue;
        private int _UsuarioCreacion                = 0;
        private DateTime _FechaRegistroContabilidad = DateTime.MinValue;
        private int _UsuarioRegistroContabilidad    = 0;
        /// <summary>
        /// Unlike the other strings, these four start as null. A model that is never filled reports
        /// them as null rather than empty, so comparisons on them have to allow for both.
        /// </summary>
        private string _TieneLineaAuxiliar          = null;
        private string _LineaAuxiliarDebeOHaber     = null;
        private string _CtaContableLineaAuxiliar    = null;
        private string _DescripcionLineaAuxiliar    = null;
        /// <summary>
        /// Decimal keeps amounts exact in base ten: 0.10 plus 0.20 gives exactly 0.30 here, where a
        /// double would not.
        /// </summary>
        private decimal _ImporteLineaAuxiliar       = 0;
        private int _CodigoEmpresa                  = 0;
        private int _CodigoProcedencia              = 0;
        private int _EsXRT                          = 0;
        private string _FicheroXRT                  = "";
        private int _VolcadoDesglosado              = 0;

        /// <summary>
        /// The list starts empty, so a header with no lines can be iterated without a null check.
        /// The setter replaces the whole list with whatever it is given, null included.
        /// </summary>
        private List<EntTraspasoBancarioLineaModel> _LineaTraspasoBancario = new List<EntTraspasoBancarioLineaModel>();

        public EntTraspasoBancarioModel() { }

        /// <summary>
        /// The attribute's string is the column name used for mapping. Renaming the property leaves
        /// the mapping unchanged, while editing the string moves it to another column.
        /// </summary>
        [DataTableColumnAssignation("TRADELEGA")]
        [DataMember]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        [DataTableColumnAssignation("TRACOD_ID")]
        [DataMember]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }
        [DataTableColumnAssignation("TRACTACON")]
        [DataMember]
        public string CuentaContable { get { return _CuentaContable; } set { _CuentaContable = value; } }
        [DataTableColumnAssignation("TRATIPOPE")]
        [DataMember]
        public string TipoOperacion { get { return _TipoOperacion; } set { _TipoOperacion = value; } }
        [DataTableColumnAssignation("TRA_FECHA")]
        [DataMember]
        public DateTime Fecha { get { return _Fecha; } set { _Fecha = value; } }
        [DataTableColumnAssignation("TRACONTAB")]
        [DataMember]
        public int Contabilizado { get { return _Contabilizado; } set { _Contabilizado = value; } }
        [DataTableColumnAssignation("TRASUBTIP")]
        [DataMember]
        public string SubTipo { get { return _SubTipo; } set { _SubTipo = value; } }
        [DataTableColumnAssignation("TRAGENN34")]
        [DataMember]
        public int Norma34Generada { get { return _Norma34Generada; } set { _Norma34Generada = value; } }
        [DataTableColumnAssignation("TRAGENN19")]
        [DataMember]
        public int Norma19Generada { get { return _Norma19Generada; } set { _Norma19Generada = value; } }
        [DataTableColumnAssignation("TRAFECCRE")]
        [DataMember]
        public DateTime FechaCreacion { get { return _FechaCreacion; } set { _FechaCreacion = value; } }
        [DataTableColumnAssignation("TRAUSUCRE")]
        [DataMember]
        public int UsuarioCreacion { get { return _UsuarioCreacion; } set { _UsuarioCreacion = value; } }
        [DataTableColumnAssignation("TRAFECVOL")]
        [DataMember]
        public DateTime FechaRegistroContabilidad { get { return _FechaRegistroContabilidad; } set { _FechaRegistroContabilidad = value; } }

        [DataTableColumnAssignation("TRAUSUVOL")]
        [DataMember]
        public int UsuarioRegistroContabilidad { get { return _UsuarioRegistroContabilidad; } set { _UsuarioRegistroContabilidad = value; } }
        [DataTableColumnAssignation("TRAAUXLIN")]
        [DataMember]
        public string TieneLineaAuxiliar { get { return _TieneLineaAuxiliar; } set { _TieneLineaAuxiliar = value; } }
        [DataTableColumnAssignation("TRAAUXDXH")]
        [DataMember]
        public string LineaAuxiliarDebeOHaber { get { return _LineaAuxiliarDebeOHaber; } set { _LineaAuxiliarDebeOHaber = value; } }
        [DataTableColumnAssignation("TRAAUXCTA")]
        [DataMember]
        public string CtaContableLineaAuxiliar { get { return _CtaContableLineaAuxiliar; } set { _CtaContableLineaAuxiliar = value; } }
        [DataTableColumnAssignation("TRAAUXDES")]
        [DataMember]
        public string DescripcionLineaAuxiliar { get { return _DescripcionLineaAuxiliar; } set { _DescripcionLineaAuxiliar = value; } }
        [DataTableColumnAssignation("TRAAUXIMP")]
        [DataMember]
        public decimal ImporteLineaAuxiliar { get { return _ImporteLineaAuxiliar; } set { _ImporteLineaAuxiliar = value; } }

        [DataTableColumnAssignation("TRACODEMP")]
        [DataMember]
        public int CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }
        [DataTableColumnAssignation("TRACODPRO")]
        [DataMember]
        public int CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }
        [DataTableColumnAssignation("TRAES_XRT")]
        [DataMember]
        public int EsXRT { get { return _EsXRT; } set { _EsXRT = value; } }
        [DataTableColumnAssignation("TRAFICXRT")]
        [DataMember]
        public string FicheroXRT { get { return _FicheroXRT; } set { _FicheroXRT = value; } }
        [DataTableColumnAssignation("TRADESGLO")]
        [DataMember]
        public int VolcadoDesglosado { get { return _VolcadoDesglosado; } set { _VolcadoDesglosado = value; } }
        /// <summary>
        /// This is the only property with no DataTableColumnAssignation, so it has no column to map
        /// from and is not filled from a header row. DataMember still carries it with the header
        /// when serialized.
        /// </summary>
        [DataMember]
        public List<EntTraspasoBancarioLineaModel> LineaTraspasoBancario { get { return _LineaTraspasoBancario; } set { _LineaTraspasoBancario = value; } }
    }
}
