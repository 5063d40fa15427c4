using System;

namespace Shared.BusinessLogic.Informes
{
    /// <summary>
    /// Clase EntAsistenciaFirmasFilter.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class EntAsistenciaFirmasFilter
    {
        /// <summary>
        /// Código de expediente.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int? CodigoExpediente { get; set; } = null;
    }
}
