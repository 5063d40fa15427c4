/*
 * Models minutas. Datos_REGISTROMinutas lists MinutaType entries with a Numero_Minutas count.
 * MinutaType groups identification, amounts, a document reference, a credit account and two
 * attributes. Two small types hold the identification and document parts. MinutaType also serves
 * as the Minuta payload of Aviso_Contenido, so a change here alters both messages. All data is
 * strings or references, so values are sent as set and null parts are left out.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_REGISTROMinutas
    {
        private MinutaType[] minutaField;

        private string numero_MinutasField;

        /// <summary>
        /// Each entry becomes a sibling Minuta element without a wrapper; a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Minuta")]
        public MinutaType[] Minuta
        {
            get
            {
                return this.minutaField;
            }
            set
            {
                this.minutaField = value;
            }
        }

        /// <summary>
        /// Not derived from Minuta: for two entries the caller must set "2", and any other value is
        /// written as given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_Minutas
        {
            get
            {
                return this.numero_MinutasField;
            }
            set
            {
                this.numero_MinutasField = value;
            }
        }
    }

    /// <summary>
    /// One minuta, written as Identificacion_Minuta, Importes, Identificacion_Documento and
    /// Cuenta_Abono elements, plus Clase_Minuta and NifCif_Presentante attributes.
    /// </summary>
    public class MinutaType
    {
        private Identificacion_MinutaType identificacion_MinutaField;

        private Importes_FacturaType importesField;

        private MinutaTypeIdentificacion_Documento identificacion_DocumentoField;

        private Cuenta_BancariaType cuenta_AbonoField;

        private string clase_MinutaField;

        private string nifCif_PresentanteField;

        public Identificacion_MinutaType Identificacion_Minuta
        {
            get
            {
                return this.identificacion_MinutaField;
            }
            set
            {
                this.identificacion_MinutaField = value;
            }
        }

        /// <summary>
        /// Typed as Importes_FacturaType but written under the property name Importes.
        /// </summary>
        public Importes_FacturaType Importes
        {
            get
            {
                return this.importesField;
            }
            set
            {
                this.importesField = value;
            }
        }

        public MinutaTypeIdentificacion_Documento Identificacion_Documento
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

        /// <summary>
        /// Likewise written as Cuenta_Abono, not under its type name Cuenta_BancariaType.
        /// </summary>
        public Cuenta_BancariaType Cuenta_Abono
        {
            get
            {
                return this.cuenta_AbonoField;
            }
            set
            {
                this.cuenta_AbonoField = value;
            }
        }

        /// <summary>
        /// The attributes are written on the Minuta element itself, and a null Clase_Minuta or
        /// NifCif_Presentante is left off.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Clase_Minuta
        {
            get
            {
                return this.clase_MinutaField;
            }
            set
            {
                this.clase_MinutaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NifCif_Presentante
        {
            get
            {
                return this.nifCif_PresentanteField;
            }
            set
            {
                this.nifCif_PresentanteField = value;
            }
        }
    }

    /// <summary>
    /// Identifies a minuta through six strings, Numero_Minuta, Fecha_Minuta, NIF_Emisor,
    /// Serie_Minuta, Ejercicio_Minuta and Id_Minuta, each written as a child element.
    /// </summary>
    public class Identificacion_MinutaType
    {
        private string numero_MinutaField;

        private string fecha_MinutaField;

        private string nIF_EmisorField;

        private string serie_MinutaField;

        private string ejercicio_MinutaField;

        private string id_MinutaField;

        public string Numero_Minuta
        {
            get
            {
                return this.numero_MinutaField;
            }
            set
            {
                this.numero_MinutaField = value;
            }
        }

        /// <summary>
        /// Fecha_Minuta and Ejercicio_Minuta are strings, so no date or year format is checked on
        /// the way out.
        /// </summary>
        public string Fecha_Minuta
        {
            get
            {
                return this.fecha_MinutaField;
            }
            set
            {
                this.fecha_MinutaField = value;
            }
        }

        public string NIF_Emisor
        {
            get
            {
                return this.nIF_EmisorField;
            }
            set
            {
                this.nIF_EmisorField = value;
            }
        }

        public string Serie_Minuta
        {
            get
            {
                return this.serie_MinutaField;
            }
            set
            {
                this.serie_MinutaField = value;
            }
        }

        public string Ejercicio_Minuta
        {
            get
            {
                return this.ejercicio_MinutaField;
            }
            set
            {
                this.ejercicio_MinutaField = value;
            }
        }

        public string Id_Minuta
        {
            get
            {
                return this.id_MinutaField;
            }
            set
            {
                this.id_MinutaField = value;
            }
        }
    }

    /// <summary>
    /// Holds the Identificacion_Documento part of MinutaType: Numero_Diario and Numero_Asiento as
    /// separate strings, so a value such as "0045" keeps its leading zeros.
    /// </summary>
    public class MinutaTypeIdentificacion_Documento
    {
        private string numero_DiarioField;

        private string numero_AsientoField;

        public string Numero_Diario
        {
            get
            {
                return this.numero_DiarioField;
            }
            set
            {
                this.numero_DiarioField = value;
            }
        }

        public string Numero_Asiento
        {
            get
            {
                return this.numero_AsientoField;
            }
            set
            {
                this.numero_AsientoField = value;
            }
        }
    }
}
