/*
 * Describes a list of companies tied to a mercantile entry number, as data classes for
 * XmlSerializer. Datos_CGNSociedades holds the entry (its Tipo and a Libro/Anyo/Numero number),
 * one repeated Sociedad element per company and a Numero_Sociedades attribute. SociedadType gives
 * each company's name, CIF and registry sheet data as text.
 */
namespace ServiceCorpme {
    public class Datos_CGNSociedades {
        private Datos_CGNSociedadesEntrada entradaField;
        
        private SociedadType[] sociedadField;
        
        private string numero_SociedadesField;

        public Datos_CGNSociedadesEntrada Entrada {
            get {
                return this.entradaField;
            }
            set {
                this.entradaField = value;
            }
        }
        
        /// <summary>
        /// There is no wrapper element, so each entry is written as its own Sociedad child directly
        /// under the parent. A null or empty array writes no Sociedad elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Sociedad")]
        public SociedadType[] Sociedad {
            get {
                return this.sociedadField;
            }
            set {
                this.sociedadField = value;
            }
        }
        
        /// <summary>
        /// Written as an attribute rather than an element, and not derived from the Sociedad array.
        /// With three companies the caller must set it to "3" itself, because nothing keeps the two
        /// values in step.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_Sociedades {
            get {
                return this.numero_SociedadesField;
            }
            set {
                this.numero_SociedadesField = value;
            }
        }
    }
    

    public class Datos_CGNSociedadesEntrada {
        
        private Datos_CGNSociedadesEntradaTipo tipoField;
        
        private Numero_Entrada_MercantilType numEntradaMercantilField;
        
        public Datos_CGNSociedadesEntradaTipo Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public Numero_Entrada_MercantilType NumEntradaMercantil {
            get {
                return this.numEntradaMercantilField;
            }
            set {
                this.numEntradaMercantilField = value;
            }
        }
    }

    /// <summary>
    /// Three text parts identifying the entry: Libro, Anyo and Numero. None of them is parsed or
    /// range-checked.
    /// </summary>
    public class Numero_Entrada_MercantilType {
        
        private string libroField;
        
        private string anyoField;
        
        private string numeroField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Libro {
            get {
                return this.libroField;
            }
            set {
                this.libroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Anyo {
            get {
                return this.anyoField;
            }
            set {
                this.anyoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
    }

    /// <summary>
    /// Company data kept entirely as strings, so values such as Hoja or Hoja_Bis are sent exactly
    /// as set, with any leading zeros kept.
    /// </summary>
    public class SociedadType {
        
        private string denominacion_SocialField;
        
        private string cIFField;
        
        private string seccionField;
        
        private string hojaField;
        
        private string hoja_BisField;
        
        private string iUSField;
        
        public string Denominacion_Social {
            get {
                return this.denominacion_SocialField;
            }
            set {
                this.denominacion_SocialField = value;
            }
        }
        
        public string CIF {
            get {
                return this.cIFField;
            }
            set {
                this.cIFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Seccion {
            get {
                return this.seccionField;
            }
            set {
                this.seccionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Hoja {
            get {
                return this.hojaField;
            }
            set {
                this.hojaField = value;
            }
        }
        
        public string Hoja_Bis {
            get {
                return this.hoja_BisField;
            }
            set {
                this.hoja_BisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IUS {
            get {
                return this.iUSField;
            }
            set {
                this.iUSField = value;
            }
        }
    }
}
