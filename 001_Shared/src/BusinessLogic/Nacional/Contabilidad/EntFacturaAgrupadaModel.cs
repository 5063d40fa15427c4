/*
 * Holds a grouped invoice as a flat serializable record, together with a list of its line models.
 * Most properties carry a DataTableColumnAssignation naming a column. Most of these are
 * FAC-prefixed, while PRONOMBRE, EMPNOMBRE and EMLNOMAPE bring in names that would come from other
 * tables. GestoriaCliente and LineasFacturaAgrupada have no column, so whatever fills the columns
 * leaves them for other code to set. Like the export invoice class, it has no logic, and amounts,
 * flags and dates are stored exactly as assigned.
 */
using System;
using System.Collections.Generic;

using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntFacturaAgrupadaModel
        : System.Object
    {
        #region Variables Privadas

        /// <summary>
        /// Integer codes start at 0, so an unassigned code cannot be told apart from a real 0.
        /// </summary>
        private int _Codigo = 0;
        private string _Delegacion = "";
        private int _CodigoEmpresa = 0;
        private int _CodigoProcedencia = 0;
        private string _NumeroFactura = "";
        /// <summary>
        /// Every DateTime field defaults to DateTime.MinValue, which stands for "no date". Check
        /// against that value when deciding whether a date was set.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private string _CodificadorTipoImpuestoFactura = "";
        /// <summary>
        /// Contabilizado, EsGestoraOCliente and Estado are plain ints, and this class enforces no
        /// set of allowed values.
        /// </summary>
        private int _Contabilizado = 0;
        private decimal _ImporteTotal = 0;
        private decimal _ImporteBase = 0;
        private decimal _ImporteIVA = 0;
        private int _CodigoUsuarioCreacion = 0;
        private int _CodigoUsuarioVolcado = 0;
        private DateTime _FechaCreacion = DateTime.MinValue;
        private DateTime _FechaVolcado = DateTime.MinValue;
        private int _CodigoGestoria = 0;
        private decimal _PorcentajeIVA = 0;
        private string _CuentaIngreso = "";
        private int _EsGestoraOCliente = 0;
        private string _GestoriaCliente = "";
        private string _Procedencia = "";
        private string _Empresa = "";
        private string _UsuarioVolcado = "";
        private string _NumeroBanco = "";
        private DateTime _FechaFacturaBanco = DateTime.MinValue;
        private decimal _TotalSuplidos = 0;
        private int _Estado = 0;
        private DateTime _FechaCobro = DateTime.MinValue;

        /// <summary>
        /// The list starts empty rather than null. The setter, however, accepts null, so readers
        /// cannot rely on it being non-null after assignment.
        /// </summary>
        private List<EntLineaFacturaAgrupadaModel> _LineasFacturaAgrupada = new List<EntLineaFacturaAgrupadaModel>();
        #endregion

        #region Propiedades

        /// <summary>
        /// The attribute names the column this property is paired with. Here that is FACCODINT for
        /// the internal invoice code.
        /// </summary>
        [DataTableColumnAssignation("FACCODINT")]
        [System.Runtime.Serialization.DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("FACDELEGA")]
        [System.Runtime.Serialization.DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataTableColumnAssignation("FACCODEMP")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        [DataTableColumnAssignation("FACCODPRO")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// PRONOMBRE is the same origin-name column that EntCuentaProcedenciaRequest reads from
        /// DGTPROCED. A query filling this model therefore has to join that table.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [System.Runtime.Serialization.DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        /// <summary>
        /// EMPNOMBRE, like EMLNOMAPE below, is not in the FAC pattern, so it comes from a table
        /// other than the one holding the FAC columns.
        /// </summary>
        [DataTableColumnAssignation("EMPNOMBRE")]
        [System.Runtime.Serialization.DataMember]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        [DataTableColumnAssignation("FACNUMFAC")]
        [System.Runtime.Serialization.DataMember]
        public string NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        [DataTableColumnAssignation("FACFECHA")]
        [System.Runtime.Serialization.DataMember]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataTableColumnAssignation("FACCODTIM")]
        [System.Runtime.Serialization.DataMember]
        public string CodificadorTipoImpuestoFactura
        {
            get { return _CodificadorTipoImpuestoFactura; }
            set { _CodificadorTipoImpuestoFactura = value; }
        }

        [DataTableColumnAssignation("FACCONTAB")]
        [System.Runtime.Serialization.DataMember]
        public int Contabilizado
        {
            get { return _Contabilizado; }
            set { _Contabilizado = value; }
        }
        /// <summary>
        /// Total, base and VAT are set independently. No code here checks that ImporteTotal equals
        /// ImporteBase plus ImporteIVA, or that VAT matches PorcentajeIVA.
        /// </summary>
        [DataTableColumnAssignation("FACIMPTOT")]
        [System.Runtime.Serialization.DataMember]
        public decimal ImporteTotal
        {
            get { return _ImporteTotal; }
            set { _ImporteTotal = value; }
        }
        [DataTableColumnAssignation("FACIMPBAS")]
        [System.Runtime.Serialization.DataMember]
        public decimal ImporteBase
        {
            get { return _ImporteBase; }
            set { _ImporteBase = value; }
        }

        [DataTableColumnAssignation("FACIMPIVA")]
        [System.Runtime.Serialization.DataMember]
        public decimal ImporteIVA
        {
            get { return _ImporteIVA; }
            set { _ImporteIVA = value; }
        }

        [DataTableColumnAssignation("FACUSUCRE")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoUsuarioCreacion
        {
            get { return _CodigoUsuarioCreacion; }
            set { _CodigoUsuarioCreacion = value; }
        }
        /// <summary>
        /// CodigoUsuarioVolcado holds the user code, while UsuarioVolcado further down holds the
        /// name from EMLNOMAPE. The two are filled separately and nothing checks that they agree.
        /// </summary>
        [DataTableColumnAssignation("FACUSUVOL")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoUsuarioVolcado
        {
            get { return _CodigoUsuarioVolcado; }
            set { _CodigoUsuarioVolcado = value; }
        }

        [DataTableColumnAssignation("FACFECCRE")]
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        [DataTableColumnAssignation("FACFECVOL")]
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaVolcado
        {
            get { return _FechaVolcado; }
            set { _FechaVolcado = value; }
        }

        [DataTableColumnAssignation("FACGESCOD")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoGestoria
        {
            get { return _CodigoGestoria; }
            set { _CodigoGestoria = value; }
        }
        [DataTableColumnAssignation("FACPORIVA")]
        [System.Runtime.Serialization.DataMember]
        public decimal PorcentajeIVA
        {
            get { return _PorcentajeIVA; }
            set { _PorcentajeIVA = value; }
        }
        [DataTableColumnAssignation("FACCTAING")]
        [System.Runtime.Serialization.DataMember]
        public string CuentaIngreso
        {
            get { return _CuentaIngreso; }
            set { _CuentaIngreso = value; }
        }

        [DataTableColumnAssignation("FACESGECL")]
        [System.Runtime.Serialization.DataMember]
        public int EsGestoraOCliente
        {
            get { return _EsGestoraOCliente; }
            set { _EsGestoraOCliente = value; }
        }
        /// <summary>
        /// This is the only scalar property with no column attribute. It stays "" unless other code
        /// assigns it, for example from EsGestoraOCliente and CodigoGestoria.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string GestoriaCliente
        {
            get { return _GestoriaCliente; }
            set { _GestoriaCliente = value; }
        }

        /// <summary>
        /// EMLNOMAPE supplies a display name for the user code in FACUSUVOL. It is read only, and
        /// changing it does not change CodigoUsuarioVolcado.
        /// </summary>
        [DataTableColumnAssignation("EMLNOMAPE")]
        [System.Runtime.Serialization.DataMember]
        public string UsuarioVolcado
        {
            get { return _UsuarioVolcado; }
            set { _UsuarioVolcado = value; }
        }

        /// <summary>
        /// NumeroBanco and FechaFacturaBanco, through FACNUMBAN and FACFECBAN, are optional. An
        /// unset pair shows as "" and DateTime.MinValue.
        /// </summary>
        [DataTableColumnAssignation("FACNUMBAN")]
        [System.Runtime.Serialization.DataMember]
        public string NumeroBanco
        {
            get { return _NumeroBanco; }
            set { _NumeroBanco = value; }
        }

        [DataTableColumnAssignation("FACFECBAN")]
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaFacturaBanco
        {
            get { return _FechaFacturaBanco; }
            set { _FechaFacturaBanco = value; }
        }

        [DataTableColumnAssignation("FACESTADO")]
        [System.Runtime.Serialization.DataMember]
        public int Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        [DataTableColumnAssignation("FACFECCOB")]
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaCobro
        {
            get { return _FechaCobro; }
            set { _FechaCobro = value; }
        }

        /// <summary>
        /// The lines have no column mapping and are serialized as a nested list of
        /// EntLineaFacturaAgrupadaModel, so each line type must also be a valid data contract.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<EntLineaFacturaAgrupadaModel> LineasFacturaAgrupada
        {
            get { return _LineasFacturaAgrupada; }
            set { _LineasFacturaAgrupada = value; }
        }
        /// <summary>
        /// The column here is named TotalSuplidos, outside the FAC pattern. Any query feeding this
        /// model must therefore expose a column under that name, or the value stays 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("TotalSuplidos")]
        public decimal TotalSuplidos
        {
            get { return _TotalSuplidos; }
            set { _TotalSuplidos = value; }
        }

        #endregion
    }
}
