using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Soa.Catastro
{
    /// <summary>
    /// Información de un documento asociado a una fase de un expediente catastral
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntDocumentacionExpedienteCatastroModel
    {
        /// <summary>
        /// Código Seguro de Verificación del documento
        /// </summary>
        private string _CSV = "";

        /// <summary>
        /// String fields start as empty strings rather than null, so a freshly built document reads
        /// as "" until a value is set.
        /// </summary>
        [DataMember]
        public string CSV
        {
            get
            {
                return _CSV;
            }
            set
            {
                _CSV = value;
            }
        }

        /// <summary>
        /// Número de expediente
        /// </summary>
        private string _Numero = "";

        [DataMember]
        public string Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                _Numero = value;
            }
        }

        /// <summary>
        /// Orden del documento
        /// </summary>
        private string _Orden = "";

        /// <summary>
        /// The order is kept as text, so sorting by it is alphabetical: "10" sorts before "2".
        /// </summary>
        [DataMember]
        public string Orden
        {
            get
            {
                return _Orden;
            }
            set
            {
                _Orden = value;
            }
        }

        /// <summary>
        /// Tipo de documento
        /// </summary>
        private string _TipoDocumento = "";

        [DataMember]
        public string TipoDocumento
        {
            get
            {
                return _TipoDocumento;
            }
            set
            {
                _TipoDocumento = value;
            }
        }

        /// <summary>
        /// Indica que el expediente tiene notificaciones pendientes de enviar
        /// </summary>
        private bool _NotificacionesPendientes = false;

        /// <summary>
        /// Defaults to false, so a document built without this value reports no pending notices.
        /// </summary>
        [DataMember]
        public bool NotificacionesPendientes
        {
            get
            {
                return _NotificacionesPendientes;
            }
            set
            {
                _NotificacionesPendientes = value;
            }
        }

        /// <summary>
        /// Listado de las referencias catastrales asociadas al documento
        /// </summary>
        private List<string> _RCs = new List<string>();

        /// <summary>
        /// Starts as an empty list so callers can add to it directly; the setter still accepts
        /// null, which then replaces the list.
        /// </summary>
        [DataMember]
        public List<string> RCs
        {
            get
            {
                return _RCs;
            }
            set
            {
                _RCs = value;
            }
        }

        /// <summary>
        /// Fichero ofimático con la información del documento
        /// </summary>
        private byte[] _Fichero = null;

        /// <summary>
        /// Binary content is serialized with the rest of the contract, so a large file adds to the
        /// size of every message that carries it.
        /// </summary>
        [DataMember]
        public byte[] Fichero
        {
            get
            {
                return _Fichero;
            }
            set
            {
                _Fichero = value;
            }
        }

        /// <summary>
        /// Información sobre el acuse de notificación del documento
        /// </summary>
        private EntAcuseExpedienteCatastroModel _Acuse = null;

        /// <summary>
        /// Null when no acknowledgement has been recorded for the document.
        /// </summary>
        [DataMember]
        public EntAcuseExpedienteCatastroModel Acuse
        {
            get
            {
                return _Acuse;
            }
            set
            {
                _Acuse = value;
            }
        }
    }
}
