/*
 * Declares the XML-serializable data classes for jura messages: error notifications, reception
 * data and a request wrapper whose single Item holds a Solicitud, Respuesta or Solilcitud_CSV
 * element. Each class is a plain holder of private fields behind get/set properties, so
 * XmlSerializer maps each property to a child element and each nested class to a nested element.
 * The error and reception classes pair an expediente block with a promotor block, and the two
 * error promotor classes extend Promotor2Type with an Observaciones element. Several members come
 * with an XmlIgnore'd ...Specified flag that must be true for the member to be written. No class
 * validates or converts the values it holds.
 */
namespace ServiceCorpme {
    
    
    /// <summary>
    /// Carries an error notification in the Corpme variant: the expediente block and a promotor
    /// whose type adds Observaciones to Promotor2Type. XmlSerializer leaves a null property out, so
    /// an instance with neither property set writes an element with no children.
    /// </summary>
    public class Datos_CGNDatos_JuraNotificacion_Error_Corpme {
        
        private Datos_Expediente2Type datos_ExpedienteField;
        
        private Datos_CGNDatos_JuraNotificacion_Error_CorpmePromotor promotorField;
        
        public Datos_Expediente2Type Datos_Expediente {
            get {
                return this.datos_ExpedienteField;
            }
            set {
                this.datos_ExpedienteField = value;
            }
        }
        
        public Datos_CGNDatos_JuraNotificacion_Error_CorpmePromotor Promotor {
            get {
                return this.promotorField;
            }
            set {
                this.promotorField = value;
            }
        }
    }
    
    
    /// <summary>
    /// Adds an Observaciones element to the inherited Promotor2Type members. XmlSerializer writes
    /// inherited members before those of the derived class, so Observaciones comes last inside the
    /// Promotor element.
    /// </summary>
    public class Datos_CGNDatos_JuraNotificacion_Error_CorpmePromotor : Promotor2Type {
        
        private string observacionesField;
        
        public string Observaciones {
            get {
                return this.observacionesField;
            }
            set {
                this.observacionesField = value;
            }
        }
    }
    
    
    /// <summary>
    /// Same shape as the Corpme error class but typed to its own promotor subclass, so the two
    /// remain separate XML types even though their members match.
    /// </summary>
    public class Datos_CGNDatos_JuraNotificacion_Error_Jura {
        
        private Datos_Expediente2Type datos_ExpedienteField;
        
        private Datos_CGNDatos_JuraNotificacion_Error_JuraPromotor promotorField;
        
        public Datos_Expediente2Type Datos_Expediente {
            get {
                return this.datos_ExpedienteField;
            }
            set {
                this.datos_ExpedienteField = value;
            }
        }
        
        public Datos_CGNDatos_JuraNotificacion_Error_JuraPromotor Promotor {
            get {
                return this.promotorField;
            }
            set {
                this.promotorField = value;
            }
        }
    }
    
    
    /// <summary>
    /// Mirrors the Corpme promotor subclass: the inherited Promotor2Type members followed by
    /// Observaciones, a free-text string with no length or content checks.
    /// </summary>
    public class Datos_CGNDatos_JuraNotificacion_Error_JuraPromotor : Promotor2Type {
        
        private string observacionesField;
        
        public string Observaciones {
            get {
                return this.observacionesField;
            }
            set {
                this.observacionesField = value;
            }
        }
    }
    
    
    /// <summary>
    /// Holds the data received with a jura: the expediente in the Datos_Expediente2Type form, the
    /// promotor in the full PromotorType form (identity, address, contact data, earlier
    /// nationalities) and the Jura block with the promotor's choices.
    /// </summary>
    public class Datos_CGNDatos_JuraRecepcion_Datos_Jura {
        
        private Datos_Expediente2Type datos_ExpedienteField;
        
        private PromotorType promotorField;
        
        private Datos_CGNDatos_JuraRecepcion_Datos_JuraJura juraField;
        
        public Datos_Expediente2Type Datos_Expediente {
            get {
                return this.datos_ExpedienteField;
            }
            set {
                this.datos_ExpedienteField = value;
            }
        }
        
        public PromotorType Promotor {
            get {
                return this.promotorField;
            }
            set {
                this.promotorField = value;
            }
        }
        
        public Datos_CGNDatos_JuraRecepcion_Datos_JuraJura Jura {
            get {
                return this.juraField;
            }
            set {
                this.juraField = value;
            }
        }
    }

    /// <summary>
    /// Full promotor record used by the reception message and the Respuesta reply. Identity and
    /// name are plain strings, the address and contact data are nested elements, and earlier
    /// nationalities are a list of integer codes; null members are left out when serialized.
    /// </summary>
    public class PromotorType {
        
        private string pNIEPromotorField;
        
        private string nombreCompletoPromotorField;
        
        private Domicilio2Type domicilioPromotorField;
        
        private PromotorTypeOtros_Datos otros_DatosField;
        
        private int[] nacionalidadesAnterioresPromotorField;
        
        public string PNIEPromotor {
            get {
                return this.pNIEPromotorField;
            }
            set {
                this.pNIEPromotorField = value;
            }
        }
        
        public string NombreCompletoPromotor {
            get {
                return this.nombreCompletoPromotorField;
            }
            set {
                this.nombreCompletoPromotorField = value;
            }
        }
        
        public Domicilio2Type DomicilioPromotor {
            get {
                return this.domicilioPromotorField;
            }
            set {
                this.domicilioPromotorField = value;
            }
        }
        
        public PromotorTypeOtros_Datos Otros_Datos {
            get {
                return this.otros_DatosField;
            }
            set {
                this.otros_DatosField = value;
            }
        }
        
        /// <summary>
        /// Serialized as a NacionalidadesAnterioresPromotor wrapper with one Nacionalidad child per
        /// entry, so { 10, 20 } writes two Nacionalidad elements. A null array writes no wrapper at
        /// all, while an empty array writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Nacionalidad", IsNullable=false)]
        public int[] NacionalidadesAnterioresPromotor {
            get {
                return this.nacionalidadesAnterioresPromotorField;
            }
            set {
                this.nacionalidadesAnterioresPromotorField = value;
            }
        }
    }
    
    
    /// <summary>
    /// Postal address split into street type, street name, number and the portal, staircase, block,
    /// floor and door parts, plus locality and province code. Every part except CodPostal is free
    /// text and is passed through unchanged.
    /// </summary>
    public class Domicilio2Type {
        
        private string tipoViaField;
        
        private string nombreViaField;
        
        private string numeroField;
        
        private string portalField;
        
        private string escaleraField;
        
        private string bloqueField;
        
        private string plantaField;
        
        private string puertaField;
        
        private string localidadField;
        
        private string codProvResideField;
        
        /// <summary>
        /// Being an int, this has no null state and 0 is its unset value, which is why the paired
        /// Specified flag, not the value, decides whether it is written.
        /// </summary>
        private int codPostalField;
        
        private bool codPostalFieldSpecified;
        
        public string TipoVia {
            get {
                return this.tipoViaField;
            }
            set {
                this.tipoViaField = value;
            }
        }
        
        public string NombreVia {
            get {
                return this.nombreViaField;
            }
            set {
                this.nombreViaField = value;
            }
        }
        
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string Portal {
            get {
                return this.portalField;
            }
            set {
                this.portalField = value;
            }
        }
        
        public string Escalera {
            get {
                return this.escaleraField;
            }
            set {
                this.escaleraField = value;
            }
        }
        
        public string Bloque {
            get {
                return this.bloqueField;
            }
            set {
                this.bloqueField = value;
            }
        }
        
        public string Planta {
            get {
                return this.plantaField;
            }
            set {
                this.plantaField = value;
            }
        }
        
        public string Puerta {
            get {
                return this.puertaField;
            }
            set {
                this.puertaField = value;
            }
        }
        
        public string Localidad {
            get {
                return this.localidadField;
            }
            set {
                this.localidadField = value;
            }
        }
        
        public string CodProvReside {
            get {
                return this.codProvResideField;
            }
            set {
                this.codProvResideField = value;
            }
        }
        
        public int CodPostal {
            get {
                return this.codPostalField;
            }
            set {
                this.codPostalField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this flag by its name: CodPostal is written only while the flag is
        /// true, and reading a CodPostal element sets it to true. For example, CodPostal = 4100
        /// with the flag left false writes no CodPostal element at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodPostalSpecified {
            get {
                return this.codPostalFieldSpecified;
            }
            set {
                this.codPostalFieldSpecified = value;
            }
        }
    }
    
    
    /// <summary>
    /// Contact data for the promotor: a list of telephone numbers and an e-mail address, each left
    /// out when null.
    /// </summary>
    public class PromotorTypeOtros_Datos {
        
        private string[] telefonoPromotorField;
        
        private string correo_electronicoField;
        
        /// <summary>
        /// Written as a TelefonoPromotor wrapper with one telefono child per entry. The entries are
        /// C# strings, but the element is declared with the xs:integer data type, so they are meant
        /// to hold integer text rather than formatted numbers.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("telefono", DataType="integer", IsNullable=false)]
        public string[] TelefonoPromotor {
            get {
                return this.telefonoPromotorField;
            }
            set {
                this.telefonoPromotorField = value;
            }
        }
        
        /// <summary>
        /// The lower-case property name is used as the XML element name, so renaming it changes the
        /// element that the serializer reads and writes.
        /// </summary>
        public string correo_electronico {
            get {
                return this.correo_electronicoField;
            }
            set {
                this.correo_electronicoField = value;
            }
        }
    }
    
    
    /// <summary>
    /// The promotor's declarations in the jura. Three members have ...Specified flags that control
    /// whether they are written; NombreApellidosElegidosPromotor and DobleNacionalidad have no flag
    /// and are left out only when null.
    /// </summary>
    public class Datos_CGNDatos_JuraRecepcion_Datos_JuraJura {
        
        private Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraJuraPromesa juraPromesaField;
        
        private bool juraPromesaFieldSpecified;
        
        private Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraNombreApellidosElegidosPromotor nombreApellidosElegidosPromotorField;
        
        private Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraVecindadCivil vecindadCivilField;
        
        private bool vecindadCivilFieldSpecified;
        
        private Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraRenunciaNacionalidadAnterior renunciaNacionalidadAnteriorField;
        
        private bool renunciaNacionalidadAnteriorFieldSpecified;
        
        private Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraDobleNacionalidad dobleNacionalidadField;
        
        public Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraJuraPromesa JuraPromesa {
            get {
                return this.juraPromesaField;
            }
            set {
                this.juraPromesaField = value;
            }
        }
        
        /// <summary>
        /// JuraPromesa is written only while this is true. Assigning JuraPromesa does not set the
        /// flag, so a caller must set both.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JuraPromesaSpecified {
            get {
                return this.juraPromesaFieldSpecified;
            }
            set {
                this.juraPromesaFieldSpecified = value;
            }
        }
        
        public Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraNombreApellidosElegidosPromotor NombreApellidosElegidosPromotor {
            get {
                return this.nombreApellidosElegidosPromotorField;
            }
            set {
                this.nombreApellidosElegidosPromotorField = value;
            }
        }
        
        public Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraVecindadCivil VecindadCivil {
            get {
                return this.vecindadCivilField;
            }
            set {
                this.vecindadCivilField = value;
            }
        }
        
        /// <summary>
        /// Same rule for VecindadCivil: without this flag set to true, the value is dropped from
        /// the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VecindadCivilSpecified {
            get {
                return this.vecindadCivilFieldSpecified;
            }
            set {
                this.vecindadCivilFieldSpecified = value;
            }
        }
        
        public Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraRenunciaNacionalidadAnterior RenunciaNacionalidadAnterior {
            get {
                return this.renunciaNacionalidadAnteriorField;
            }
            set {
                this.renunciaNacionalidadAnteriorField = value;
            }
        }
        
        /// <summary>
        /// Same rule for RenunciaNacionalidadAnterior: it must be set together with the value, or
        /// the element is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RenunciaNacionalidadAnteriorSpecified {
            get {
                return this.renunciaNacionalidadAnteriorFieldSpecified;
            }
            set {
                this.renunciaNacionalidadAnteriorFieldSpecified = value;
            }
        }
        
        public Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraDobleNacionalidad DobleNacionalidad {
            get {
                return this.dobleNacionalidadField;
            }
            set {
                this.dobleNacionalidadField = value;
            }
        }
    }
    
    /// <summary>
    /// The name and two surnames the promotor chose, as three free-text elements. A missing surname
    /// stays null and its element is left out.
    /// </summary>
    public class Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraNombreApellidosElegidosPromotor {
        
        private string nombreField;
        
        private string apellido1Field;
        
        private string apellido2Field;
        
        public string Nombre {
            get {
                return this.nombreField;
            }
            set {
                this.nombreField = value;
            }
        }
        
        public string Apellido1 {
            get {
                return this.apellido1Field;
            }
            set {
                this.apellido1Field = value;
            }
        }
        
        public string Apellido2 {
            get {
                return this.apellido2Field;
            }
            set {
                this.apellido2Field = value;
            }
        }
    }
    
    
    /// <summary>
    /// Holds the second nationality as an integer code. The int has no Specified flag, so whenever
    /// DobleNacionalidad itself is present Segunda_Nacionalidad is written, as 0 if it was never
    /// set.
    /// </summary>
    public class Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraDobleNacionalidad {
        
        private int segunda_NacionalidadField;
        
        public int Segunda_Nacionalidad {
            get {
                return this.segunda_NacionalidadField;
            }
            set {
                this.segunda_NacionalidadField = value;
            }
        }
    }
    
    
    /// <summary>
    /// Wrapper with exactly one child element, whose kind is chosen by the runtime type stored in
    /// Item.
    /// </summary>
    public class Datos_CGNDatos_JuraSolicitud_Datos_Jura {
        
        private object itemField;
        
        /// <summary>
        /// The three attributes map element names to types. When reading, a Solicitud, Respuesta or
        /// Solilcitud_CSV element becomes the matching class. When writing, the element name comes
        /// from Item's runtime type, and XmlSerializer throws InvalidOperationException for any
        /// other type. The names must match the XML exactly as spelled here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Solicitud", typeof(Datos_CGNDatos_JuraSolicitud_Datos_JuraSolicitud))]
        [System.Xml.Serialization.XmlElementAttribute("Respuesta", typeof(Datos_CGNDatos_JuraSolicitud_Datos_JuraRespuesta))]
        [System.Xml.Serialization.XmlElementAttribute("Solilcitud_CSV", typeof(Datos_CGNDatos_JuraSolicitud_Datos_JuraSolilcitud_CSV))]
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
    /// Reply form: unlike Solicitud, it uses Datos_ExpedienteType and the full PromotorType rather
    /// than the ...2Type variants.
    /// </summary>
    public class Datos_CGNDatos_JuraSolicitud_Datos_JuraRespuesta {
        
        private Datos_ExpedienteType datos_ExpedienteField;
        
        private PromotorType promotorField;
        
        public Datos_ExpedienteType Datos_Expediente {
            get {
                return this.datos_ExpedienteField;
            }
            set {
                this.datos_ExpedienteField = value;
            }
        }
        
        public PromotorType Promotor {
            get {
                return this.promotorField;
            }
            set {
                this.promotorField = value;
            }
        }
    }
    

    /// <summary>
    /// Identifies an expediente by year, number and an optional sub-number. The resolution date is
    /// kept as text and is not parsed.
    /// </summary>
    public class Datos_ExpedienteType {
        
        private string ejercicioField;
        
        private string numeroExpedienteField;
        
        private int subNumeroField;
        
        private bool subNumeroFieldSpecified;
        
        private string fechaResolucionField;
        
        /// <summary>
        /// An empty XmlElementAttribute keeps the property name as the element name; it marks the
        /// member as an element without renaming it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Ejercicio {
            get {
                return this.ejercicioField;
            }
            set {
                this.ejercicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public string NumeroExpediente {
            get {
                return this.numeroExpedienteField;
            }
            set {
                this.numeroExpedienteField = value;
            }
        }
        
        public int SubNumero {
            get {
                return this.subNumeroField;
            }
            set {
                this.subNumeroField = value;
            }
        }
        
        /// <summary>
        /// SubNumero is written only while this flag is true. Setting the flag lets a SubNumero of
        /// 0 be sent, while leaving it false omits the element whatever its value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubNumeroSpecified {
            get {
                return this.subNumeroFieldSpecified;
            }
            set {
                this.subNumeroFieldSpecified = value;
            }
        }
        
        public string FechaResolucion {
            get {
                return this.fechaResolucionField;
            }
            set {
                this.fechaResolucionField = value;
            }
        }
    }
    
    
    /// <summary>
    /// Request form pairing the expediente and the promotor in their ...2Type variants.
    /// </summary>
    public class Datos_CGNDatos_JuraSolicitud_Datos_JuraSolicitud {
        
        private Datos_Expediente2Type datos_ExpedienteField;
        
        private Promotor2Type promotorField;
        
        public Datos_Expediente2Type Datos_Expediente {
            get {
                return this.datos_ExpedienteField;
            }
            set {
                this.datos_ExpedienteField = value;
            }
        }
        
        public Promotor2Type Promotor {
            get {
                return this.promotorField;
            }
            set {
                this.promotorField = value;
            }
        }
    }
    
    
    /// <summary>
    /// Request that carries only a CSV string, passed through as given.
    /// </summary>
    public class Datos_CGNDatos_JuraSolicitud_Datos_JuraSolilcitud_CSV {
        
        private string cSVField;
        
        public string CSV {
            get {
                return this.cSVField;
            }
            set {
                this.cSVField = value;
            }
        }
    }
}
