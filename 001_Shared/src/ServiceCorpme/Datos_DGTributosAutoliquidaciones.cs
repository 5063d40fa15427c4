/*
 * Groups Autoliquidacion entries under one Id_Expediente. Id_Expediente becomes a child element,
 * each Autoliquidacion item a repeated sibling element, and Numero_Autoliquidaciones an attribute
 * of the enclosing element.
 */
namespace ServiceCorpme
{
    public class Datos_DGTributosAutoliquidaciones
    {

        private string id_ExpedienteField;

        private Datos_DGTributosAutoliquidacionesAutoliquidacion[] autoliquidacionField;

        private string numero_AutoliquidacionesField;

        public string Id_Expediente
        {
            get
            {
                return this.id_ExpedienteField;
            }
            set
            {
                this.id_ExpedienteField = value;
            }
        }

        /// <summary>
        /// The array is flattened: items appear as sibling Autoliquidacion elements with no
        /// wrapper, and a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Autoliquidacion")]
        public Datos_DGTributosAutoliquidacionesAutoliquidacion[] Autoliquidacion
        {
            get
            {
                return this.autoliquidacionField;
            }
            set
            {
                this.autoliquidacionField = value;
            }
        }

        /// <summary>
        /// The count is stored as separate text, and nothing keeps it equal to the length of the
        /// Autoliquidacion array.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_Autoliquidaciones
        {
            get
            {
                return this.numero_AutoliquidacionesField;
            }
            set
            {
                this.numero_AutoliquidacionesField = value;
            }
        }
    }
}
