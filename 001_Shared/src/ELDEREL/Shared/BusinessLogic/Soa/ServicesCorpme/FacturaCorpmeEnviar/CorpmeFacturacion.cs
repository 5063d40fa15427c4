/*
 * Declares XmlSerializer mapping classes as bags of get/set properties over private fields.
 * Attributes fix each member's XML element or attribute name and the .NET type mapped to it. Most
 * members are typed with classes under ServiceCorpme, so these classes nest those types instead of
 * repeating their fields. No class carries XmlType or XmlRoot, so the serializer uses the class
 * names as XML type names. Reference-typed members left null are omitted on write, so only the
 * members a caller sets produce output. No class checks which combination of members is set.
 */
using ELDEREL.Shared.BusinessLogic.Soa;

namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme.FacturaCorpmeEnviar
{

    /// <summary>
    /// Two children, the Empresario element and the Particular text. Nothing prevents both being
    /// set, and when both are set, both elements are written.
    /// </summary>
    public class Datos_FacturacionTypeImpuesto
    {

        private ServiceCorpme.Datos_FacturacionTypeImpuestoEmpresario empresarioField;

        private string particularField;

        [System.Xml.Serialization.XmlElementAttribute("Empresario", typeof(ServiceCorpme.Datos_FacturacionTypeImpuestoEmpresario))]
        public ServiceCorpme.Datos_FacturacionTypeImpuestoEmpresario Empresario
        {
            get
            {
                return this.empresarioField;
            }
            set
            {
                this.empresarioField = value;
            }
        }

        /// <summary>
        /// A null value omits the element, while an empty string still writes an empty Particular
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Particular", typeof(string))]
        public string Particular
        {
            get
            {
                return this.particularField;
            }
            set
            {
                this.particularField = value;
            }
        }
    }

    /// <summary>
    /// Six independent members, each becoming its own element when non-null.
    /// </summary>
    public class Identificacion_Documento_PrivadoTypeEntrada
    {

        private ServiceCorpme.Identificacion_Documento_PrivadoTypeEntradaTipo tipoField;

        private ServiceCorpme.Identificacion_Documento_NotarialType identificacion_Documento_NotarialField;

        private ServiceCorpme.Numero_Entrada_Bienes_MueblesType numEntradaBienesMueblesField;

        private ServiceCorpme.Numero_Entrada_LiquidadoraType numEntradaLiquidadoraField;

        private ServiceCorpme.Numero_Entrada_MercantilType numEntradaMercantilField;

        private ServiceCorpme.Numero_Entrada_PropiedadType numEntradaPropiedadField;

        /// <summary>
        /// Tipo has no XML attribute, so XmlSerializer writes it as an element named after the
        /// property. The other five members name their elements explicitly.
        /// </summary>
        public ServiceCorpme.Identificacion_Documento_PrivadoTypeEntradaTipo Tipo
        {
            get
            {
                return this.tipoField;
            }
            set
            {
                this.tipoField = value;
            }
        }

        /// <summary>
        /// The typeof argument equals the property type, so the attribute here only fixes the
        /// element name. The same holds for every XmlElementAttribute in these classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Identificacion_Documento_Notarial", typeof(ServiceCorpme.Identificacion_Documento_NotarialType))]
        public ServiceCorpme.Identificacion_Documento_NotarialType Identificacion_Documento_Notarial
        {
            get
            {
                return this.identificacion_Documento_NotarialField;
            }
            set
            {
                this.identificacion_Documento_NotarialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NumEntradaBienesMuebles", typeof(ServiceCorpme.Numero_Entrada_Bienes_MueblesType))]
        public ServiceCorpme.Numero_Entrada_Bienes_MueblesType NumEntradaBienesMuebles
        {
            get
            {
                return this.numEntradaBienesMueblesField;
            }
            set
            {
                this.numEntradaBienesMueblesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NumEntradaLiquidadora", typeof(ServiceCorpme.Numero_Entrada_LiquidadoraType))]
        public ServiceCorpme.Numero_Entrada_LiquidadoraType NumEntradaLiquidadora
        {
            get
            {
                return this.numEntradaLiquidadoraField;
            }
            set
            {
                this.numEntradaLiquidadoraField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NumEntradaMercantil", typeof(ServiceCorpme.Numero_Entrada_MercantilType))]
        public ServiceCorpme.Numero_Entrada_MercantilType NumEntradaMercantil
        {
            get
            {
                return this.numEntradaMercantilField;
            }
            set
            {
                this.numEntradaMercantilField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NumEntradaPropiedad", typeof(ServiceCorpme.Numero_Entrada_PropiedadType))]
        public ServiceCorpme.Numero_Entrada_PropiedadType NumEntradaPropiedad
        {
            get
            {
                return this.numEntradaPropiedadField;
            }
            set
            {
                this.numEntradaPropiedadField = value;
            }
        }
    }

    /// <summary>
    /// Mixes child elements and XML attributes. Cuenta_Bancaria and Usuario_Abonado_Corpme become
    /// child elements, while Tipo_Forma_Pago and Pago_Telematico become attributes on the enclosing
    /// element's start tag.
    /// </summary>
    public class Forma_Pago_FacturaType
    {

        private ServiceCorpme.Cuenta_BancariaType cuenta_BancariaField;

        private string usuario_Abonado_CorpmeField;

        private string tipo_Forma_PagoField;

        private string pago_TelematicoField;

        [System.Xml.Serialization.XmlElementAttribute("Cuenta_Bancaria", typeof(ServiceCorpme.Cuenta_BancariaType))]
        public ServiceCorpme.Cuenta_BancariaType Cuenta_Bancaria
        {
            get
            {
                return this.cuenta_BancariaField;
            }
            set
            {
                this.cuenta_BancariaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Usuario_Abonado_Corpme", typeof(string))]
        public string Usuario_Abonado_Corpme
        {
            get
            {
                return this.usuario_Abonado_CorpmeField;
            }
            set
            {
                this.usuario_Abonado_CorpmeField = value;
            }
        }

        /// <summary>
        /// Held as free text, so whatever string the caller stores is written verbatim, and a null
        /// value omits the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string Tipo_Forma_Pago
        {
            get
            {
                return this.tipo_Forma_PagoField;
            }
            set
            {
                this.tipo_Forma_PagoField = value;
            }
        }

        /// <summary>
        /// Also a string rather than bool, so the written value is exactly the stored text, not a
        /// normalised true or false.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string Pago_Telematico
        {
            get
            {
                return this.pago_TelematicoField;
            }
            set
            {
                this.pago_TelematicoField = value;
            }
        }
    }

    /// <summary>
    /// Either or both of Deposito_Cuentas and Legalizacion_Libros may be set. Null members are left
    /// out of the XML.
    /// </summary>
    public class Datos_Operacion_MercantilType
    {

        private ServiceCorpme.Deposito_CuentasType deposito_CuentasField;

        private ServiceCorpme.Legalizacion_LibrosType legalizacion_LibrosField;

        [System.Xml.Serialization.XmlElementAttribute("Deposito_Cuentas", typeof(ServiceCorpme.Deposito_CuentasType))]
        public ServiceCorpme.Deposito_CuentasType Deposito_Cuentas
        {
            get
            {
                return this.deposito_CuentasField;
            }
            set
            {
                this.deposito_CuentasField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Legalizacion_Libros", typeof(ServiceCorpme.Legalizacion_LibrosType))]
        public ServiceCorpme.Legalizacion_LibrosType Legalizacion_Libros
        {
            get
            {
                return this.legalizacion_LibrosField;
            }
            set
            {
                this.legalizacion_LibrosField = value;
            }
        }
    }
    /// <summary>
    /// Three sibling kinds, Bienes_Muebles, Mercantil and Propiedad, each an independent nullable
    /// child. The class does not force a single choice.
    /// </summary>
    public class Tipo_OperacionType
    {

        private ServiceCorpme.Tipo_OperacionTypeBienes_Muebles bienes_MueblesField;

        private ServiceCorpme.Tipo_OperacionTypeMercantil mercantilField;

        private ServiceCorpme.Tipo_OperacionTypePropiedad propiedadField;

        [System.Xml.Serialization.XmlElementAttribute("Bienes_Muebles", typeof(ServiceCorpme.Tipo_OperacionTypeBienes_Muebles))]
        public ServiceCorpme.Tipo_OperacionTypeBienes_Muebles Bienes_Muebles
        {
            get
            {
                return this.bienes_MueblesField;
            }
            set
            {
                this.bienes_MueblesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Mercantil", typeof(ServiceCorpme.Tipo_OperacionTypeMercantil))]
        public ServiceCorpme.Tipo_OperacionTypeMercantil Mercantil
        {
            get
            {
                return this.mercantilField;
            }
            set
            {
                this.mercantilField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Propiedad", typeof(ServiceCorpme.Tipo_OperacionTypePropiedad))]
        public ServiceCorpme.Tipo_OperacionTypePropiedad Propiedad
        {
            get
            {
                return this.propiedadField;
            }
            set
            {
                this.propiedadField = value;
            }
        }
    }

    /// <summary>
    /// Facturas and Minutas are written as separate elements, each only when set.
    /// </summary>
    public class Confirmacion_Pago_FacturasType
    {

        private ServiceCorpme.Confirmacion_Pago_FacturasTypeFacturas facturasField;

        private ServiceCorpme.Confirmacion_Pago_FacturasTypeMinutas minutasField;

        [System.Xml.Serialization.XmlElementAttribute("Facturas", typeof(ServiceCorpme.Confirmacion_Pago_FacturasTypeFacturas))]
        public ServiceCorpme.Confirmacion_Pago_FacturasTypeFacturas Facturas
        {
            get
            {
                return this.facturasField;
            }
            set
            {
                this.facturasField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Minutas", typeof(ServiceCorpme.Confirmacion_Pago_FacturasTypeMinutas))]
        public ServiceCorpme.Confirmacion_Pago_FacturasTypeMinutas Minutas
        {
            get
            {
                return this.minutasField;
            }
            set
            {
                this.minutasField = value;
            }
        }
    }

    /// <summary>
    /// Eight element members plus Inmatriculada, which maps to an XML attribute.
    /// </summary>
    public class Bien_InmuebleType
    {

        private Bien_InmuebleTypeInmatriculada inmatriculadaField;

        /// <summary>
        /// Int members have no matching Specified flag, so XmlSerializer always writes them, and an
        /// unset one is written as 0. Among the elements, only Descripcion and Sub_Numero_Finca can
        /// be left out, by being null.
        /// </summary>
        private int codigo_Municipio_CorpmeField;

        private int codigo_Provincia_INEField;

        private string descripcionField;

        private int iDUFIRField;

        private int numero_FincaField;

        private int numero_Finca_DupField;

        private int seccion_RegistralField;

        private string sub_Numero_FincaField;

        [System.Xml.Serialization.XmlElementAttribute("Codigo_Municipio_Corpme", typeof(int))]
        public int Codigo_Municipio_Corpme
        {
            get
            {
                return this.codigo_Municipio_CorpmeField;
            }
            set
            {
                this.codigo_Municipio_CorpmeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Codigo_Provincia_INE", typeof(int))]
        public int Codigo_Provincia_INE
        {
            get
            {
                return this.codigo_Provincia_INEField;
            }
            set
            {
                this.codigo_Provincia_INEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Descripcion", typeof(string))]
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
        /// As an int, IDUFIR is limited to Int32 range and is written as a plain decimal with no
        /// leading zeros.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IDUFIR", typeof(int))]
        public int IDUFIR
        {
            get
            {
                return this.iDUFIRField;
            }
            set
            {
                this.iDUFIRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Numero_Finca", typeof(int))]
        public int Numero_Finca
        {
            get
            {
                return this.numero_FincaField;
            }
            set
            {
                this.numero_FincaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Numero_Finca_Dup", typeof(int))]
        public int Numero_Finca_Dup
        {
            get
            {
                return this.numero_Finca_DupField;
            }
            set
            {
                this.numero_Finca_DupField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Seccion_Registral", typeof(int))]
        public int Seccion_Registral
        {
            get
            {
                return this.seccion_RegistralField;
            }
            set
            {
                this.seccion_RegistralField = value;
            }
        }

        /// <summary>
        /// Sub_Numero_Finca is text although Numero_Finca is an int, so it can hold non-digit
        /// characters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Sub_Numero_Finca", typeof(string))]
        public string Sub_Numero_Finca
        {
            get
            {
                return this.sub_Numero_FincaField;
            }
            set
            {
                this.sub_Numero_FincaField = value;
            }
        }

        /// <summary>
        /// Although declared last, this is written as an attribute on the element's start tag, not
        /// as a child. XmlSerializer places attributes there whatever the member order.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public Bien_InmuebleTypeInmatriculada Inmatriculada
        {
            get
            {
                return this.inmatriculadaField;
            }
            set
            {
                this.inmatriculadaField = value;
            }
        }
    }
}
