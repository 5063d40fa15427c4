/*
 * Declares the query fields for the DGTINMSIV table of variable sale amounts per source service
 * group, with one Field per column giving its DbType and label. Unlike
 * EntGestionRelacionadaRequest, the constructor adds no relation, so every field here belongs to
 * DGTINMSIV alone. The key is the only field without validators, and the other four are each
 * marked both required and numeric.
 */
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared;
    using Shared.Tipos;
    using System;
    using System.Data;
    using System.Runtime.Serialization;

    [DataContract, Serializable]
    public class EntGrupoServicioImporteVariableRequest : GenericModel
    {
        #region Campos Internos
        /// <summary>
        /// The key is the only field here that passes six flags, with the first four true. The
        /// non-key fields below end their flag list with true, where the non-key fields of
        /// EntGestionRelacionadaRequest end with false.
        /// </summary>
        private Field _Codigo = new Field("SIVCODIGO", DbType.Int32, TipoTablaBD.DGTINMSIV, "Código", true, true, true, true, false, false);
        private Field _CodigoGrupoServicioProcedencia = new Field("SIVCODGSP", DbType.Int32, TipoTablaBD.DGTINMSIV, "Código Grupo Servicio Procedencia", false, false, false, true);
        /// <summary>
        /// A decimal column even though the label speaks of years, and
        /// EntGrupoServicioImporteVariableModel also keeps it as decimal.
        /// </summary>
        private Field _AñoEnCartera = new Field("SIVANYOCR", DbType.Decimal, TipoTablaBD.DGTINMSIV, "Años en cartera", false, false, false, true);
        private Field _ImporteVentaFinanciada = new Field("SIVIMPVFI", DbType.Decimal, TipoTablaBD.DGTINMSIV, "Importe Venta Financiada", false, false, false, true);
        private Field _ImporteVentaNoFinanciada = new Field("SIVIMPVNF", DbType.Decimal, TipoTablaBD.DGTINMSIV, "Importe Venta No Financiada", false, false, false, true);
        #endregion

        #region Constructor
        /// <summary>
        /// Left empty because there are no joins to register, so the field initializers above are
        /// the whole setup.
        /// </summary>
        public EntGrupoServicioImporteVariableRequest()
	    {
	    }
        #endregion

        #region Campos
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [RequiredFieldValidator, IsNumericValidator]
        public Field CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [DataMember]
        [RequiredFieldValidator, IsNumericValidator]
        public Field AñoEnCartera
        {
            get { return _AñoEnCartera; }
            set { _AñoEnCartera = value; }
        }

        [DataMember]
        [RequiredFieldValidator, IsNumericValidator]
        public Field ImporteVentaFinanciada
        {
            get { return _ImporteVentaFinanciada; }
            set { _ImporteVentaFinanciada = value; }
        }

        [DataMember]
        [RequiredFieldValidator, IsNumericValidator]
        public Field ImporteVentaNoFinanciada
        {
            get { return _ImporteVentaNoFinanciada; }
            set { _ImporteVentaNoFinanciada = value; }
        }
        #endregion
    }
}
