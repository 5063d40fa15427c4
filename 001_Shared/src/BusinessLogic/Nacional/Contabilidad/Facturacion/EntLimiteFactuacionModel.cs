/*
 * Holds one row of LIF columns as plain typed values, plus the company name (EMPNOMBRE) and
 * procedencia name (PRONOMBRE). Each property is matched to its source column by the name in its
 * DataTableColumnAssignation. The column names are the same ones EntLimiteFactuacionRequest
 * declares, and its joins are what bring in the two name columns.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Facturacion
{
    [DataContract()]
    [Serializable()]
    public class EntLimiteFactuacionModel
    {
        #region Constructor
        /// <summary>
        /// Does nothing; the field initializers supply the defaults of 0 for numbers and empty
        /// strings for names. DataContractSerializer runs neither constructors nor field
        /// initializers when deserializing, so a string member missing from the payload comes back
        /// null rather than empty.
        /// </summary>
        public EntLimiteFactuacionModel()
        {

        }
        #endregion

        #region Atributos
        /// <summary>
        /// Held as long, while EntLimiteFactuacionRequest declares the same LIFCODIGO column as
        /// Int32, so every Int32 value fits.
        /// </summary>
        private long _Codigo = 0;
        [DataMember(), DataTableColumnAssignation("LIFCODIGO")]
        public long Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }

        #region CodigoEmpresa
        private long _CodigoEmpresa = 0;
        [DataMember(), DataTableColumnAssignation("LIFCODEMP")]
        public long CodigoEmpresa
        {
            get
            {
                return this._CodigoEmpresa;
            }
            set
            {
                this._CodigoEmpresa = value;
            }
        }
        #endregion
        #region Empresa

        private string _Empresa = "";
        [DataMember(), DataTableColumnAssignation("EMPNOMBRE")]
        public string Empresa
        {
            get
            {
                return this._Empresa;
            }
            set
            {
                this._Empresa = value;
            }
        }
        #endregion
        #region CodigoProcedencia

        private long _CodigoProcedencia = 0;
        [DataMember(), DataTableColumnAssignation("LIFCODPRO")]
        public long CodigoProcedencia
        {
            get
            {
                return this._CodigoProcedencia;
            }
            set
            {
                this._CodigoProcedencia = value;
            }
        }
        #endregion
        #region Procedencia

        private string _Procedencia = "";
        [DataMember(), DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get
            {
                return this._Procedencia;
            }
            set
            {
                this._Procedencia = value;
            }
        }
        #endregion
        #region Mes

        /// <summary>
        /// Month number from LIFNUMMES. The request passes typeof(TipoMes) for this column, but
        /// here it is a bare long with no range check, and 0 is the unset default.
        /// </summary>
        private long _Mes = 0;
        [DataMember(), DataTableColumnAssignation("LIFNUMMES")]
        public long Mes
        {
            get
            {
                return this._Mes;
            }
            set
            {
                this._Mes = value;
            }
        }
        #endregion
        #region DiaMaximo

        /// <summary>
        /// Day value from LIFMAXDIA. Nothing in this class bounds it or checks it against Mes.
        /// </summary>
        private long _DiaMaximo = 0;
        [DataMember(), DataTableColumnAssignation("LIFMAXDIA")]
        public long DiaMaximo
        {
            get
            {
                return this._DiaMaximo;
            }
            set
            {
                this._DiaMaximo = value;
            }
        }

        #endregion
        #endregion
    }
}
