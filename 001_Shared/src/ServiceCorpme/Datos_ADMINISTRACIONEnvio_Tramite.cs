/*
 * Holds the content of the Envio_Tramite element under Datos_ADMINISTRACION as five child
 * elements: Identificacion_Ordenante, Identificacion_Documento, Datos_Facturacion, Presentante and
 * the Objetos choice. None of the properties carries a serialization attribute, so each element
 * takes its property name and a null property is left out. Nothing here checks which of them are
 * present; callers fill the ones the message needs.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_ADMINISTRACIONEnvio_Tramite
    {

        private Datos_ADMINISTRACIONEnvio_TramiteIdentificacion_Ordenante identificacion_OrdenanteField;

        private Identificacion_DocumentoType identificacion_DocumentoField;

        private Datos_FacturacionType datos_FacturacionField;

        private Identificacion_PresentanteType presentanteField;

        private Datos_ADMINISTRACIONEnvio_TramiteObjetos objetosField;

        /// <summary>
        /// Typed as the empty subclass Datos_ADMINISTRACIONEnvio_TramiteIdentificacion_Ordenante,
        /// so it serializes with the members inherited from Identificacion_OrdenanteType.
        /// </summary>
        public Datos_ADMINISTRACIONEnvio_TramiteIdentificacion_Ordenante Identificacion_Ordenante
        {
            get
            {
                return this.identificacion_OrdenanteField;
            }
            set
            {
                this.identificacion_OrdenanteField = value;
            }
        }

        public Identificacion_DocumentoType Identificacion_Documento
        {
            get
            {
                return this.identificacion_DocumentoField;
            }
            set
            {
                this.identificacion_DocumentoField = value;
            }
        }

        public Datos_FacturacionType Datos_Facturacion
        {
            get
            {
                return this.datos_FacturacionField;
            }
            set
            {
                this.datos_FacturacionField = value;
            }
        }

        /// <summary>
        /// The element is named Presentante after the property, not after its type
        /// Identificacion_PresentanteType.
        /// </summary>
        public Identificacion_PresentanteType Presentante
        {
            get
            {
                return this.presentanteField;
            }
            set
            {
                this.presentanteField = value;
            }
        }

        public Datos_ADMINISTRACIONEnvio_TramiteObjetos Objetos
        {
            get
            {
                return this.objetosField;
            }
            set
            {
                this.objetosField = value;
            }
        }
    }

}
