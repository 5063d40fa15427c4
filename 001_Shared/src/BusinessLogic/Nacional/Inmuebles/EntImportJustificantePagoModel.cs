/*
 * Holds one payment-proof row as a plain serializable data holder. Each private field starts at an
 * empty string, zero or false. Its public property reads and writes that field with no checks, so
 * any value, including null, is stored exactly as given. The [DataMember] properties make up the
 * data contract, and [Serializable] exposes the private fields to runtime serialization, so
 * renaming either a property or a field can change the serialized form.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntImportJustificantePagoModel
    {
        #region Fields

        /// <summary>
        /// These defaults apply only when an object is built with new. DataContractSerializer
        /// creates instances without running field initializers, so a member missing from the
        /// payload comes back null or zero instead.
        /// </summary>
        string _Referencia = "";
        string _Emisora = "";
        decimal _Importe = 0;
        string _Organismo = "";
        int _CodigoInmuebleGestionPago = 0;
        string _RutaTemporal = "";
        string _Concepto = "";
        string _MotivoError = "";       
        bool _Seleccionado = false;
        bool _Validado = false;

        #endregion

        /// <summary>
        /// The constructor body is empty. The defaults come from the field initializers, which C#
        /// runs before this body.
        /// </summary>
        public EntImportJustificantePagoModel()
        {

        }

        #region Properties
        [DataMember]
        public string Referencia
        {
            get
            {
                return _Referencia;
            }
            set
            {
                _Referencia = value;
            }
        }
        [DataMember]
        public string Emisora
        {
            get
            {
                return _Emisora;
            }
            set
            {
                _Emisora = value;
            }
        }
        /// <summary>
        /// Decimal keeps the amount exact in base ten: 0.10m plus 0.20m gives exactly 0.30m, with
        /// no binary rounding.
        /// </summary>
        [DataMember]
        public decimal Importe
        {
            get
            {
                return _Importe;
            }
            set
            {
                _Importe = value;
            }
        }
        [DataMember]
        public int CodigoInmuebleGestionPago
        {
            get
            {
                return _CodigoInmuebleGestionPago;
            }
            set
            {
                _CodigoInmuebleGestionPago = value;
            }
        }
        [DataMember]
        public string RutaTemporal
        {
            get
            {
                return _RutaTemporal;
            }
            set
            {
                _RutaTemporal = value;
            }
        }
        [DataMember]
        public string Organismo
        {
            get
            {
                return _Organismo;
            }
            set
            {
                _Organismo = value;
            }
        }
        [DataMember]
        public string Concepto
        {
            get
            {
                return _Concepto;
            }
            set
            {
                _Concepto = value;
            }
        }

        [DataMember]
        public string MotivoError
        {
            get
            {
                return _MotivoError;
            }
            set
            {
                _MotivoError = value;
            }
        }

        /// <summary>
        /// Seleccionado and Validado both default to false. Nothing here links them to MotivoError,
        /// so keeping the three consistent is left to the code that sets them.
        /// </summary>
        [DataMember]
        public bool Seleccionado
        {
            get
            {
                return _Seleccionado;
            }
            set
            {
                _Seleccionado = value;
            }
        }

        [DataMember]
        public bool Validado
        {
            get
            {
                return _Validado;
            }
            set
            {
                _Validado = value;
            }
        }
        #endregion
    }
}
