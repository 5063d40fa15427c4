/*
 * Holds the Envio_Tramite content of Datos_CIRCE: one Identificacion element of type
 * Identificacion_Tramite_CIRCEType, left out when null.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_CIRCEEnvio_Tramite
    {
        private Identificacion_Tramite_CIRCEType identificacionField;

        public Identificacion_Tramite_CIRCEType Identificacion
        {
            get
            {
                return this.identificacionField;
            }
            set
            {
                this.identificacionField = value;
            }
        }
    }

}
