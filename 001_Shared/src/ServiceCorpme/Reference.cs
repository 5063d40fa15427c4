/*
 * Plain data classes that the standard XmlSerializer maps to and from XML messages under a
 * Datos_REGISTRO root. The root holds optional notarial identification, invoice, inter-registry
 * and minute sections, and each section nests further classes down to addresses, payers, cards and
 * bank accounts. Every class is only private fields behind public get/set properties with no
 * logic, so all behaviour comes from the serialization attributes. Unannotated properties become
 * child elements, XmlAttribute properties become attributes, and XmlIgnore hides a property.
 * Element attributes that carry a type map a choice of elements onto one object property. Callers
 * build the object graph and serialize it, or deserialize incoming XML into it; nothing here
 * validates or derives values.
 */
namespace ServiceCorpme {
    
    
    /// <remarks/>
    public class Identificacion_Documento_PrivadoTypeEntrada {
        
        /// <summary>
        /// Tipo carries no serialization attribute, so it is written as a child element named Tipo,
        /// the same way as the five identification members that follow.
        /// </summary>
        private Identificacion_Documento_PrivadoTypeEntradaTipo tipoField;
        
        /// <summary>
        /// Identificacion_Documento_NotarialType is a class defined below, so this member is left
        /// out of the XML while null; its four values are written as child elements of this
        /// element.
        /// </summary>
        private Identificacion_Documento_NotarialType identificacion_Documento_NotarialField;
        
        /// <summary>
        /// The four Numero_Entrada_* members and the notarial identification are separate
        /// properties rather than one choice, so setting one never clears another and nothing here
        /// limits how many are filled at once.
        /// </summary>
        private Numero_Entrada_Bienes_MueblesType numEntradaBienesMueblesField;
        
        private Numero_Entrada_LiquidadoraType numEntradaLiquidadoraField;
        
        private Numero_Entrada_MercantilType numEntradaMercantilField;
        
        private Numero_Entrada_PropiedadType numEntradaPropiedadField;
        
        /// <remarks/>
        public Identificacion_Documento_PrivadoTypeEntradaTipo Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }

        /// <summary>
        /// The explicit element name equals the property name, so this attribute produces the same
        /// XML as leaving the property unannotated. Changing the string renames the element in the
        /// XML without affecting C# callers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Identificacion_Documento_Notarial")]
        public Identificacion_Documento_NotarialType Identificacion_Documento_Notarial { get => identificacion_Documento_NotarialField; set => identificacion_Documento_NotarialField = value; }

        /// <summary>
        /// The same holds for the remaining three annotations: each names the element after its own
        /// property, and each property is written only when it has a value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NumEntradaBienesMuebles")]
        public Numero_Entrada_Bienes_MueblesType NumEntradaBienesMuebles { get => numEntradaBienesMueblesField; set => numEntradaBienesMueblesField = value; }

        [System.Xml.Serialization.XmlElementAttribute("NumEntradaLiquidadora")]
        public Numero_Entrada_LiquidadoraType NumEntradaLiquidadora { get => numEntradaLiquidadoraField; set => numEntradaLiquidadoraField = value; }

        [System.Xml.Serialization.XmlElementAttribute("NumEntradaMercantil")]
        public Numero_Entrada_MercantilType NumEntradaMercantil { get => numEntradaMercantilField; set => numEntradaMercantilField = value; }

        [System.Xml.Serialization.XmlElementAttribute("NumEntradaPropiedad")]
        public Numero_Entrada_PropiedadType NumEntradaPropiedad { get => numEntradaPropiedadField; set => numEntradaPropiedadField = value; }
    }
    
    /// <remarks/>
    public class Identificacion_Documento_NotarialType {
        
        /// <summary>
        /// Datos_REGISTROIdenDocumentoNotarial further down holds the same four notarial values as
        /// XML attributes, while this type writes them as child elements. The two shapes are
        /// therefore not interchangeable in the XML, even though the C# property names match.
        /// </summary>
        private string codigo_NotariaField;
        
        private string codigo_NotarioField;
        
        /// <summary>
        /// Anyo_Protocolo is a string rather than a number, so the serializer writes it verbatim
        /// and any leading zeros or padding survive a round trip.
        /// </summary>
        private string anyo_ProtocoloField;
        
        private string protocoloField;
        
        /// <remarks/>
        public string Codigo_Notaria {
            get {
                return this.codigo_NotariaField;
            }
            set {
                this.codigo_NotariaField = value;
            }
        }
        
        /// <remarks/>
        public string Codigo_Notario {
            get {
                return this.codigo_NotarioField;
            }
            set {
                this.codigo_NotarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Anyo_Protocolo {
            get {
                return this.anyo_ProtocoloField;
            }
            set {
                this.anyo_ProtocoloField = value;
            }
        }
        
        /// <remarks/>
        public string Protocolo {
            get {
                return this.protocoloField;
            }
            set {
                this.protocoloField = value;
            }
        }
    }

    /// <remarks/>
    public class Datos_PRIVADOEnvio_TramiteObjetos {
        
        /// <summary>
        /// These three properties are independent, so the XML may contain any combination of
        /// BienesInmuebles, BienesMuebles and Sociedades, each written only when non-null. Compare
        /// Datos_REGISTROInterRegistrosEnvio_TramiteObjetos, where a single Item property can hold
        /// just one of them.
        /// </summary>
        private Datos_PRIVADOEnvio_TramiteObjetosBienesInmuebles bienesInmueblesField;
        
        private Datos_PRIVADOEnvio_TramiteObjetosBienesMuebles bienesMueblesField;
        
        private Datos_PRIVADOEnvio_TramiteObjetosSociedades sociedadesField;

        /// <summary>
        /// Giving a type equal to the property's own type only fixes the element name; unlike the
        /// Item choices below, it adds no choice between element types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BienesInmuebles", typeof(Datos_PRIVADOEnvio_TramiteObjetosBienesInmuebles))]
        public Datos_PRIVADOEnvio_TramiteObjetosBienesInmuebles BienesInmuebles { get => bienesInmueblesField; set => bienesInmueblesField = value; }

        [System.Xml.Serialization.XmlElementAttribute("BienesMuebles", typeof(Datos_PRIVADOEnvio_TramiteObjetosBienesMuebles))]
        public Datos_PRIVADOEnvio_TramiteObjetosBienesMuebles BienesMuebles { get => bienesMueblesField; set => bienesMueblesField = value; }

        [System.Xml.Serialization.XmlElementAttribute("Sociedades", typeof(Datos_PRIVADOEnvio_TramiteObjetosSociedades))]
        public Datos_PRIVADOEnvio_TramiteObjetosSociedades Sociedades { get => sociedadesField; set => sociedadesField = value; }
    }
    
    /// <remarks/>
    public class Datos_PRIVADOEnvio_TramiteObjetosBienesInmuebles {
        
        /// <summary>
        /// XmlElement on an array writes each entry as a repeated Bien_Inmueble sibling directly
        /// inside BienesInmuebles, with no extra wrapper element. A null array writes no entries.
        /// </summary>
        private Bien_InmuebleType[] bien_InmuebleField;
        
        /// <summary>
        /// Numero_Inmuebles is a separate string attribute, not computed from Bien_Inmueble.Length,
        /// so the count and the array agree only if both are set. Example: three entries with
        /// Numero_Inmuebles left null write three Bien_Inmueble elements and no count attribute at
        /// all.
        /// </summary>
        private string numero_InmueblesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bien_Inmueble")]
        public Bien_InmuebleType[] Bien_Inmueble {
            get {
                return this.bien_InmuebleField;
            }
            set {
                this.bien_InmuebleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_Inmuebles {
            get {
                return this.numero_InmueblesField;
            }
            set {
                this.numero_InmueblesField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_PRIVADOEnvio_TramiteObjetosBienesMuebles {
        
        /// <summary>
        /// Same pattern as Bien_Inmueble above: each array entry becomes one Bien_Mueble sibling
        /// element, and a null array writes none.
        /// </summary>
        private Bien_MuebleType[] bien_MuebleField;
        
        /// <summary>
        /// As with Numero_Inmuebles, this count is free text written as an attribute, and nothing
        /// here ties it to the array length.
        /// </summary>
        private string numero_MueblesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bien_Mueble")]
        public Bien_MuebleType[] Bien_Mueble {
            get {
                return this.bien_MuebleField;
            }
            set {
                this.bien_MuebleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_Muebles {
            get {
                return this.numero_MueblesField;
            }
            set {
                this.numero_MueblesField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_PRIVADOEnvio_TramiteObjetosSociedades {
        
        /// <summary>
        /// Each SociedadType in the array becomes one Sociedad element inside Sociedades.
        /// </summary>
        private SociedadType[] sociedadField;
        
        /// <summary>
        /// Numero_Sociedades is set independently of the Sociedad array; assigning the array leaves
        /// this attribute unchanged.
        /// </summary>
        private string numero_SociedadesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sociedad")]
        public SociedadType[] Sociedad {
            get {
                return this.sociedadField;
            }
            set {
                this.sociedadField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute()]
    public class Datos_REGISTRO {
        
        /// <summary>
        /// XmlRoot is given no name, so the document element is named Datos_REGISTRO after the
        /// class. XmlSerializer needs a public parameterless constructor, and every class here
        /// relies on the implicit one. Adding a constructor with parameters without also declaring
        /// an empty one would stop that class from being serialized.
        /// </summary>
        private Datos_REGISTROIdenDocumentoNotarial idenDocumentoNotarialField;
        
        /// <summary>
        /// The section properties shown as classes in this file are omitted from the XML while
        /// null, so a message may carry only the sections that were assigned.
        /// </summary>
        private Datos_REGISTROFacturas facturasField;
        
        private Datos_REGISTROInterRegistros interRegistrosField;
        
        private Datos_REGISTROMinutas minutasField;
        
        /// <summary>
        /// Version is written as an attribute on the root element exactly as set; a null value
        /// drops the attribute instead of writing an empty one.
        /// </summary>
        private string versionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Datos_REGISTROIdenDocumentoNotarial IdenDocumentoNotarial { get => idenDocumentoNotarialField; set => idenDocumentoNotarialField = value; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Datos_REGISTROFacturas Facturas { get => facturasField; set => facturasField = value; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Datos_REGISTROInterRegistros InterRegistros { get => interRegistrosField; set => interRegistrosField = value; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Datos_REGISTROMinutas Minutas { get => minutasField; set => minutasField = value; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version { get => versionField; set => versionField = value; }
    }
    
    /// <remarks/>
    public class Datos_REGISTROFacturas {
        
        /// <summary>
        /// Each FacturaType becomes one Factura element directly inside Facturas, in array order.
        /// </summary>
        private FacturaType[] facturaField;
        
        /// <summary>
        /// Numero_Facturas is stored as given and is not derived from the Factura array; both are
        /// written side by side.
        /// </summary>
        private string numero_FacturasField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Factura")]
        public FacturaType[] Factura {
            get {
                return this.facturaField;
            }
            set {
                this.facturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_Facturas {
            get {
                return this.numero_FacturasField;
            }
            set {
                this.numero_FacturasField = value;
            }
        }
    }
    
    /// <remarks/>
    public class FacturaType {
        
        /// <summary>
        /// The first four properties carry no attribute and so become child elements of Factura.
        /// The next four are attributes of Factura, and NoCobroSSCCSpecified is kept out of the
        /// XML. No Order values are set, so element sequence follows the order in which reflection
        /// reports the members, which in practice is declaration order; moving properties can
        /// reorder the output.
        /// </summary>
        private Identificacion_FacturaType identificacion_FacturaField;
        
        /// <summary>
        /// Destinatario shares its type with Interesado in
        /// Datos_REGISTROInterRegistrosEnvio_Tramite, so any change to that type affects both parts
        /// of the message.
        /// </summary>
        private Identificacion_SujetoType destinatarioField;
        
        private FacturaTypeCobro cobroField;
        
        private FacturaTypeIdentificacion_Documento identificacion_DocumentoField;
        
        /// <summary>
        /// Tipo_Factura, Clase_Factura and NifCif_Presentante are plain strings written as
        /// attributes; no list of allowed values is checked here.
        /// </summary>
        private string tipo_FacturaField;
        
        private string clase_FacturaField;
        
        private string nifCif_PresentanteField;
        
        /// <summary>
        /// A bool is a value type and cannot be null, so on its own it would always be written. The
        /// paired Specified flag below is what makes this attribute optional.
        /// </summary>
        private bool noCobroSSCCField;
        
        /// <summary>
        /// Follows the XmlSerializer naming convention of the property name plus Specified. When
        /// false, NoCobroSSCC is not written; when reading, the serializer sets it true only if the
        /// attribute was present. Example: setting NoCobroSSCC to true but leaving this false
        /// produces no attribute, so the true value is dropped from the XML.
        /// </summary>
        private bool noCobroSSCCFieldSpecified;
        
        /// <remarks/>
        public Identificacion_FacturaType Identificacion_Factura {
            get {
                return this.identificacion_FacturaField;
            }
            set {
                this.identificacion_FacturaField = value;
            }
        }
        
        /// <remarks/>
        public Identificacion_SujetoType Destinatario {
            get {
                return this.destinatarioField;
            }
            set {
                this.destinatarioField = value;
            }
        }
        
        /// <remarks/>
        public FacturaTypeCobro Cobro {
            get {
                return this.cobroField;
            }
            set {
                this.cobroField = value;
            }
        }
        
        /// <remarks/>
        public FacturaTypeIdentificacion_Documento Identificacion_Documento {
            get {
                return this.identificacion_DocumentoField;
            }
            set {
                this.identificacion_DocumentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tipo_Factura {
            get {
                return this.tipo_FacturaField;
            }
            set {
                this.tipo_FacturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Clase_Factura {
            get {
                return this.clase_FacturaField;
            }
            set {
                this.clase_FacturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NifCif_Presentante {
            get {
                return this.nifCif_PresentanteField;
            }
            set {
                this.nifCif_PresentanteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NoCobroSSCC {
            get {
                return this.noCobroSSCCField;
            }
            set {
                this.noCobroSSCCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoCobroSSCCSpecified {
            // The flag is marked XmlIgnore, so it never appears in the XML itself; the serializer
            // reads it only through the Specified convention for NoCobroSSCC.
            get {
                return this.noCobroSSCCFieldSpecified;
            }
            set {
                this.noCobroSSCCFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    public class FacturaTypeCobro {
        
        /// <summary>
        /// Cuenta_Abono, Importes and ImportesDetallados are independent optional children. The
        /// summary and detailed amounts may both be set, and nothing here checks that they agree.
        /// </summary>
        private Cuenta_BancariaType cuenta_AbonoField;
        
        private Importes_FacturaType importesField;
        
        private Importes_FacturaDetalladosType importesDetalladosField;
        
        /// <remarks/>
        public Cuenta_BancariaType Cuenta_Abono {
            get {
                return this.cuenta_AbonoField;
            }
            set {
                this.cuenta_AbonoField = value;
            }
        }

        /// <remarks/>
        public Importes_FacturaType Importes { get => importesField; set => importesField = value; }

        /// <remarks/>
        public Importes_FacturaDetalladosType ImportesDetallados { get => importesDetalladosField; set => importesDetalladosField = value; }
    }
    
    /// <remarks/>
    public class Importes_FacturaType {
        
        /// <summary>
        /// Amounts and percentages are kept as strings and written verbatim, so the decimal
        /// separator and precision are whatever the caller supplies; no arithmetic is done on them.
        /// </summary>
        private string honorariosField;
        
        private string porcentaje_IVAField;
        
        private string porcentaje_IRPFField;
        
        /// <remarks/>
        public string Honorarios {
            get {
                return this.honorariosField;
            }
            set {
                this.honorariosField = value;
            }
        }
        
        /// <remarks/>
        public string Porcentaje_IVA {
            get {
                return this.porcentaje_IVAField;
            }
            set {
                this.porcentaje_IVAField = value;
            }
        }
        
        /// <remarks/>
        public string Porcentaje_IRPF {
            get {
                return this.porcentaje_IRPFField;
            }
            set {
                this.porcentaje_IRPFField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Importes_FacturaDetalladosType {
        
        /// <summary>
        /// The detailed amounts are likewise strings. Total_Factura is stored as given, not derived
        /// from the other five values, so editing a base, a percentage or Suplidos leaves it
        /// unchanged.
        /// </summary>
        private string base_ExentaField;
        
        private string base_NO_ExentaField;
        
        private string porcentaje_IVAField;
        
        private string porcentaje_IRPFField;
        
        private string suplidosField;
        
        private string total_FacturaField;
        
        /// <remarks/>
        public string Base_Exenta {
            get {
                return this.base_ExentaField;
            }
            set {
                this.base_ExentaField = value;
            }
        }
        
        /// <remarks/>
        public string Base_NO_Exenta {
            get {
                return this.base_NO_ExentaField;
            }
            set {
                this.base_NO_ExentaField = value;
            }
        }
        
        /// <remarks/>
        public string Porcentaje_IVA {
            get {
                return this.porcentaje_IVAField;
            }
            set {
                this.porcentaje_IVAField = value;
            }
        }
        
        /// <remarks/>
        public string Porcentaje_IRPF {
            get {
                return this.porcentaje_IRPFField;
            }
            set {
                this.porcentaje_IRPFField = value;
            }
        }
        
        /// <remarks/>
        public string Suplidos {
            get {
                return this.suplidosField;
            }
            set {
                this.suplidosField = value;
            }
        }
        
        /// <remarks/>
        public string Total_Factura {
            get {
                return this.total_FacturaField;
            }
            set {
                this.total_FacturaField = value;
            }
        }
    }
    
    /// <remarks/>
    public class FacturaTypeIdentificacion_Documento {
        
        /// <summary>
        /// Numero_Diario and Numero_Asiento are text elements, so they keep any leading zeros
        /// exactly as supplied.
        /// </summary>
        private string numero_DiarioField;
        
        private string numero_AsientoField;
        
        /// <remarks/>
        public string Numero_Diario {
            get {
                return this.numero_DiarioField;
            }
            set {
                this.numero_DiarioField = value;
            }
        }
        
        /// <remarks/>
        public string Numero_Asiento {
            get {
                return this.numero_AsientoField;
            }
            set {
                this.numero_AsientoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute()]
    public class Datos_REGISTROIdenDocumentoNotarial {
        
        /// <summary>
        /// This class is also marked XmlRoot, so it can be serialized on its own with a root
        /// element named after the class. Inside Datos_REGISTRO, the same object is written as the
        /// IdenDocumentoNotarial element instead.
        /// </summary>
        private Datos_REGISTROIdenDocumentoNotarialMotivo_Cierre_Tramite motivo_Cierre_TramiteField;
        
        /// <summary>
        /// Motivo_Cierre_Tramite and Detalle_Cierre_Tramite have no attribute and become child
        /// elements, whereas the five identification values after them are attributes of this
        /// element.
        /// </summary>
        private string detalle_Cierre_TramiteField;
        
        /// <summary>
        /// These are the same four notarial values as in Identificacion_Documento_NotarialType but
        /// mapped to attributes. The two types share no base, so copying between them has to be
        /// done property by property.
        /// </summary>
        private string codigo_NotariaField;
        
        private string codigo_NotarioField;
        
        private string anyo_ProtocoloField;
        
        private string protocoloField;
        
        /// <summary>
        /// Fecha_Documento is a string, not a DateTime, so the serializer never reformats it and it
        /// reaches the XML exactly as set.
        /// </summary>
        private string fecha_DocumentoField;
        
        /// <remarks/>
        public Datos_REGISTROIdenDocumentoNotarialMotivo_Cierre_Tramite Motivo_Cierre_Tramite {
            get {
                return this.motivo_Cierre_TramiteField;
            }
            set {
                this.motivo_Cierre_TramiteField = value;
            }
        }
        
        /// <remarks/>
        public string Detalle_Cierre_Tramite {
            get {
                return this.detalle_Cierre_TramiteField;
            }
            set {
                this.detalle_Cierre_TramiteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Codigo_Notaria {
            get {
                return this.codigo_NotariaField;
            }
            set {
                this.codigo_NotariaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Codigo_Notario {
            get {
                return this.codigo_NotarioField;
            }
            set {
                this.codigo_NotarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Anyo_Protocolo {
            get {
                return this.anyo_ProtocoloField;
            }
            set {
                this.anyo_ProtocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Protocolo {
            get {
                return this.protocoloField;
            }
            set {
                this.protocoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fecha_Documento {
            get {
                return this.fecha_DocumentoField;
            }
            set {
                this.fecha_DocumentoField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistros {
        
        /// <summary>
        /// Envio_Tramite becomes a child element, while Tipo_Envio and Descripcion_Tipo_Envio are
        /// attributes of the InterRegistros element.
        /// </summary>
        private Datos_REGISTROInterRegistrosEnvio_Tramite envio_TramiteField;
        
        /// <summary>
        /// XmlSerializer allows an attribute only for a type that maps to a single text value, such
        /// as an enum or a primitive. Tipo_Envio's type therefore has to keep that form for the
        /// mapping to work.
        /// </summary>
        private Datos_REGISTROInterRegistrosTipo_Envio tipo_EnvioField;
        
        /// <summary>
        /// Descripcion_Tipo_Envio is free text alongside Tipo_Envio; nothing here links or checks
        /// the two against each other.
        /// </summary>
        private string descripcion_Tipo_EnvioField;
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_Tramite Envio_Tramite {
            get {
                return this.envio_TramiteField;
            }
            set {
                this.envio_TramiteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Datos_REGISTROInterRegistrosTipo_Envio Tipo_Envio {
            get {
                return this.tipo_EnvioField;
            }
            set {
                this.tipo_EnvioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Descripcion_Tipo_Envio {
            get {
                return this.descripcion_Tipo_EnvioField;
            }
            set {
                this.descripcion_Tipo_EnvioField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_Tramite {
        
        /// <summary>
        /// Interesado, Objetos and CIRCE are each omitted while null. Objetos and CIRCE are the
        /// classes defined just below.
        /// </summary>
        private Identificacion_SujetoType interesadoField;
        
        private Datos_REGISTROInterRegistrosEnvio_TramiteObjetos objetosField;
        
        private Datos_REGISTROInterRegistrosEnvio_TramiteCIRCE cIRCEField;
        
        /// <remarks/>
        public Identificacion_SujetoType Interesado {
            get {
                return this.interesadoField;
            }
            set {
                this.interesadoField = value;
            }
        }
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_TramiteObjetos Objetos {
            get {
                return this.objetosField;
            }
            set {
                this.objetosField = value;
            }
        }
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_TramiteCIRCE CIRCE {
            get {
                return this.cIRCEField;
            }
            set {
                this.cIRCEField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_TramiteObjetos {
        
        /// <summary>
        /// Item is a choice: the serializer picks the element name from the value's runtime type,
        /// so a BienesInmuebles object is written as a BienesInmuebles element. On reading, the
        /// element name picks the class. Only one of the three can be held at a time, and assigning
        /// a value of any other type makes serialization fail.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BienesInmuebles", typeof(Datos_REGISTROInterRegistrosEnvio_TramiteObjetosBienesInmuebles))]
        [System.Xml.Serialization.XmlElementAttribute("BienesMuebles", typeof(Datos_REGISTROInterRegistrosEnvio_TramiteObjetosBienesMuebles))]
        [System.Xml.Serialization.XmlElementAttribute("Sociedades", typeof(Datos_REGISTROInterRegistrosEnvio_TramiteObjetosSociedades))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_TramiteObjetosBienesInmuebles {
        
        /// <summary>
        /// Another choice: a Bien_InmuebleType value is written as a Bien_Inmueble element, and a
        /// string as an IDUFIR element containing that text. Reading an IDUFIR element back puts a
        /// string in Item, so callers check the runtime type before casting. Unlike the array
        /// version for private sends, this holds a single object and has no count attribute.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bien_Inmueble", typeof(Bien_InmuebleType))]
        [System.Xml.Serialization.XmlElementAttribute("IDUFIR", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_TramiteObjetosBienesMuebles {
        
        /// <summary>
        /// This has the same shape as Datos_PRIVADOEnvio_TramiteObjetosBienesMuebles but is a
        /// distinct class, so an instance of one cannot be assigned where the other is expected.
        /// Each array entry becomes one Bien_Mueble element.
        /// </summary>
        private Bien_MuebleType[] bien_MuebleField;
        
        /// <summary>
        /// Numero_Muebles is written as an attribute exactly as set and is not computed from the
        /// Bien_Mueble array.
        /// </summary>
        private string numero_MueblesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bien_Mueble")]
        public Bien_MuebleType[] Bien_Mueble {
            get {
                return this.bien_MuebleField;
            }
            set {
                this.bien_MuebleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_Muebles {
            get {
                return this.numero_MueblesField;
            }
            set {
                this.numero_MueblesField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_TramiteObjetosSociedades {
        
        /// <summary>
        /// Each SociedadType entry is written as one Sociedad element, and a null array writes
        /// none.
        /// </summary>
        private SociedadType[] sociedadField;
        
        /// <summary>
        /// Numero_Sociedades is independent of the Sociedad array; for example, two entries with
        /// this left null write no count attribute.
        /// </summary>
        private string numero_SociedadesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sociedad")]
        public SociedadType[] Sociedad {
            get {
                return this.sociedadField;
            }
            set {
                this.sociedadField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_TramiteCIRCE {
        
        /// <summary>
        /// ExtensionBienInmueble, FacturacionRMP and Domicilio_Empresa are independent optional
        /// children, each omitted while null.
        /// </summary>
        private Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEExtensionBienInmueble extensionBienInmuebleField;
        
        private Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMP facturacionRMPField;
        
        private Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEDomicilio_Empresa domicilio_EmpresaField;
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEExtensionBienInmueble ExtensionBienInmueble {
            get {
                return this.extensionBienInmuebleField;
            }
            set {
                this.extensionBienInmuebleField = value;
            }
        }
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMP FacturacionRMP {
            get {
                return this.facturacionRMPField;
            }
            set {
                this.facturacionRMPField = value;
            }
        }
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEDomicilio_Empresa Domicilio_Empresa {
            get {
                return this.domicilio_EmpresaField;
            }
            set {
                this.domicilio_EmpresaField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEExtensionBienInmueble {
        
        /// <summary>
        /// Direccion is the address class defined below; leaving it null drops the whole address
        /// element.
        /// </summary>
        private Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEExtensionBienInmuebleDireccion direccionField;
        
        /// <summary>
        /// Valor_Declarado is a string written verbatim; no numeric check or formatting is applied.
        /// </summary>
        private string valor_DeclaradoField;
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEExtensionBienInmuebleDireccion Direccion {
            get {
                return this.direccionField;
            }
            set {
                this.direccionField = value;
            }
        }
        
        /// <remarks/>
        public string Valor_Declarado {
            get {
                return this.valor_DeclaradoField;
            }
            set {
                this.valor_DeclaradoField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEExtensionBienInmuebleDireccion {
        
        /// <summary>
        /// All eighteen address parts are strings mapped to child elements named after their
        /// properties. Null parts are omitted, so a partial address writes only the elements that
        /// were set.
        /// </summary>
        private string tipo_viaField;
        
        private string nombre_viaField;
        
        private string kmField;
        
        private string numeroField;
        
        private string bisField;
        
        private string bloqueField;
        
        private string escaleraField;
        
        private string pisoField;
        
        private string puertaField;
        
        /// <summary>
        /// Cod_postal, Cod_municipio and Cod_provincia carry an empty XmlElement attribute, which
        /// leaves the default mapping unchanged. Because they are strings, leading zeros in the
        /// codes are kept.
        /// </summary>
        private string cod_postalField;
        
        /// <summary>
        /// Cod_municipio and Municipio are stored separately, as are Cod_provincia and Provincia;
        /// nothing checks that a code matches its name.
        /// </summary>
        private string cod_municipioField;
        
        private string municipioField;
        
        private string provinciaField;
        
        private string cod_provinciaField;
        
        private string paisField;
        
        /// <summary>
        /// Telefono, Fax and Email are unvalidated text elements written exactly as supplied.
        /// </summary>
        private string telefonoField;
        
        private string faxField;
        
        private string emailField;
        
        /// <remarks/>
        public string Tipo_via {
            get {
                return this.tipo_viaField;
            }
            set {
                this.tipo_viaField = value;
            }
        }
        
        /// <remarks/>
        public string Nombre_via {
            get {
                return this.nombre_viaField;
            }
            set {
                this.nombre_viaField = value;
            }
        }
        
        /// <remarks/>
        public string Km {
            get {
                return this.kmField;
            }
            set {
                this.kmField = value;
            }
        }
        
        /// <remarks/>
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public string Bis {
            get {
                return this.bisField;
            }
            set {
                this.bisField = value;
            }
        }
        
        /// <remarks/>
        public string Bloque {
            get {
                return this.bloqueField;
            }
            set {
                this.bloqueField = value;
            }
        }
        
        /// <remarks/>
        public string Escalera {
            get {
                return this.escaleraField;
            }
            set {
                this.escaleraField = value;
            }
        }
        
        /// <remarks/>
        public string Piso {
            get {
                return this.pisoField;
            }
            set {
                this.pisoField = value;
            }
        }
        
        /// <remarks/>
        public string Puerta {
            get {
                return this.puertaField;
            }
            set {
                this.puertaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Cod_postal {
            get {
                return this.cod_postalField;
            }
            set {
                this.cod_postalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Cod_municipio {
            get {
                return this.cod_municipioField;
            }
            set {
                this.cod_municipioField = value;
            }
        }
        
        /// <remarks/>
        public string Municipio {
            get {
                return this.municipioField;
            }
            set {
                this.municipioField = value;
            }
        }
        
        /// <remarks/>
        public string Provincia {
            get {
                return this.provinciaField;
            }
            set {
                this.provinciaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Cod_provincia {
            get {
                return this.cod_provinciaField;
            }
            set {
                this.cod_provinciaField = value;
            }
        }
        
        /// <remarks/>
        public string Pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        /// <remarks/>
        public string Telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
            }
        }
        
        /// <remarks/>
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMP {
        
        /// <summary>
        /// Cobro, Envio and Titular are separate optional sections of FacturacionRMP, each omitted
        /// while null.
        /// </summary>
        private Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPCobro cobroField;
        
        private Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPEnvio envioField;
        
        private Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPTitular titularField;
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPCobro Cobro {
            get {
                return this.cobroField;
            }
            set {
                this.cobroField = value;
            }
        }
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPEnvio Envio {
            get {
                return this.envioField;
            }
            set {
                this.envioField = value;
            }
        }
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPTitular Titular {
            get {
                return this.titularField;
            }
            set {
                this.titularField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPCobro {
        
        private Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPCobroPagador pagadorField;
        
        /// <summary>
        /// ModoPago is typed as object with no element-to-type mapping, unlike the Item choices
        /// above. The serializer records the value's runtime type in the XML, and a value of a type
        /// the serializer was not told about fails to serialize.
        /// </summary>
        private object modoPagoField;
        
        /// <summary>
        /// Tarjeta and CuentaCorriente are separate properties, so nothing here stops both, or
        /// neither, from being set alongside ModoPago.
        /// </summary>
        private Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPCobroTarjeta tarjetaField;
        
        private Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPCobroCuentaCorriente cuentaCorrienteField;
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPCobroPagador Pagador {
            get {
                return this.pagadorField;
            }
            set {
                this.pagadorField = value;
            }
        }
        
        /// <remarks/>
        public object ModoPago {
            get {
                return this.modoPagoField;
            }
            set {
                this.modoPagoField = value;
            }
        }
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPCobroTarjeta Tarjeta {
            get {
                return this.tarjetaField;
            }
            set {
                this.tarjetaField = value;
            }
        }
        
        /// <remarks/>
        public Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPCobroCuentaCorriente CuentaCorriente {
            get {
                return this.cuentaCorrienteField;
            }
            set {
                this.cuentaCorrienteField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPCobroPagador {
        
        /// <summary>
        /// NIFCIF, Nombre and both surnames are independent strings. A payer given without surnames
        /// leaves Apellido1 and Apellido2 null, and those elements are then omitted.
        /// </summary>
        private string nIFCIFField;
        
        private string nombreField;
        
        private string apellido1Field;
        
        private string apellido2Field;
        
        /// <remarks/>
        public string NIFCIF {
            get {
                return this.nIFCIFField;
            }
            set {
                this.nIFCIFField = value;
            }
        }
        
        /// <remarks/>
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        /// <remarks/>
        public string Apellido1 {
            get {
                return this.apellido1Field;
            }
            set {
                this.apellido1Field = value;
            }
        }
        
        /// <remarks/>
        public string Apellido2 {
            get {
                return this.apellido2Field;
            }
            set {
                this.apellido2Field = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPCobroTarjeta {
        
        /// <summary>
        /// Numero and Caducidad are plain strings, so the number keeps any spacing given and the
        /// expiry stays in whatever format the caller supplies.
        /// </summary>
        private string numeroField;
        
        private string caducidadField;
        
        /// <remarks/>
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public string Caducidad {
            get {
                return this.caducidadField;
            }
            set {
                this.caducidadField = value;
            }
        }
    }
    
    /// <remarks/>
    public class Datos_REGISTROInterRegistrosEnvio_TramiteCIRCEFacturacionRMPCobroCuentaCorriente {
        
        /// <summary>
        /// Iban holds the account as one value, while Entidad, Oficina, Control and Cuenta hold it
        /// split into parts. Both forms are separate properties, and nothing here derives one from
        /// the other or checks that they match.
        /// </summary>
        private string ibanField;
        
        private string entidadField;
        
        private string oficinaField;
        
        private string controlField;
        
        /// <summary>
        /// Cuenta is text, so leading zeros in the account part are preserved when written and read
        /// back.
        /// </summary>
        private string cuentaField;
        
        /// <remarks/>
        public string Iban {
            get {
                return this.ibanField;
            }
            set {
                this.ibanField = value;
            }
        }
        
        /// <remarks/>
        public string Entidad {
            get {
                return this.entidadField;
            }
            set {
                this.entidadField = value;
            }
        }
        
        /// <remarks/>
        public string Oficina {
            get {
                return this.oficinaField;
            }
            set {
                this.oficinaField = value;
            }
        }
        
        /// <remarks/>
        public string Control {
            get {
                return this.controlField;
            }
            set {
                this.controlField = value;
            }
        }
        
        /// <remarks/>
        public string Cuenta {
            get {
                return this.cuentaField;
            }
            set {
                this.cuentaField = value;
            }
        }
    }
}
