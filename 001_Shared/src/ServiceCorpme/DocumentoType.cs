/*
 * Describes one document: its electronic signature block, its list of files and three string
 * descriptors. Only WCF MessageBodyMember metadata is declared. XmlSerializer therefore maps each
 * property to a child element named after it, in declaration order, and leaves out members that
 * are null.
 */
using System.ServiceModel;

namespace ServiceCorpme
{
    public class DocumentoType
    {

        private DocumentoTypeFirma_Electronica firma_ElectronicaField;

        private DocumentoTypeFicheros ficherosField;

        private string tipo_DocumentoField;

        private string descripcionField;

        private string tipo_FormatoField;

        /// <summary>
        /// Namespace = "" on each member leaves these body parts unqualified on the WCF side.
        /// </summary>
        [MessageBodyMember(Namespace = "")]
        public DocumentoTypeFirma_Electronica Firma_Electronica
        {
            get
            {
                return this.firma_ElectronicaField;
            }
            set
            {
                this.firma_ElectronicaField = value;
            }
        }

        [MessageBodyMember(Namespace = "")]
        public DocumentoTypeFicheros Ficheros
        {
            get
            {
                return this.ficherosField;
            }
            set
            {
                this.ficherosField = value;
            }
        }

        [MessageBodyMember(Namespace = "")]
        public string Tipo_Documento
        {
            get
            {
                return this.tipo_DocumentoField;
            }
            set
            {
                this.tipo_DocumentoField = value;
            }
        }

        [MessageBodyMember(Namespace = "")]
        public string Descripcion
        {
            get
            {
                return this.descripcionField;
            }
            set
            {
                this.descripcionField = value;
            }
        }

        /// <summary>
        /// This Tipo_Formato is a free string, unlike FicheroType's Tipo_Formato, which is typed as
        /// FicheroTypeTipo_Formato. Nothing here keeps the two consistent.
        /// </summary>
        [MessageBodyMember(Namespace = "")]
        public string Tipo_Formato
        {
            get
            {
                return this.tipo_FormatoField;
            }
            set
            {
                this.tipo_FormatoField = value;
            }
        }
    }
}
