/*
 * Models the Datos_TGSS XML root for XmlSerializer: a Version attribute plus three optional blocks
 * for confirming minutas, confirming paid facturas, and sending a trámite with its ordenante,
 * document, billing data and objects. The list-bearing blocks use wrapper types that hold a count
 * attribute next to a repeated element, for example Minutas with Numero_Minutas and a series of
 * Minuta. The classes only hold values: dates, identifiers and counts are strings passed through
 * as set, and a block left null is not written.
 */
using ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme.FacturaCorpmeEnviar;

namespace ServiceCorpme {
    /// <summary>
    /// The empty Namespace puts the Datos_TGSS root element, and by default its children, in no XML
    /// namespace, so documents read with this class must not place these elements in a namespace.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Datos_TGSS {
        
        private Confirmacion_MinutaType confirmacion_MinutaField;
        
        private Confirmacion_Pago_FacturasType confirmacion_PagoField;

        private Datos_TGSSEnvio_Tramite envio_TramiteField;

        private string versionField;
        
        /// <summary>
        /// The three blocks are separate properties rather than a choice, so XmlSerializer writes
        /// every one of them that is not null instead of picking one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Confirmacion_Minuta", typeof(Confirmacion_MinutaType))]
        public Confirmacion_MinutaType Confirmacion_Minuta {
            get {
                return this.confirmacion_MinutaField;
            }
            set {
                this.confirmacion_MinutaField = value;
            }
        }
        
        /// <summary>
        /// The element is named Confirmacion_Pago by this attribute even though its type is
        /// Confirmacion_Pago_FacturasType; XML names come from the attribute, not from the type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Confirmacion_Pago", typeof(Confirmacion_Pago_FacturasType))]
        public Confirmacion_Pago_FacturasType Confirmacion_Pago {
            get {
                return this.confirmacion_PagoField;
            }
            set {
                this.confirmacion_PagoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Envio_Tramite", typeof(Datos_TGSSEnvio_Tramite))]
        public Datos_TGSSEnvio_Tramite Envio_Tramite {
            get {
                return this.envio_TramiteField;
            }
            set {
                this.envio_TramiteField = value;
            }
        }

        /// <summary>
        /// Written as a Version attribute on the root element; it is a free string and is not
        /// checked against any value.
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
    }
    
    
    /// <summary>
    /// Holds a single Minutas block. A null Minutas still writes an empty Confirmacion_Minuta
    /// element whenever this object itself is set.
    /// </summary>
    public class Confirmacion_MinutaType {
        
        private Confirmacion_MinutaTypeMinutas minutasField;

        public Confirmacion_MinutaTypeMinutas Minutas {
            get {
                return this.minutasField;
            }
            set {
                this.minutasField = value;
            }
        }
    }
    
    /// <summary>
    /// Numero_Minutas is a separate attribute string and is not computed from the Minuta array.
    /// With two Minuta entries, the caller sets it to "2".
    /// </summary>
    public class Confirmacion_MinutaTypeMinutas {
        
        private Confirmacion_MinutaTypeMinutasMinuta[] minutaField;
        
        private string numero_MinutasField;
        
        /// <summary>
        /// Each array entry becomes its own Minuta element directly under Minutas, with no extra
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Minuta")]
        public Confirmacion_MinutaTypeMinutasMinuta[] Minuta {
            get {
                return this.minutaField;
            }
            set {
                this.minutaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_Minutas {
            get {
                return this.numero_MinutasField;
            }
            set {
                this.numero_MinutasField = value;
            }
        }
    }
    
    /// <summary>
    /// One confirmed minuta: its identification and the Aceptada block.
    /// </summary>
    public class Confirmacion_MinutaTypeMinutasMinuta {
        
        private Identificacion_Minuta2Type identificacion_MinutaField;
        
        private Confirmacion_MinutaTypeMinutasMinutaAceptada aceptadaField;
        
        public Identificacion_Minuta2Type Identificacion_Minuta {
            get {
                return this.identificacion_MinutaField;
            }
            set {
                this.identificacion_MinutaField = value;
            }
        }
        
        public Confirmacion_MinutaTypeMinutasMinutaAceptada Aceptada {
            get {
                return this.aceptadaField;
            }
            set {
                this.aceptadaField = value;
            }
        }
    }

    /// <summary>
    /// Identifies a minuta by issuer CIF, series, year, number, date and an id, all as strings.
    /// Fecha_Minuta is not parsed, so its format is whatever the caller supplies.
    /// </summary>
    public class Identificacion_Minuta2Type {
        
        private string cifField;
        
        private string serie_MinutaField;
        
        private string ejercicio_MinutaField;
        
        private string numero_MinutaField;
        
        private string fecha_MinutaField;
        
        private string id_MinutaField;
        
        public string Cif {
            get {
                return this.cifField;
            }
            set {
                this.cifField = value;
            }
        }
        
        public string Serie_Minuta {
            get {
                return this.serie_MinutaField;
            }
            set {
                this.serie_MinutaField = value;
            }
        }
        
        public string Ejercicio_Minuta {
            get {
                return this.ejercicio_MinutaField;
            }
            set {
                this.ejercicio_MinutaField = value;
            }
        }
        
        public string Numero_Minuta {
            get {
                return this.numero_MinutaField;
            }
            set {
                this.numero_MinutaField = value;
            }
        }
        
        public string Fecha_Minuta {
            get {
                return this.fecha_MinutaField;
            }
            set {
                this.fecha_MinutaField = value;
            }
        }
        
        public string Id_Minuta {
            get {
                return this.id_MinutaField;
            }
            set {
                this.id_MinutaField = value;
            }
        }
    }

    /// <summary>
    /// Wraps the facturas being confirmed as paid.
    /// </summary>
    public class Confirmacion_Pago_FacturasType {
        
        private Confirmacion_Pago_FacturasTypeFacturas itemField;

        /// <summary>
        /// The property is called Item but the XML element is Facturas: renaming the property
        /// leaves the XML unchanged, while changing this attribute's name changes it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Facturas", typeof(Confirmacion_Pago_FacturasTypeFacturas))]
        public Confirmacion_Pago_FacturasTypeFacturas Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <summary>
    /// Same count rule as for minutas: Numero_Facturas is set by the caller and is not derived from
    /// the length of the Factura array.
    /// </summary>
    public class Confirmacion_Pago_FacturasTypeFacturas {
        
        private Confirmacion_Pago_FacturasTypeFacturasFactura[] facturaField;
        
        private string numero_FacturasField;
        
        [System.Xml.Serialization.XmlElementAttribute("Factura")]
        public Confirmacion_Pago_FacturasTypeFacturasFactura[] Factura {
            get {
                return this.facturaField;
            }
            set {
                this.facturaField = value;
            }
        }
        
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

    /// <summary>
    /// One paid factura: the payment date and transfer identifier as text, the identification of
    /// the paid factura, and the diario and asiento numbers of the document recorded for it.
    /// </summary>
    public class Confirmacion_Pago_FacturasTypeFacturasFactura {
        
        private string fecha_PagoField;
        
        private string identificador_TransferenciaField;
        
        private Identificacion_FacturaType factura_PagadaField;
        
        private Confirmacion_Pago_FacturasTypeFacturasFacturaIdentificacion_Documento identificacion_DocumentoField;
        
        public string Fecha_Pago {
            get {
                return this.fecha_PagoField;
            }
            set {
                this.fecha_PagoField = value;
            }
        }
        
        public string Identificador_Transferencia {
            get {
                return this.identificador_TransferenciaField;
            }
            set {
                this.identificador_TransferenciaField = value;
            }
        }
        
        /// <summary>
        /// Reuses Identificacion_FacturaType, so the paid factura is identified by the same six
        /// fields as any other factura identification here.
        /// </summary>
        public Identificacion_FacturaType Factura_Pagada {
            get {
                return this.factura_PagadaField;
            }
            set {
                this.factura_PagadaField = value;
            }
        }
        
        public Confirmacion_Pago_FacturasTypeFacturasFacturaIdentificacion_Documento Identificacion_Documento {
            get {
                return this.identificacion_DocumentoField;
            }
            set {
                this.identificacion_DocumentoField = value;
            }
        }
    }

    /// <summary>
    /// Same field layout as Identificacion_Minuta2Type but for facturas. It is a separate type, so
    /// its element names carry the _Factura suffixes instead of _Minuta.
    /// </summary>
    public class Identificacion_FacturaType {
        
        private string cifField;
        
        private string serie_FacturaField;
        
        private string ejercicio_FacturaField;
        
        private string numero_FacturaField;
        
        private string fecha_FacturaField;
        
        private string id_FacturaField;
        
        public string Cif {
            get {
                return this.cifField;
            }
            set {
                this.cifField = value;
            }
        }
        
        public string Serie_Factura {
            get {
                return this.serie_FacturaField;
            }
            set {
                this.serie_FacturaField = value;
            }
        }
        
        public string Ejercicio_Factura {
            get {
                return this.ejercicio_FacturaField;
            }
            set {
                this.ejercicio_FacturaField = value;
            }
        }
        
        public string Numero_Factura {
            get {
                return this.numero_FacturaField;
            }
            set {
                this.numero_FacturaField = value;
            }
        }
        
        public string Fecha_Factura {
            get {
                return this.fecha_FacturaField;
            }
            set {
                this.fecha_FacturaField = value;
            }
        }
        
        public string Id_Factura {
            get {
                return this.id_FacturaField;
            }
            set {
                this.id_FacturaField = value;
            }
        }
    }

    /// <summary>
    /// Diario and asiento numbers as strings, so leading zeros and any formatting are kept as set.
    /// </summary>
    public class Confirmacion_Pago_FacturasTypeFacturasFacturaIdentificacion_Documento {
        
        private string numero_DiarioField;
        
        private string numero_AsientoField;
        
        public string Numero_Diario {
            get {
                return this.numero_DiarioField;
            }
            set {
                this.numero_DiarioField = value;
            }
        }
        
        public string Numero_Asiento {
            get {
                return this.numero_AsientoField;
            }
            set {
                this.numero_AsientoField = value;
            }
        }
    }

    /// <summary>
    /// Minuta counterpart of the Facturas wrapper, with the same rule: Numero_Minutas is set by the
    /// caller rather than derived from the Minuta array.
    /// </summary>
    public class Confirmacion_Pago_FacturasTypeMinutas {
        
        private Confirmacion_Pago_FacturasTypeMinutasMinuta[] minutaField;
        
        private string numero_MinutasField;
        
        [System.Xml.Serialization.XmlElementAttribute("Minuta")]
        public Confirmacion_Pago_FacturasTypeMinutasMinuta[] Minuta {
            get {
                return this.minutaField;
            }
            set {
                this.minutaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero_Minutas {
            get {
                return this.numero_MinutasField;
            }
            set {
                this.numero_MinutasField = value;
            }
        }
    }

    /// <summary>
    /// One paid minuta, laid out like the paid factura but identifying the minuta through
    /// Identificacion_Minuta2Type.
    /// </summary>
    public class Confirmacion_Pago_FacturasTypeMinutasMinuta {
        
        private string fecha_PagoField;
        
        private string identificador_TransferenciaField;
        
        private Identificacion_Minuta2Type minuta_PagadaField;
        
        private Confirmacion_Pago_FacturasTypeMinutasMinutaIdentificacion_Documento identificacion_DocumentoField;
        
        public string Fecha_Pago {
            get {
                return this.fecha_PagoField;
            }
            set {
                this.fecha_PagoField = value;
            }
        }
        
        public string Identificador_Transferencia {
            get {
                return this.identificador_TransferenciaField;
            }
            set {
                this.identificador_TransferenciaField = value;
            }
        }
        
        /// <summary>
        /// Uses the same Identificacion_Minuta2Type as the minuta confirmation, so a given minuta
        /// is identified by identical elements in both blocks.
        /// </summary>
        public Identificacion_Minuta2Type Minuta_Pagada {
            get {
                return this.minuta_PagadaField;
            }
            set {
                this.minuta_PagadaField = value;
            }
        }
        
        public Confirmacion_Pago_FacturasTypeMinutasMinutaIdentificacion_Documento Identificacion_Documento {
            get {
                return this.identificacion_DocumentoField;
            }
            set {
                this.identificacion_DocumentoField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the same two text fields as the factura counterpart but is a separate class; a change
    /// to one does not carry over to the other.
    /// </summary>
    public class Confirmacion_Pago_FacturasTypeMinutasMinutaIdentificacion_Documento {
        
        private string numero_DiarioField;
        
        private string numero_AsientoField;
        
        public string Numero_Diario {
            get {
                return this.numero_DiarioField;
            }
            set {
                this.numero_DiarioField = value;
            }
        }
        
        public string Numero_Asiento {
            get {
                return this.numero_AsientoField;
            }
            set {
                this.numero_AsientoField = value;
            }
        }
    }

    /// <summary>
    /// The trámite being sent: who orders it, which document it concerns, the billing data and the
    /// objects involved. Each is written as a child element and left out when null.
    /// </summary>
    public class Datos_TGSSEnvio_Tramite {
        
        private Identificacion_OrdenanteType identificacion_OrdenanteField;
        
        private Identificacion_DocumentoType identificacion_DocumentoField;
        
        private Datos_FacturacionType datos_FacturacionField;
        
        private Datos_TGSSEnvio_TramiteObjetos objetosField;
        
        public Identificacion_OrdenanteType Identificacion_Ordenante {
            get {
                return this.identificacion_OrdenanteField;
            }
            set {
                this.identificacion_OrdenanteField = value;
            }
        }
        
        public Identificacion_DocumentoType Identificacion_Documento {
            get {
                return this.identificacion_DocumentoField;
            }
            set {
                this.identificacion_DocumentoField = value;
            }
        }
        
        public Datos_FacturacionType Datos_Facturacion {
            get {
                return this.datos_FacturacionField;
            }
            set {
                this.datos_FacturacionField = value;
            }
        }
        
        public Datos_TGSSEnvio_TramiteObjetos Objetos {
            get {
                return this.objetosField;
            }
            set {
                this.objetosField = value;
            }
        }
    }

    /// <summary>
    /// The ordenante: an administration code, the ordenante's identification, an optional official
    /// with a post, and any number of contact entries.
    /// </summary>
    public class Identificacion_OrdenanteType {
        
        private string codigo_AdministracionField;
        
        private Identificacion_SujetoType ordenanteField;
        
        private Identificacion_OrdenanteTypeFuncionario funcionarioField;
        
        private Datos_ContactoType[] datos_ContactoField;
        
        public string Codigo_Administracion {
            get {
                return this.codigo_AdministracionField;
            }
            set {
                this.codigo_AdministracionField = value;
            }
        }
        
        public Identificacion_SujetoType Ordenante {
            get {
                return this.ordenanteField;
            }
            set {
                this.ordenanteField = value;
            }
        }
        
        public Identificacion_OrdenanteTypeFuncionario Funcionario {
            get {
                return this.funcionarioField;
            }
            set {
                this.funcionarioField = value;
            }
        }
        
        /// <summary>
        /// Unwrapped array: each entry is written as a separate Datos_Contacto element directly
        /// under the ordenante, and none is written when the array is null or empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Datos_Contacto")]
        public Datos_ContactoType[] Datos_Contacto {
            get {
                return this.datos_ContactoField;
            }
            set {
                this.datos_ContactoField = value;
            }
        }
    }
    
    /// <summary>
    /// The official acting for the ordenante: an identification plus a Cargo text.
    /// </summary>
    public class Identificacion_OrdenanteTypeFuncionario {
        
        private Identificacion_SujetoType identificacionField;
        
        private string cargoField;
        
        public Identificacion_SujetoType Identificacion {
            get {
                return this.identificacionField;
            }
            set {
                this.identificacionField = value;
            }
        }
        
        public string Cargo {
            get {
                return this.cargoField;
            }
            set {
                this.cargoField = value;
            }
        }
    }
    
    /// <summary>
    /// One contact entry: address, e-mail, phone and fax. Phone and fax are free text, so spaces or
    /// prefixes pass through unchanged.
    /// </summary>
    public class Datos_ContactoType {
        
        private DomicilioType domicilioField;
        
        private string correo_ElectronicoField;
        
        private string telefonoField;
        
        private string faxField;
        
        public DomicilioType Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
            }
        }
        
        public string Correo_Electronico {
            get {
                return this.correo_ElectronicoField;
            }
            set {
                this.correo_ElectronicoField = value;
            }
        }
        
        public string Telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
            }
        }
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
    }
    
    /// <summary>
    /// Identifies the document: the entry it belongs to, the operation type, and its date and
    /// number as strings taken as given.
    /// </summary>
    public class Identificacion_DocumentoType {
        
        private Identificacion_DocumentoTypeEntrada entradaField;
        
        private Tipo_OperacionType tipo_OperacionField;
        
        private string fecha_DocumentoField;
        
        private string numero_DocumentoField;
        
        public Identificacion_DocumentoTypeEntrada Entrada {
            get {
                return this.entradaField;
            }
            set {
                this.entradaField = value;
            }
        }
        
        public Tipo_OperacionType Tipo_Operacion {
            get {
                return this.tipo_OperacionField;
            }
            set {
                this.tipo_OperacionField = value;
            }
        }
        
        public string Fecha_Documento {
            get {
                return this.fecha_DocumentoField;
            }
            set {
                this.fecha_DocumentoField = value;
            }
        }
        
        public string Numero_Documento {
            get {
                return this.numero_DocumentoField;
            }
            set {
                this.numero_DocumentoField = value;
            }
        }
    }
}
