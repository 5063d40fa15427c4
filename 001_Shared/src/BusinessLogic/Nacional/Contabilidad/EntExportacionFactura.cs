/*
 * Holds the data of one invoice as a serializable data contract: branch, invoice and file numbers,
 * base, VAT and total amounts, VAT percentage, date, bank file, a correction reference and a
 * concept code and type. It has no logic. Each property only reads or writes its backing field, so
 * nothing here keeps the amounts consistent with one another.
 */
using System;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntExportacionFactura
        : System.Object
    {
        #region Campos de Instancia

        /// <summary>
        /// String fields start as empty strings, so a reader sees "" rather than null unless a
        /// caller assigns null.
        /// </summary>
        string _Delegacion = "";
        string _NumeroFactura = "";
        string _NumeroExpediente = "";
        /// <summary>
        /// The three amounts are independent. For example, setting ImporteBase to 100 and
        /// PorcentajeIVA to 21 still leaves ImporteIVA and ImporteTotal at 0 until they are set.
        /// </summary>
        decimal _ImporteBase = 0;
        decimal _ImporteIVA = 0;
        decimal _ImporteTotal = 0;
        /// <summary>
        /// The percentage is stored as given. This code does not fix whether 21 or 0.21 is meant.
        /// </summary>
        decimal _PorcentajeIVA = 0;
        /// <summary>
        /// DateTime is not nullable, so DateTime.MinValue stands for "no date". Callers should test
        /// for that value, not for null.
        /// </summary>
        DateTime _Fecha = DateTime.MinValue;
        string _ExpedienteBanco = "";
        string _ReferenciaFacturaCorrecion = "";
        string _CodigoConcepto = "";
        string _TipoConcepto = "";

        #endregion Campos de Instancia
        #region Propiedades

        /// <summary>
        /// Under DataContract only members marked DataMember are serialized, so a new property
        /// without this attribute is left out. Because the class is also [Serializable], binary
        /// formatters write the private fields by name, so renaming a field changes that payload.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Delegacion
        {
            get
            {
                return this._Delegacion;
            }
            set
            {
                this._Delegacion = value;
            }
        }
        [System.Runtime.Serialization.DataMember]
        public string NumeroFactura
        {
            get
            {
                return this._NumeroFactura;
            }
            set
            {
                this._NumeroFactura = value;
            }
        }
        [System.Runtime.Serialization.DataMember]
        public string NumeroExpediente
        {
            get
            {
                return this._NumeroExpediente;
            }
            set
            {
                this._NumeroExpediente = value;
            }
        }
        [System.Runtime.Serialization.DataMember]
        public decimal ImporteBase
        {
            get
            {
                return this._ImporteBase;
            }
            set
            {
                this._ImporteBase = value;
            }
        }
        [System.Runtime.Serialization.DataMember]
        public decimal ImporteIVA
        {
            get
            {
                return this._ImporteIVA;
            }
            set
            {
                this._ImporteIVA = value;
            }
        }
        [System.Runtime.Serialization.DataMember]
        public decimal ImporteTotal
        {
            get
            {
                return this._ImporteTotal;
            }
            set
            {
                this._ImporteTotal = value;
            }
        }
        [System.Runtime.Serialization.DataMember]
        public decimal PorcentajeIVA
        {
            get
            {
                return this._PorcentajeIVA;
            }
            set
            {
                this._PorcentajeIVA = value;
            }
        }
        [System.Runtime.Serialization.DataMember]
        public DateTime Fecha
        {
            get
            {
                return this._Fecha;
            }
            set
            {
                this._Fecha = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string ExpedienteBanco
        {
            get
            {
                return this._ExpedienteBanco;
            }
            set
            {
                this._ExpedienteBanco = value;
            }
        }
        /// <summary>
        /// Nothing here links this reference to NumeroFactura or checks its format.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ReferenciaFacturaCorrecion
        {
            get
            {
                return this._ReferenciaFacturaCorrecion;
            }
            set
            {
                this._ReferenciaFacturaCorrecion = value;
            }
        }
        [System.Runtime.Serialization.DataMember]
        public string CodigoConcepto
        {
            get
            {
                return this._CodigoConcepto;
            }
            set
            {
                this._CodigoConcepto = value;
            }
        }
        [System.Runtime.Serialization.DataMember]
        public string TipoConcepto
        {
            get
            {
                return this._TipoConcepto;
            }
            set
            {
                this._TipoConcepto = value;
            }
        }

        #endregion Propiedades
    }
}
