/*
 * Holds one row of IVA values keyed by proveedor and comunidad autónoma, with a validity period.
 * Each property is matched to a column by its DataTableColumnAssignation. PRVNOMBRE and CAUNOMBRE
 * are the columns reached through the joins that EntProveedorIVARequest registers.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Proveedores
{
    [DataContract()]
    [Serializable()]
    public class EntProveedorIVAModel
    {
        #region Constructor
        /// <summary>
        /// Defaults come from the field initializers. DataContractSerializer does not run them when
        /// deserializing, so missing strings arrive as null rather than empty.
        /// </summary>
        public EntProveedorIVAModel() { }
        #endregion

        #region Propiedades
        private int _Codigo = 0;
        [DataMember(), DataTableColumnAssignation("PRICODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        private int _CodigoProveedor = 0;
        [DataMember(), DataTableColumnAssignation("PRICODPRV")]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }
        private string _Proveedor = "";
        [DataMember(), DataTableColumnAssignation("PRVNOMBRE")]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }
        private int _CodigoCCAA = 0;
        [DataMember(), DataTableColumnAssignation("PRICODCAU")]
        public int CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }
        private string _ComunidadAutonoma = "";
        [DataMember(), DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        /// <summary>
        /// EntProveedorIVARequest declares RangeValidator(0, 100) for PRIVALIVA, but this class
        /// itself stores any decimal.
        /// </summary>
        private decimal _IVA = 0;
        [DataMember(), DataTableColumnAssignation("PRIVALIVA")]
        public decimal IVA
        {
            get { return _IVA; }
            set { _IVA = value; }
        }
        /// <summary>
        /// Both validity dates default to DateTime.MinValue rather than null because DateTime is a
        /// value type. VigenciaHasta is the one not marked required in the request.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        [DataMember(), DataTableColumnAssignation("PRIVIGDES")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        private DateTime _VigenciaHasta = DateTime.MinValue;
        [DataMember(), DataTableColumnAssignation("PRIVIGHAS")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        #endregion
    }
}
