/*
 * Wraps a list of SolicitudNotaSimple entries as one data contract. The list starts empty rather
 * than null, but the setter accepts any value, including null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.NS.Lanrario
{
    [DataContract]
    public class SolicitudNotas
    {
        private List<SolicitudNotaSimple> _solicitudes = new List<SolicitudNotaSimple>();

        [DataMember]
        public List<SolicitudNotaSimple> Solicitudes
        {
            get { return _solicitudes; }
            set { _solicitudes = value; }
        }

        public SolicitudNotas()
        {
        }
    }
}
