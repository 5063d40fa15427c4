/*
 * Carries one row of variable sale amounts per source service group as plain typed values instead
 * of Field objects. Each property's DataTableColumnAssignation repeats the SIV column name that
 * EntGrupoServicioImporteVariableRequest gives its matching Field, so a renamed column has to
 * change in both classes. Every backing field starts at zero, so a property that is never assigned
 * reads as 0.
 */
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared;
    using Shared.Tipos;
    using System;
    using System.Runtime.Serialization;
    
    [DataContract, Serializable]
    public class EntGrupoServicioImporteVariableModel
    {
        #region Campos internos
        private int _Codigo = 0;
        private int _CodigoGrupoServicioProcedencia = 0;
        /// <summary>
        /// Decimal rather than int, matching the DbType.Decimal the request declares for SIVANYOCR,
        /// so a fractional number of years fits.
        /// </summary>
        private decimal _AñoEnCartera = 0;
        private decimal _ImporteVentaFinanciada = 0;
        private decimal _ImporteVentaNoFinanciada = 0;
        #endregion

        #region Constructor
        public EntGrupoServicioImporteVariableModel()
	    {
	    }
        #endregion

        #region Campos
        [DataMember]
        [DataTableColumnAssignation("SIVCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SIVCODGSP")]
        public int CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SIVANYOCR")]
        public decimal AñoEnCartera
        {
            get { return _AñoEnCartera; }
            set { _AñoEnCartera = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SIVIMPVFI")]
        public decimal ImporteVentaFinanciada
        {
            get { return _ImporteVentaFinanciada; }
            set { _ImporteVentaFinanciada = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SIVIMPVNF")]
        public decimal ImporteVentaNoFinanciada
        {
            get { return _ImporteVentaNoFinanciada; }
            set { _ImporteVentaNoFinanciada = value; }
        }
        #endregion
    }
}
