using System;
using System.Data;

using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Contabilidad {
    /// <summary>
    /// Bean que corresponde a la tabla de la base de datos DGTFACLIN
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntLineaFacturaAgrupadaRequest : Generic.ModeledBusiness.GenericModel {
        #region Constructores
        /// <summary>
        /// Request counterpart of EntLineaFacturaAgrupadaModel, with one Field per DGTFACLIN column
        /// holding metadata and validation.
        /// </summary>
        public EntLineaFacturaAgrupadaRequest() : base() { }
        #endregion

        #region Propiedades
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _Codigo = new Generic.ModeledBusiness.Field("FACCODINT", DbType.Int32, TipoTablaBD.DGTFACLIN, "Código", false, true, true, true); //Not Null, Primary Key


        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [DataMember]
        public Generic.ModeledBusiness.Field Codigo {
            // Unlike the balance record, the Field for Codigo here is built with false as its
            // first flag, and no validator is declared on the property.
            get { return _Codigo; }
            set { this._Codigo = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _DelegacionCabecera = new Generic.ModeledBusiness.Field("FACDELCAB", DbType.String, TipoTablaBD.DGTFACLIN, "Delegación Cabecera", false, true, false, true); //Not Null

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.StringLengthValidator(3)]
        [Generic.ModeledBusiness.IsBranchProperty]
        [DataMember]
        public Generic.ModeledBusiness.Field DelegacionCabecera {
            // DelegacionCabecera is required, limited to 3 characters and marked IsBranchProperty,
            // the only property in these files with that attribute.
            get { return _DelegacionCabecera; }
            set { this._DelegacionCabecera = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _ImporteTotal = new Generic.ModeledBusiness.Field("FACLINTOT", DbType.Decimal, TipoTablaBD.DGTFACLIN, "Importe Total");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Generic.ModeledBusiness.Field ImporteTotal {
            // The three amounts are validated as numeric, each on its own, with no check that they
            // add up.
            get { return _ImporteTotal; }
            set { this._ImporteTotal = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _ImporteBase = new Generic.ModeledBusiness.Field("FACLINBAS", DbType.Decimal, TipoTablaBD.DGTFACLIN, "Importe Base");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Generic.ModeledBusiness.Field ImporteBase {
            get { return _ImporteBase; }
            set { this._ImporteBase = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _ImporteIVA = new Generic.ModeledBusiness.Field("FACLINIVA", DbType.Decimal, TipoTablaBD.DGTFACLIN, "Importe IVA");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Generic.ModeledBusiness.Field ImporteIVA {
            get { return _ImporteIVA; }
            set { this._ImporteIVA = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoExpediente = new Generic.ModeledBusiness.Field("FACLINEXP", DbType.String, TipoTablaBD.DGTFACLIN, "Código Expediente");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.StringLengthValidator(50)]
        [DataMember]
        public Generic.ModeledBusiness.Field CodigoExpediente {
            // File code and file number both allow 50 characters on a line, while the balance
            // record caps the file number at 20.
            get { return _CodigoExpediente; }
            set { this._CodigoExpediente = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _Delegacion = new Generic.ModeledBusiness.Field("FACLINDEL", DbType.String, TipoTablaBD.DGTFACLIN, "Delegación");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.StringLengthValidator(3)]
        [DataMember]
        public Generic.ModeledBusiness.Field Delegacion {
            // The line office is optional and limited to 3 characters, the same length as the
            // header office.
            get { return _Delegacion; }
            set { this._Delegacion = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoFacturaAgrupada = new Generic.ModeledBusiness.Field("FACCODFAC", DbType.Int32, TipoTablaBD.DGTFACLIN, "Código Factura Agrupada");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Generic.ModeledBusiness.Field CodigoFacturaAgrupada {
            get { return _CodigoFacturaAgrupada; }
            set { this._CodigoFacturaAgrupada = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _NumeroExpediente = new Generic.ModeledBusiness.Field("FACNUMEXP", DbType.String, TipoTablaBD.DGTFACLIN, "Número Expediente");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.StringLengthValidator(50)]
        [DataMember]
        public Generic.ModeledBusiness.Field NumeroExpediente {
            get { return _NumeroExpediente; }
            set { this._NumeroExpediente = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _Fecha = new Generic.ModeledBusiness.Field("FACFECFAC", DbType.DateTime, TipoTablaBD.DGTFACLIN, "Fecha");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.DateFormatValidator]
        [DataMember]
        public Generic.ModeledBusiness.Field Fecha {
            // Fecha is DateTime, not Date as in the balance record, and is checked with
            // DateFormatValidator rather than being required.
            get { return _Fecha; }
            set { this._Fecha = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _CuentaCliente = new Generic.ModeledBusiness.Field("FACCTACLI", DbType.String, TipoTablaBD.DGTFACLIN, "Cuenta Cliente");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.StringLengthValidator(10)]
        [DataMember]
        public Generic.ModeledBusiness.Field CuentaCliente {
            // Both account fields are capped at 10 characters.
            get { return _CuentaCliente; }
            set { this._CuentaCliente = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _CuentaIngreso = new Generic.ModeledBusiness.Field("FACCTAING", DbType.String, TipoTablaBD.DGTFACLIN, "Cuenta Ingreso");

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.StringLengthValidator(10)]
        [DataMember]
        public Generic.ModeledBusiness.Field CuentaIngreso {
            get { return _CuentaIngreso; }
            set { this._CuentaIngreso = value; }
        }
        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        private Generic.ModeledBusiness.Field _Orden = new Generic.ModeledBusiness.Field("FACNUMORD", DbType.Int32, TipoTablaBD.DGTFACLIN, "Orden", false, false, false, false, false, false);

        /// <summary>
        /// Campo de la Base de Datos
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Generic.ModeledBusiness.Field Orden {
            // Orden is the only Field built with ten arguments, setting the extra flags to false
            // as well; the property itself is only validated as numeric.
            get { return _Orden; }
            set { this._Orden = value; }
        }
        #endregion
    }
}
