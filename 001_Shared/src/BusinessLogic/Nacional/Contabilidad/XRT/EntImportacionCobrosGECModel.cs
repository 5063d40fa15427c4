/*
 * Carries one row of an imported collections record: account, operation date, description, file
 * number and amount, plus a Validado flag and an Aviso text. Unlike the accounting models beside
 * it, its properties carry no column-mapping attributes.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    [DataContract]
    public class EntImportacionCobrosGECModel
    {

        private string _Cuenta = "";
        private DateTime _FechaOperacion = DateTime.MinValue;
        private string _Descripcion = "";
        private string _NumeroExpediente = "";
        private decimal _Importe = 0;
        /// <summary>
        /// Validado starts false, so a row counts as not validated until something sets it.
        /// </summary>
        private bool _Validado = false;
        /// <summary>
        /// Aviso starts as "" on construction. Through DataContractSerializer it comes back as null
        /// if absent from the payload.
        /// </summary>
        private string _Aviso = "";


        /// <summary>
        /// The explicit parameterless constructor lets callers use new with no arguments;
        /// DataContractSerializer does not call it when deserializing.
        /// </summary>
        public EntImportacionCobrosGECModel()
        { }

        [DataMember]
        public string Cuenta
        {
            set
            {
                _Cuenta = value;
            }
            get
            {
                return _Cuenta;
            }
        }

        [DataMember]
        public DateTime FechaOperacion
        {
            set
            {
                _FechaOperacion = value;
            }
            get
            {
                return _FechaOperacion;
            }
        }

        [DataMember]
        public string Descripcion
        {
            set
            {
                _Descripcion = value;
            }
            get
            {
                return _Descripcion;
            }
        }

        [DataMember]
        public string NumeroExpediente
        {
            set
            {
                _NumeroExpediente = value;
            }
            get
            {
                return _NumeroExpediente;
            }
        }

        /// <summary>
        /// A decimal amount starting at 0. Nothing here checks its sign or scale.
        /// </summary>
        [DataMember]
        public decimal Importe
        {
            set
            {
                _Importe = value;
            }
            get
            {
                return _Importe;
            }
        }

        [DataMember]
        public bool Validado
        {
            set
            {
                _Validado = value;
            }
            get
            {
                return _Validado;
            }
        }

        [DataMember]
        public string Aviso
        {
            set
            {
                _Aviso = value;
            }
            get
            {
                return _Aviso;
            }
        }
    }
}
