/*
 * Describes a private document by its date and number, both kept as strings and serialized as
 * child elements named after the properties, with no date format imposed.
 */
namespace ServiceCorpme
{
    public class Datos_DGTributosId_DocumentosId_DocumentoDoc_Privados
    {

        private string fecha_DocumentoField;

        private string numero_DocumentoField;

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
