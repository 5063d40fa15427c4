/*
 * Maps the root element Datos_DGTributos: Id_Documentos and Autoliquidaciones children, plus
 * Version, Enviar_Documento and Enviar_Carta_Pago attributes. The constructor seeds both Enviar_
 * attributes with the values named in their DefaultValue attributes.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System;

namespace ServiceCorpme
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Datos_DGTributos
    {
        /// <summary>
        /// XmlSerializer skips an attribute whose value equals its DefaultValue, and on reading it
        /// leaves a missing attribute untouched. Starting both at S means an unchanged object
        /// writes neither attribute, and a parsed object that lacks them still holds S.
        /// </summary>
        public Datos_DGTributos()
        {
            this.Enviar_Documento = Datos_DGTributosEnviar_Documento.S;
            // Assigns the field directly. The setter only stores the value, so the effect is the
            // same as going through the property.
            this.enviar_Carta_PagoField = "S";
        }

        private Datos_DGTributosId_Documentos id_DocumentosField;

        private Datos_DGTributosAutoliquidaciones autoliquidacionesField;

        private string versionField;

        private Datos_DGTributosEnviar_Documento enviar_DocumentoField;

        private string enviar_Carta_PagoField;

        public Datos_DGTributosId_Documentos Id_Documentos
        {
            get
            {
                return this.id_DocumentosField;
            }
            set
            {
                this.id_DocumentosField = value;
            }
        }

        public Datos_DGTributosAutoliquidaciones Autoliquidaciones
        {
            get
            {
                return this.autoliquidacionesField;
            }
            set
            {
                this.autoliquidacionesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute(Datos_DGTributosEnviar_Documento.S)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Datos_DGTributosEnviar_Documento Enviar_Documento
        {
            get
            {
                return this.enviar_DocumentoField;
            }
            set
            {
                this.enviar_DocumentoField = value;
            }
        }

        /// <summary>
        /// Any string other than "S" is written, including an empty one; null is left out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("S")]
        public string Enviar_Carta_Pago
        {
            get
            {
                return this.enviar_Carta_PagoField;
            }
            set
            {
                this.enviar_Carta_PagoField = value;
            }
        }
    }
}
