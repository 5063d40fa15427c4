using System;

namespace Shared.BusinessLogic.Nacional.Contabilidad {
    /// <summary>
    /// Bean que corresponde a la recopilación de información de las líneas de todas las facturas de un cliente
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntLineaFacturaAgrupadaModel {
        #region Constructores
        /// <summary>
        /// Plain model filled from a data table: each property names its source column through
        /// DataTableColumnAssignation, and the column names match those of
        /// EntLineaFacturaAgrupadaRequest.
        /// </summary>
        public EntLineaFacturaAgrupadaModel() { }
        #endregion

        #region Propiedades
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private int _Codigo = 0;

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACCODINT")]
        [System.Runtime.Serialization.DataMember]
        public int Codigo {
            // Defaults to 0 until a row is mapped, so 0 cannot be told apart from an unset code.
            get { return _Codigo; }
            set { this._Codigo = value; }
        }
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private string _DelegacionCabecera = "";

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACDELCAB")]
        [System.Runtime.Serialization.DataMember]
        public string DelegacionCabecera {
            // Text fields start as empty strings rather than null, so reads never return null
            // unless null is assigned.
            get { return _DelegacionCabecera; }
            set { this._DelegacionCabecera = value; }
        }
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private decimal _ImporteTotal = 0;

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACLINTOT")]
        [System.Runtime.Serialization.DataMember]
        public decimal ImporteTotal {
            // ImporteTotal, ImporteBase and ImporteIVA are stored independently; nothing here
            // keeps total equal to base plus IVA, for example 100 + 21 = 121.
            get { return _ImporteTotal; }
            set { this._ImporteTotal = value; }
        }
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private decimal _ImporteBase = 0;

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACLINBAS")]
        [System.Runtime.Serialization.DataMember]
        public decimal ImporteBase {
            get { return _ImporteBase; }
            set { this._ImporteBase = value; }
        }
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private decimal _ImporteIVA = 0;

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACLINIVA")]
        [System.Runtime.Serialization.DataMember]
        public decimal ImporteIVA {
            get { return _ImporteIVA; }
            set { this._ImporteIVA = value; }
        }
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private string _CodigoExpediente = "";

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACLINEXP")]
        [System.Runtime.Serialization.DataMember]
        public string CodigoExpediente {
            // CodigoExpediente is text here, while the balance record holds its own
            // CodigoExpediente as Int32, so values move between them only through a conversion.
            get { return _CodigoExpediente; }
            set { this._CodigoExpediente = value; }
        }
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private string _Delegacion = "";

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACLINDEL")]
        [System.Runtime.Serialization.DataMember]
        public string Delegacion {
            get { return _Delegacion; }
            set { this._Delegacion = value; }
        }
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private int _CodigoFacturaAgrupada = 0;

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACCODFAC")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoFacturaAgrupada {
            // Links the line to its grouped invoice; 0 is both the default and what an unset link
            // looks like.
            get { return _CodigoFacturaAgrupada; }
            set { this._CodigoFacturaAgrupada = value; }
        }
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private string _NumeroExpediente = "";

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACNUMEXP")]
        [System.Runtime.Serialization.DataMember]
        public string NumeroExpediente {
            get { return _NumeroExpediente; }
            set { this._NumeroExpediente = value; }
        }
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACFECFAC")]
        [System.Runtime.Serialization.DataMember]
        public DateTime Fecha {
            // DateTime.MinValue is the default and stands for no date until a row sets one.
            get { return _Fecha; }
            set { this._Fecha = value; }
        }
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private string _CuentaCliente = "";

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACCTACLI")]
        [System.Runtime.Serialization.DataMember]
        public string CuentaCliente {
            get { return _CuentaCliente; }
            set { this._CuentaCliente = value; }
        }
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private string _CuentaIngreso = "";

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACCTAING")]
        [System.Runtime.Serialization.DataMember]
        public string CuentaIngreso {
            get { return _CuentaIngreso; }
            set { this._CuentaIngreso = value; }
        }
        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        private int _Orden = 0;

        /// <summary>
        /// Campo Tabla BD
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("FACNUMORD")]
        [System.Runtime.Serialization.DataMember]
        public int Orden {
            // Orden defaults to 0, so unmapped lines all share the same position.
            get { return _Orden; }
            set { this._Orden = value; }
        }
        #endregion
    }
}
