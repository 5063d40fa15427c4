/*
 * Holds one row of the XRT concept control listing as a data contract, with one property per
 * column. Each property carries DataMember, so it is included when the object is serialized. Each
 * also carries a DataTableColumnAssignation column name that matches, one for one, the column name
 * given to the corresponding Field in EntListadoControlConceptosXRTRequest. A request filter and a
 * row read into this model therefore refer to the same column. The accessors only read and write
 * their backing fields, with no checks or conversion.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    /// <summary>
    /// Modelo con las columnas del listado de control de conceptos XRT.
    /// </summary>
    [DataContract]
    public class EntListadoControlConceptosXRTModel
    {
        #region Atributos

        /// <summary>
        /// Backing fields start at non-null defaults, so an unset row reads as an empty string, 0
        /// or DateTime.MinValue rather than null.
        /// </summary>
        private string _Delegacion = "";
        private int _CodigoConcepto = 0;
        /// <summary>
        /// Concepto, TipoConcepto and SubtipoConcepto alone are nullable int, so a missing value
        /// stays null and can be told apart from 0.
        /// </summary>
        private int? _Concepto;
        private int? _TipoConcepto;
        private int? _SubtipoConcepto;
        private string _Expediente = "";
        /// <summary>
        /// Importe uses decimal, matching DbType.Decimal on the request's Importe Field, so amounts
        /// keep exact fractional digits.
        /// </summary>
        private decimal _Importe = 0;
        private string _UsuarioCreacion = "";
        /// <summary>
        /// An unset creation date reads as DateTime.MinValue, not null, so a check for "no date"
        /// must compare against that value; the same holds for FechaFichero.
        /// </summary>
        private DateTime _FechaCreacion = DateTime.MinValue;
        private string _UsuarioGeneracionFichero = "";
        private DateTime _FechaFichero = DateTime.MinValue;
        private int _Estado = 0;
        private int _Empresa = 0;

        #endregion
        #region Propiedades

        /// <summary>
        /// Pairs with the request's Delegacion Field, the only request property marked
        /// IsBranchProperty.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("DELEGACI")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("CODCONCEP")]
        public int CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }
        /// <summary>
        /// The getter returns null when no value was assigned, because the backing field has no
        /// initializer.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CONCEPTO")]
        public int? Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TIPCONCEP")]
        public int? TipoConcepto
        {
            get { return _TipoConcepto; }
            set { _TipoConcepto = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("SUBTIPCON")]
        public int? SubtipoConcepto
        {
            get { return _SubtipoConcepto; }
            set { _SubtipoConcepto = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("EXPEDIENT")]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("IMPORTE")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("USUCREACI")]
        public string UsuarioCreacion
        {
            get { return _UsuarioCreacion; }
            set { _UsuarioCreacion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("FECHCREA")]
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("USUGENERA")]
        public string UsuarioGeneracionFichero
        {
            get { return _UsuarioGeneracionFichero; }
            set { _UsuarioGeneracionFichero = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("FECHFICH")]
        public DateTime FechaFichero
        {
            get { return _FechaFichero; }
            set { _FechaFichero = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("ESTADO")]
        public int Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("EMPRESA")]
        public int Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        #endregion
    }
}
