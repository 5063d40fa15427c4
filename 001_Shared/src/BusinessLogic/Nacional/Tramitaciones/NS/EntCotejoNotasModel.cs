/*
 * Carries the data of one entry being compared: amounts, identifiers, a validation flag and a
 * path, as a plain data contract with no logic. Every value is exposed through a DataMember
 * property, so DataContractSerializer includes all of them.
 */
using System;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.NS
{
    /// <summary>
    /// Only members marked DataMember take part in data-contract serialization, so the private
    /// backing fields travel through their properties.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class EntCotejoNotasModel
    {
        #region Atributos
        /// <summary>
        /// Strings start empty rather than null, so a fresh instance's text members need no null
        /// checks, although the setters accept null.
        /// </summary>
        private string _Referencia = string.Empty;
        /// <summary>
        /// new decimal() is 0, the same as decimal's default value.
        /// </summary>
        private decimal _Importe = new decimal();
        /// <summary>
        /// DateTime is a value type and cannot be null, so MinValue is the initial value until
        /// Fecha is set.
        /// </summary>
        private DateTime _Fecha=DateTime.MinValue;
        private string _Concepto = string.Empty;
        private string _Localizador = string.Empty;
        private string _NIF = string.Empty;
        private string _Factura = string.Empty;
        private decimal _IVA = new decimal();
        private decimal _IRPF = new decimal();
        /// <summary>
        /// Nothing in this class relates ImporteEstimado to Importe; any comparison between them
        /// happens in code that uses this model.
        /// </summary>
        private decimal _ImporteEstimado = new decimal();
        /// <summary>
        /// Starts false, and no member of this class changes it; only callers set it through
        /// Validado.
        /// </summary>
        private bool _Validado = false;
        private string _Ruta = string.Empty;
        #endregion

        #region Propiedades

        [System.Runtime.Serialization.DataMember]
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string Localizador
        {
            get { return _Localizador; }
            set { _Localizador = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public bool Validado
        {
            get { return _Validado; }
            set { _Validado = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string Ruta
        {
            get { return _Ruta; }
            set { _Ruta = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string Factura
        {
            get { return _Factura; }
            set { _Factura = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal IVA
        {
            get { return _IVA; }
            set { _IVA = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal IRPF
        {
            get { return _IRPF; }
            set { _IRPF = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public decimal ImporteEstimado
        {
            get { return _ImporteEstimado; }
            set { _ImporteEstimado = value; }
        }
        #endregion

    }
}
