/*
 * Holds the Doc_Administrativos choice of Id_Documento: Codigo_Admin, Nombre_Admin,
 * Fecha_Documento and Numero_Documento, each written as a child element under its property name,
 * with null values left out.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_DGTributosId_DocumentosId_DocumentoDoc_Administrativos
    {

        private string codigo_AdminField;

        private string nombre_AdminField;

        private string fecha_DocumentoField;

        private string numero_DocumentoField;

        public string Codigo_Admin
        {
            get
            {
                return this.codigo_AdminField;
            }
            set
            {
                this.codigo_AdminField = value;
            }
        }

        public string Nombre_Admin
        {
            get
            {
                return this.nombre_AdminField;
            }
            set
            {
                this.nombre_AdminField = value;
            }
        }

        /// <summary>
        /// Fecha_Documento is a plain string, so the serializer neither parses nor reformats a
        /// date; the text the caller sets is written verbatim.
        /// </summary>
        public string Fecha_Documento
        {
            get
            {
                return this.fecha_DocumentoField;
            }
            set
            {
                this.fecha_DocumentoField = value;
            }
        }

        /// <summary>
        /// Numero_Documento is also text, so a value such as "007" keeps its leading zeros.
        /// </summary>
        public string Numero_Documento
        {
            get
            {
                return this.numero_DocumentoField;
            }
            set
            {
                this.numero_DocumentoField = value;
            }
        }
    }

}
