/*
 * XML shapes that XmlSerializer maps to elements and attributes, each root declared in the empty
 * namespace. Datos_CGN is the top document: it has optional BienesInmuebles, BienesMuebles,
 * Datos_Jura and Sociedades children, and its header values are attributes. The goods sections
 * nest down through entry data, arrays of goods and per-category descriptions such as AeronaveType
 * and BuqueType. Every property is a plain wrapper over a backing field with no checks, so all
 * values, including those declared with DataType integer, stay text and pass through as given.
 * Where two element names share a type, a separate choice identifier decides which name is
 * written.
 */
namespace ServiceCorpme {
    using System.Xml.Serialization;
    using ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme;

    /// <summary>
    /// Root element IdentidadMediador in no namespace; IsNullable is false, so xsi:nil is not used
    /// for it.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class IdentidadMediador {
        
        /// <summary>
        /// Holds the text of whichever choice element was read or will be written; the element name
        /// itself is kept in itemElementNameField.
        /// </summary>
        private string itemField;
        
        private ItemChoiceType itemElementNameField;

        /// <summary>
        /// Both choices carry a string, so XmlSerializer cannot pick the element name from the
        /// value's type, and XmlChoiceIdentifier points it at ItemElementName instead. On reading,
        /// that property is set from the element found; on writing, the same string becomes
        /// Denominacion or NombreApellidos according to that enum value alone.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Denominacion", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NombreApellidos", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the selector out of the XML, since it only steers Item. If it is left
        /// unset it keeps the enum's default value, and that value then decides the element name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }

    /// <summary>
    /// Unlike IdentidadMediador, both names are separate child elements, so an instance can carry
    /// either, both or neither; null strings are left out when writing.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class IdentidadDeudor {
        
        private string nombreApellidosField;
        
        private string denominacionField;
        
        public string NombreApellidos {
            get {
                return this.nombreApellidosField;
            }
            set {
                this.nombreApellidosField = value;
            }
        }
        
        public string Denominacion {
            get {
                return this.denominacionField;
            }
            set {
                this.denominacionField = value;
            }
        }
    }

    /// <summary>
    /// Code and description pair. DesProvincia is typed as object, so this class fixes no shape for
    /// that element's content.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Provincia {
        
        private string codigoProvinciaField;
        
        private object desProvinciaField;
        
        public string CodigoProvincia {
            get {
                return this.codigoProvinciaField;
            }
            set {
                this.codigoProvinciaField = value;
            }
        }
        
        public object DesProvincia {
            get {
                return this.desProvinciaField;
            }
            set {
                this.desProvinciaField = value;
            }
        }
    }

    /// <summary>
    /// Top-level document. The four sections are child elements, and every other value, from
    /// Version to Apellidos_Presentante, is an XML attribute held as a string with no format check.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Datos_CGN {
        
        /// <summary>
        /// Any section may be null: a null section is omitted on output and stays null when its
        /// element is absent on input.
        /// </summary>
        private Datos_CGNBienesInmuebles bienesInmueblesField;
        
        private Datos_CGNBienesMuebles bienesMueblesField;
        
        private Datos_CGNDatos_Jura datos_JuraField;
        
        private Datos_CGNSociedades sociedadesField;
        
        private string versionField;
        
        private string codigo_NotariaField;
        
        private string codigo_NotarioField;
        
        private string anyo_ProtocoloField;
        
        private string protocoloField;
        
        private string fecha_DocumentoField;
        
        private string codigo_Notario_PresentanteField;
        
        private string nifCif_PresentanteField;
        
        private string nombre_PresentanteField;
        
        private string apellidos_PresentanteField;

        /// <summary>
        /// These explicit element names equal the property names, so renaming a property leaves the
        /// XML unchanged only while these strings stay as they are.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BienesInmuebles")]
        public Datos_CGNBienesInmuebles BienesInmuebles {
            get {
                return this.bienesInmueblesField;
            }
            set {
                this.bienesInmueblesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BienesMuebles")]
        public Datos_CGNBienesMuebles BienesMuebles {
            get {
                return this.bienesMueblesField;
            }
            set {
                this.bienesMueblesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Datos_Jura")]
        public Datos_CGNDatos_Jura Datos_Jura {
            get {
                return this.datos_JuraField;
            }
            set {
                this.datos_JuraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Sociedades")]
        public Datos_CGNSociedades Sociedades {
            get {
                return this.sociedadesField;
            }
            set {
                this.sociedadesField = value;
            }
        }
        
        /// <summary>
        /// Attributes are written on the Datos_CGN start tag; a null string attribute is skipped
        /// rather than written empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Codigo_Notaria {
            get {
                return this.codigo_NotariaField;
            }
            set {
                this.codigo_NotariaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Codigo_Notario {
            get {
                return this.codigo_NotarioField;
            }
            set {
                this.codigo_NotarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Anyo_Protocolo {
            get {
                return this.anyo_ProtocoloField;
            }
            set {
                this.anyo_ProtocoloField = value;
            }
        }
        
        /// <summary>
        /// Kept as a string, so leading zeros survive a round trip: "007" stays "007", where an int
        /// would turn it into 7.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Protocolo {
            get {
                return this.protocoloField;
            }
            set {
                this.protocoloField = value;
            }
        }
        
        /// <summary>
        /// No date type is applied; the text passes through exactly as received, so both sides must
        /// agree on its format.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fecha_Documento {
            get {
                return this.fecha_DocumentoField;
            }
            set {
                this.fecha_DocumentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Codigo_Notario_Presentante {
            get {
                return this.codigo_Notario_PresentanteField;
            }
            set {
                this.codigo_Notario_PresentanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NifCif_Presentante {
            get {
                return this.nifCif_PresentanteField;
            }
            set {
                this.nifCif_PresentanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Nombre_Presentante {
            get {
                return this.nombre_PresentanteField;
            }
            set {
                this.nombre_PresentanteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Apellidos_Presentante {
            get {
                return this.apellidos_PresentanteField;
            }
            set {
                this.apellidos_PresentanteField = value;
            }
        }
    }

    /// <summary>
    /// Section for immovable goods: an optional Entrada, a repeated Bien_Inmueble list and a count
    /// attribute.
    /// </summary>
    public class Datos_CGNBienesInmuebles {
        
        private Datos_CGNBienesInmueblesEntrada entradaField;
        
        private Bien_InmuebleType[] bien_InmuebleField;
        
        private string numero_InmueblesField;
        
        public Datos_CGNBienesInmueblesEntrada Entrada {
            get {
                return this.entradaField;
            }
            set {
                this.entradaField = value;
            }
        }
        
        /// <summary>
        /// XmlElement on an array makes each item a sibling Bien_Inmueble element with no wrapper
        /// element around the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Bien_Inmueble")]
        public Bien_InmuebleType[] Bien_Inmueble {
            get {
                return this.bien_InmuebleField;
            }
            set {
                this.bien_InmuebleField = value;
            }
        }
        
        /// <summary>
        /// The count is text set separately; nothing in this class ties it to Bien_Inmueble.Length,
        /// so code that adds or removes items must update it too.
        /// </summary>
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

    /// <summary>
    /// Entry reference made of a Tipo value and a year-plus-number pair.
    /// </summary>
    public class Datos_CGNBienesInmueblesEntrada {
        
        private Datos_CGNBienesInmueblesEntradaTipo tipoField;
        
        private Numero_Entrada_PropiedadType numEntradaPropiedadField;
        
        public Datos_CGNBienesInmueblesEntradaTipo Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public Numero_Entrada_PropiedadType NumEntradaPropiedad {
            get {
                return this.numEntradaPropiedadField;
            }
            set {
                this.numEntradaPropiedadField = value;
            }
        }
    }

    /// <summary>
    /// Year and number of an entry, both text; XmlElementAttribute without arguments keeps the
    /// property name as the element name.
    /// </summary>
    public class Numero_Entrada_PropiedadType {
        
        private string anyoField;
        
        private string numeroField;
        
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
    /// One immovable good. Its elements use explicit Order values, so they are written and expected
    /// in Order sequence rather than declaration order: Codigo_Provincia_INE,
    /// Codigo_Municipio_CORPME, Seccion_Registral, Numero_Finca, Sub_Numero_Finca,
    /// Numero_Finca_Dup, Descripcion, IDUFIR. Once Order appears on one element member,
    /// XmlSerializer requires it on every element member of the class, so a new element property
    /// needs its own Order value.
    /// </summary>
    public class Bien_InmuebleType {
        
        private string[] itemsField;
        
        private ItemsChoiceType3[] itemsElementNameField;
        
        private Bien_InmuebleTypeInmatriculada inmatriculadaField;
        
        private string codigo_Municipio_CorpmeField;
        
        private string codigo_Provincia_INEField;
        
        private string descripcionField;
        
        private string iDUFIRField;
        
        private string numero_FincaField;
        
        private string numero_Finca_DupField;
        
        private string seccion_RegistralField;
        
        private string sub_Numero_FincaField;
        
        /// <summary>
        /// The XML name is Codigo_Municipio_CORPME in upper case, unlike the property. DataType
        /// integer sets the schema type, while the value stays a string, so no number parsing
        /// happens here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Codigo_Municipio_CORPME", DataType="integer", Order=2)]
        public string Codigo_Municipio_Corpme {
            get {
                return this.codigo_Municipio_CorpmeField;
            }
            set {
                this.codigo_Municipio_CorpmeField = value;
            }
        }
        
        /// <summary>
        /// Order 1 makes this the first element written, although it is declared after
        /// Codigo_Municipio_Corpme.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Codigo_Provincia_INE", DataType="integer", Order=1)]
        public string Codigo_Provincia_INE {
            get {
                return this.codigo_Provincia_INEField;
            }
            set {
                this.codigo_Provincia_INEField = value;
            }
        }
        
        /// <summary>
        /// Descripcion and Sub_Numero_Finca have no DataType and are plain string elements; the
        /// other six ordered elements are declared integer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
        
        /// <summary>
        /// IDUFIR comes last with Order 8, even though it is declared fourth.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IDUFIR", DataType="integer", Order=8)]
        public string IDUFIR {
            get {
                return this.iDUFIRField;
            }
            set {
                this.iDUFIRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Numero_Finca", DataType="integer", Order=4)]
        public string Numero_Finca {
            get {
                return this.numero_FincaField;
            }
            set {
                this.numero_FincaField = value;
            }
        }
        
        /// <summary>
        /// Order 6 places Numero_Finca_Dup after Sub_Numero_Finca and before Descripcion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Numero_Finca_Dup", DataType="integer", Order=6)]
        public string Numero_Finca_Dup {
            get {
                return this.numero_Finca_DupField;
            }
            set {
                this.numero_Finca_DupField = value;
            }
        }
        
        /// <summary>
        /// Order 3 puts Seccion_Registral ahead of Numero_Finca, although it is declared later.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Seccion_Registral", DataType="integer", Order=3)]
        public string Seccion_Registral {
            get {
                return this.seccion_RegistralField;
            }
            set {
                this.seccion_RegistralField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Sub_Numero_Finca", Order=5)]
        public string Sub_Numero_Finca {
            get {
                return this.sub_Numero_FincaField;
            }
            set {
                this.sub_Numero_FincaField = value;
            }
        }
        
        /// <summary>
        /// Inmatriculada is an attribute, so it takes no Order value and appears on the
        /// Bien_Inmueble start tag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Bien_InmuebleTypeInmatriculada Inmatriculada {
            get {
                return this.inmatriculadaField;
            }
            set {
                this.inmatriculadaField = value;
            }
        }
    }

    /// <summary>
    /// Movable goods section, built like the immovable one: an optional Entrada, repeated
    /// Bien_Mueble elements and a text count attribute that is not linked to the array.
    /// </summary>
    public class Datos_CGNBienesMuebles {
        
        private Datos_CGNBienesMueblesEntrada entradaField;
        
        private Bien_MuebleType[] bien_MuebleField;
        
        private string numero_MueblesField;
        
        public Datos_CGNBienesMueblesEntrada Entrada {
            get {
                return this.entradaField;
            }
            set {
                this.entradaField = value;
            }
        }
        
        /// <summary>
        /// Each array entry becomes its own Bien_Mueble element directly inside BienesMuebles.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Bien_Mueble")]
        public Bien_MuebleType[] Bien_Mueble {
            get {
                return this.bien_MuebleField;
            }
            set {
                this.bien_MuebleField = value;
            }
        }
        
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

    /// <summary>
    /// Entry for movable goods; its number type has only a Numero, without the year that
    /// Numero_Entrada_PropiedadType carries.
    /// </summary>
    public class Datos_CGNBienesMueblesEntrada {
        
        private Datos_CGNBienesMueblesEntradaTipo tipoField;
        
        private Numero_Entrada_Bienes_MueblesType numEntradaBienesMueblesField;
        
        public Datos_CGNBienesMueblesEntradaTipo Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public Numero_Entrada_Bienes_MueblesType NumEntradaBienesMuebles {
            get {
                return this.numEntradaBienesMueblesField;
            }
            set {
                this.numEntradaBienesMueblesField = value;
            }
        }
    }

    public class Numero_Entrada_Bienes_MueblesType {
        
        private string numeroField;
        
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
    /// One movable good: its registry number plus a description whose category data sits two levels
    /// further down.
    /// </summary>
    public class Bien_MuebleType {
        
        private string numero_Registral_BienField;
        
        private Bien_MuebleTypeDes_Bien_Mueble des_Bien_MuebleField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Numero_Registral_Bien {
            get {
                return this.numero_Registral_BienField;
            }
            set {
                this.numero_Registral_BienField = value;
            }
        }
        
        public Bien_MuebleTypeDes_Bien_Mueble Des_Bien_Mueble {
            get {
                return this.des_Bien_MuebleField;
            }
            set {
                this.des_Bien_MuebleField = value;
            }
        }
    }

    /// <summary>
    /// Categoria is free text set beside Datos_Categoria; nothing here checks that it matches the
    /// kind of object held in Datos_Categoria.Items.
    /// </summary>
    public class Bien_MuebleTypeDes_Bien_Mueble {
        
        private string categoriaField;
        
        private Bien_MuebleTypeDes_Bien_MuebleDatos_Categoria datos_CategoriaField;
        
        public string Categoria {
            get {
                return this.categoriaField;
            }
            set {
                this.categoriaField = value;
            }
        }
        
        public Bien_MuebleTypeDes_Bien_MuebleDatos_Categoria Datos_Categoria {
            get {
                return this.datos_CategoriaField;
            }
            set {
                this.datos_CategoriaField = value;
            }
        }
    }

    /// <summary>
    /// Polymorphic list in which each XmlElement pairs an element name with a type. On reading, a
    /// Buque element becomes a BuqueType in Items; on writing, each entry's runtime type picks its
    /// element name. Entries keep document order and may mix kinds, but an object of any type not
    /// listed cannot be written.
    /// </summary>
    public class Bien_MuebleTypeDes_Bien_MuebleDatos_Categoria {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Aeronave", typeof(AeronaveType))]
        [System.Xml.Serialization.XmlElementAttribute("Buque", typeof(BuqueType))]
        [System.Xml.Serialization.XmlElementAttribute("Establecimiento", typeof(EstablecimientoType))]
        [System.Xml.Serialization.XmlElementAttribute("Maquinaria", typeof(MaquinariaType))]
        [System.Xml.Serialization.XmlElementAttribute("Otros_Bienes", typeof(Otros_BienesType))]
        [System.Xml.Serialization.XmlElementAttribute("Propiedad_Industrial", typeof(Propiedad_IndustrialType))]
        [System.Xml.Serialization.XmlElementAttribute("Propiedad_Intelectual", typeof(Propiedad_IntelectualType))]
        [System.Xml.Serialization.XmlElementAttribute("Vehiculo", typeof(VehiculoType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    /// <summary>
    /// Five string child elements named after the properties, with no content checks.
    /// </summary>
    public class AeronaveType {
        
        private string matriculaField;
        
        private string tipoField;
        
        private string marcaField;
        
        private string modeloField;
        
        private string num_SerieField;
        
        public string Matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
            }
        }
        
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public string Marca {
            get {
                return this.marcaField;
            }
            set {
                this.marcaField = value;
            }
        }
        
        public string Modelo {
            get {
                return this.modeloField;
            }
            set {
                this.modeloField = value;
            }
        }
        
        public string Num_Serie {
            get {
                return this.num_SerieField;
            }
            set {
                this.num_SerieField = value;
            }
        }
    }

    /// <summary>
    /// Mixes plain string elements with nested complex types and a repeated Motores list; this
    /// class requires none of them.
    /// </summary>
    public class BuqueType {
        
        private string nombre_BuqueField;
        
        /// <summary>
        /// Wrapper whose single Item switches between the two registration forms described in
        /// BuqueTypeMatricula_Buque.
        /// </summary>
        private BuqueTypeMatricula_Buque matricula_BuqueField;
        
        private string nIBField;
        
        private string pabellonField;
        
        private string oMIField;
        
        private BuqueTypeClasificacion_Buque clasificacion_BuqueField;
        
        private BuqueTypeDimensiones dimensionesField;
        
        private BuqueTypeTonelaje tonelajeField;
        
        private BuqueTypeCasco cascoField;
        
        /// <summary>
        /// Written as repeated Motores elements directly inside the parent, one per array entry,
        /// with no enclosing list element.
        /// </summary>
        private BuqueTypeMotores[] motoresField;
        
        private string estadoField;
        
        private string otros_DatosField;
        
        public string Nombre_Buque {
            get {
                return this.nombre_BuqueField;
            }
            set {
                this.nombre_BuqueField = value;
            }
        }
        
        public BuqueTypeMatricula_Buque Matricula_Buque {
            get {
                return this.matricula_BuqueField;
            }
            set {
                this.matricula_BuqueField = value;
            }
        }
        
        public string NIB {
            get {
                return this.nIBField;
            }
            set {
                this.nIBField = value;
            }
        }
        
        public string Pabellon {
            get {
                return this.pabellonField;
            }
            set {
                this.pabellonField = value;
            }
        }
        
        public string OMI {
            get {
                return this.oMIField;
            }
            set {
                this.oMIField = value;
            }
        }
        
        public BuqueTypeClasificacion_Buque Clasificacion_Buque {
            get {
                return this.clasificacion_BuqueField;
            }
            set {
                this.clasificacion_BuqueField = value;
            }
        }
        
        public BuqueTypeDimensiones Dimensiones {
            get {
                return this.dimensionesField;
            }
            set {
                this.dimensionesField = value;
            }
        }
        
        public BuqueTypeTonelaje Tonelaje {
            get {
                return this.tonelajeField;
            }
            set {
                this.tonelajeField = value;
            }
        }
        
        public BuqueTypeCasco Casco {
            get {
                return this.cascoField;
            }
            set {
                this.cascoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Motores")]
        public BuqueTypeMotores[] Motores {
            get {
                return this.motoresField;
            }
            set {
                this.motoresField = value;
            }
        }
        
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        public string Otros_Datos {
            get {
                return this.otros_DatosField;
            }
            set {
                this.otros_DatosField = value;
            }
        }
    }

    /// <summary>
    /// The two choices have different types, string and BuqueTypeMatricula_BuqueMatricula_Maritima,
    /// so the runtime type of Item alone decides the element name and no choice identifier is
    /// needed, unlike IdentidadMediador. Assigning a string writes Matricula_Fluvial; assigning a
    /// BuqueTypeMatricula_BuqueMatricula_Maritima writes Matricula_Maritima.
    /// </summary>
    public class BuqueTypeMatricula_Buque {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Matricula_Fluvial", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Matricula_Maritima", typeof(BuqueTypeMatricula_BuqueMatricula_Maritima))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <summary>
    /// Registration broken into six text parts that are independent of each other; this class
    /// requires none of them.
    /// </summary>
    public class BuqueTypeMatricula_BuqueMatricula_Maritima {
        
        private string capitania_MaritimaField;
        
        private string provincia_MaritimaField;
        
        private string distrito_MaritimoField;
        
        private string num_ListaField;
        
        private string folio_InscripcionField;
        
        private string año_InscripcionField;
        
        public string Capitania_Maritima {
            get {
                return this.capitania_MaritimaField;
            }
            set {
                this.capitania_MaritimaField = value;
            }
        }
        
        public string Provincia_Maritima {
            get {
                return this.provincia_MaritimaField;
            }
            set {
                this.provincia_MaritimaField = value;
            }
        }
        
        public string Distrito_Maritimo {
            get {
                return this.distrito_MaritimoField;
            }
            set {
                this.distrito_MaritimoField = value;
            }
        }
        
        public string Num_Lista {
            get {
                return this.num_ListaField;
            }
            set {
                this.num_ListaField = value;
            }
        }
        
        public string Folio_Inscripcion {
            get {
                return this.folio_InscripcionField;
            }
            set {
                this.folio_InscripcionField = value;
            }
        }
        
        /// <summary>
        /// The element name contains ñ and comes straight from the property name, so renaming the
        /// property to plain ASCII would change the XML element and it would no longer match
        /// existing documents.
        /// </summary>
        public string Año_Inscripcion {
            get {
                return this.año_InscripcionField;
            }
            set {
                this.año_InscripcionField = value;
            }
        }
    }
}
