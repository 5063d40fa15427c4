/*
 * Carries the outcome of one A9 export as seven strings: expediente and protocol numbers, registry
 * and Informe 600 codes, export type, result text and a platform expediente number. Unlike the
 * download model, it has no column-mapping attributes. It is marked DataContract only, without
 * Serializable, so it is serialized only through DataContract, and values reach it only through
 * its setters or deserialization.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones.A9
{
    using System.Runtime.Serialization;

    [DataContract]
    public class EntResultadoExportacionA9Model
    {
        /// <summary>
        /// Every field starts as an empty string, so an unset value serializes as "" rather than
        /// null.
        /// </summary>
        private string _NumeroExpediente = "";
        private string _NumeroProtocolo = "";
        private string _CodigoRegistro = "";
        private string _TipoExportacion = "";
        /// <summary>
        /// Free text: no set of allowed values is enforced here, so the code that writes and reads
        /// it must agree on what it holds.
        /// </summary>
        private string _Resultado = "";
        private string _NumeroExpedientePlataforma = "";
        private string _CodigoInforme600 = "";

        [DataMember]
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

        [DataMember]
        public string NumeroProtocolo
        {
            get
            {
                return this._NumeroProtocolo;
            }
            set
            {
                this._NumeroProtocolo = value;
            }
        }

        [DataMember]
        public string CodigoRegistro
        {
            get
            {
                return this._CodigoRegistro;
            }
            set
            {
                this._CodigoRegistro = value;
            }
        }

        [DataMember]
        public string TipoExportacion
        {
            get
            {
                return this._TipoExportacion;
            }
            set
            {
                this._TipoExportacion = value;
            }
        }

        [DataMember]
        public string Resultado
        {
            get
            {
                return this._Resultado;
            }
            set
            {
                this._Resultado = value;
            }
        }

        [DataMember]
        public string NumeroExpedientePlataforma
        {
            get
            {
                return this._NumeroExpedientePlataforma;
            }
            set
            {
                this._NumeroExpedientePlataforma = value;
            }
        }

        [DataMember]
        public string CodigoInforme600
        {
            get
            {
                return this._CodigoInforme600;
            }
            set
            {
                this._CodigoInforme600 = value;
            }
        }
    }
}
