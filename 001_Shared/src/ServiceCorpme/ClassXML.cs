/*
 * Plain classes whose public properties XmlSerializer maps to XML elements of the same names, so
 * the class tree is the document shape. A serializer walks from a root object down through nested
 * properties, for example EstablecimientoType to UbicacionType to DomicilioType, and
 * deserialization builds the same tree back. There is no logic or shared state; each instance only
 * holds its values. Almost every leaf is a string, so text passes through without parsing or
 * validation. Choices use an object Item with several XmlElement attributes, repeated groups use
 * arrays with XmlArrayItem, and one optional int is governed by a Specified flag.
 */
namespace ServiceCorpme {
    using System.Xml.Serialization;

    /// <summary>
    /// Leaf values here and in the sibling classes are strings, so numbers, years and codes carry
    /// the exact element text; a missing element leaves the property null and an empty element
    /// yields an empty string.
    /// </summary>
    public class BuqueTypeClasificacion_Buque {

        public string Tipo_Embarcacion { get; set; }
    
        public string SubTipo_Embarcacion { get; set; }
    }

    /// <summary>
    /// Measurements are kept as text, so no unit conversion or decimal-separator parsing happens on
    /// read or write; any caller that computes with them must parse them itself.
    /// </summary>
    public class BuqueTypeDimensiones {

        public string Eslora { get; set; }
    
        public string Manga { get; set; }
    
        public string Puntal { get; set; }
    
        public string Calado_Maximo { get; set; }
    }

    public class BuqueTypeTonelaje {

        public string Bruto { get; set; }
    
        public string Registrado_Bruto { get; set; }
    
        public string Neto { get; set; }
    
        public string Registrado_Neto { get; set; }
    
        public string Desplazamiento { get; set; }
    
        public string Peso_Muerto { get; set; }
    
        public string Carga_Maxima { get; set; }
    }

    public class BuqueTypeCasco {

        public string Astillero { get; set; }
    
        /// <summary>
        /// The name contains ñ, a legal XML name character, so the element is written as
        /// Año_Construccion unchanged; renaming the property renames the element on the wire.
        /// </summary>
        public string Año_Construccion { get; set; }
    
        public string Pais { get; set; }
    
        public string Marca { get; set; }
    
        public string Modelo { get; set; }
    
        public string Num_Serie { get; set; }
    
        public string Material { get; set; }
    }

    public class BuqueTypeMotores {

        public string Tipo { get; set; }
    
        public string Marca { get; set; }
    
        public string Modelo { get; set; }
    
        public string Num_Serie { get; set; }
    
        public string Año_Construccion { get; set; }
    
        public string Potencia_KW { get; set; }
    
        public string Potencia_CV { get; set; }
    }

    /// <summary>
    /// The address and registry data come from a nested UbicacionType, the same type reused by
    /// MaquinariaType and Otros_BienesType, so a change to UbicacionType alters all three outputs.
    /// </summary>
    public class EstablecimientoType {

        public string Nombre_Establecimiento { get; set; }
    
        public string Clase_Establecimiento { get; set; }
    
        public string Numero_Establecimiento { get; set; }
    
        /// <summary>
        /// A null Ubicacion is left out when writing and stays null when the element is absent on
        /// read, so consumers must check it before walking into Domicilio.
        /// </summary>
        public UbicacionType Ubicacion { get; set; }

    }

    public class UbicacionType {

        public DomicilioType Domicilio { get; set; }
    
        public UbicacionTypeDatos_Registrales Datos_Registrales { get; set; }
    
        public string Referencia_Catastral { get; set; }

    }

    public class DomicilioType {

        public string Pais { get; set; }
    
        public string Estado_Region_Provincia_Extranjera { get; set; }
    
        /// <summary>
        /// A bare XmlElement with no name or type acts like the default mapping, so the element is
        /// still named Cod_Provincia; adding a name argument would change the wire name.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public string Cod_Provincia { get; set; }
    
        [System.Xml.Serialization.XmlElement]
        public string Cod_Municipio { get; set; }
    
        public string Des_Municipio { get; set; }
    
        public string Entidad_Local_Menor { get; set; }
    
        public string Cod_Tipo_Via { get; set; }
    
        public string Nombre_Via { get; set; }
    
        public string Punto_Kilometrico { get; set; }
    
        public string Numero { get; set; }
    
        public string Numero_Bis { get; set; }
    
        public string Portal { get; set; }
    
        public string Bloque { get; set; }
    
        public string Escalera { get; set; }
    
        public string Planta { get; set; }
    
        public string Puerta { get; set; }
    
        public string Codigo_Postal { get; set; }
    
        public string Lugar_Ubicacion { get; set; }
    }

    public class UbicacionTypeDatos_Registrales {

        [System.Xml.Serialization.XmlElement]
        public string Cod_Registro_Propiedad { get; set; }
    
        [System.Xml.Serialization.XmlElement]
        public string Cod_Provincia { get; set; }
    
        [System.Xml.Serialization.XmlElement]
        public string Cod_Municipio { get; set; }
    
        [System.Xml.Serialization.XmlElement]
        public string Seccion_Propiedad { get; set; }
    
        [System.Xml.Serialization.XmlElement]
        public string Num_Finca { get; set; }
    
        /// <summary>
        /// These members carry no attribute but map to elements exactly like the attributed members
        /// above them.
        /// </summary>
        public string Num_Finca_Bis { get; set; }
    
        public string Num_Sub_Finca { get; set; }
    }

    public class MaquinariaType {

        public string Tipo { get; set; }
    
        public string Marca { get; set; }
    
        public string Modelo { get; set; }
    
        public string Num_Serie { get; set; }

        public UbicacionType Ubicacion { get; set; }

    }

    /// <summary>
    /// Each sub-block is optional; a null one is omitted, so an instance may carry any mix of
    /// description, administrative registration, location, company data and free text.
    /// </summary>
    public class Otros_BienesType {

        public Otros_BienesTypeDes_Otros_Bienes Des_Otros_Bienes { get; set; }
    
        public Otros_BienesTypeRegistro_Administrativo Registro_Administrativo { get; set; }
    
        public UbicacionType Ubicacion { get; set; }
    
        public Otros_BienesTypeSociedad Sociedad { get; set; }
    
        public string Otra_Descripcion { get; set; }
    }

    public class Otros_BienesTypeDes_Otros_Bienes {

        public string Tipo { get; set; }
    
        public string Marca { get; set; }
    
        public string Modelo { get; set; }
    
        public string Num_Serie { get; set; }
    }

    public class Otros_BienesTypeRegistro_Administrativo {

        public string Tipo_Reg_Adm { get; set; }
    
        public string Num_Reg_Adm { get; set; }
    }

    public class Otros_BienesTypeSociedad {

        public string Nombre_Sociedad { get; set; }
    
        public string Cif_Sociedad { get; set; }
    
        public string CNAE { get; set; }
    
        /// <summary>
        /// Serializes as a child element named Ins_Reg_Mercantil that contains its own eight string
        /// fields.
        /// </summary>
        public Otros_BienesTypeSociedadIns_Reg_Mercantil Ins_Reg_Mercantil { get; set; }

    }

    public class Otros_BienesTypeSociedadIns_Reg_Mercantil {

        public string Cod_Reg_Mercantil { get; set; }
    
        public string Seccion_Mercantil { get; set; }
    
        public string Num_Hoja { get; set; }
    
        public string Num_Hoja_Dup { get; set; }
    
        public string Num_Sub_Hoja { get; set; }
    
        public string Tomo_Sociedad { get; set; }
    
        public string Folio_Sociedad { get; set; }
    
        public string Ins_Sociedad { get; set; }
    }

    public class Propiedad_IndustrialType {

        public string Nombre_Marca { get; set; }
    
        public string Num_Reg_Adm { get; set; }
    
        public string Tipo_Marca { get; set; }
    
        public string Clase_Marca { get; set; }
    
        public string Sub_Clase_Marca { get; set; }
    
        public string Descripcion { get; set; }
    }

    public class Propiedad_IntelectualType {

        public string Num_Reg_Adm { get; set; }
    
        public string Clase { get; set; }
    
        public string Descripcion { get; set; }

        /// <summary>
        /// The nested type's Tipo member holds either an ObraType or a GrabacionType, giving the
        /// path Propiedad_IntelectualType, Obras_Grabaciones_AudiovisualesType,
        /// Obras_Grabaciones_AudiovisualesTypeTipo.Item.
        /// </summary>
        public Obras_Grabaciones_AudiovisualesType Obra_Grabacion_Audiovisual { get; set; }
    }

    public class Obras_Grabaciones_AudiovisualesType {

        public string Isan { get; set; }
    
        public string Num_Deposito_Legal { get; set; }
    
        public string Ambito_Territorial { get; set; }
    
        public string Ambito_Geografico { get; set; }

        public Obras_Grabaciones_AudiovisualesTypeTipo Tipo { get; set; }

    }

    public class Obras_Grabaciones_AudiovisualesTypeTipo {

        /// <summary>
        /// The element name written depends on the runtime type of Item: Obra for ObraType,
        /// Grabacion for GrabacionType. On read, the element name decides which class is built. Any
        /// other type makes Serialize throw InvalidOperationException, and a null Item writes no
        /// child.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Obra", typeof(ObraType))]
        [System.Xml.Serialization.XmlElement("Grabacion", typeof(GrabacionType))]
        public object Item { get; set; }
    }

    public class GrabacionType {

        public string Hash { get; set; }
    
        public string Titulo { get; set; }
    
        public string Uri { get; set; }
    
        /// <summary>
        /// This becomes a Tecnicos wrapper holding one Tecnico element per entry, so two people
        /// give two Tecnico children. With IsNullable false, a null entry gets no xsi:nil element,
        /// and a null array omits the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Tecnico", IsNullable=false)]
        public Identificacion_PersonaType[] Tecnicos { get; set; }
    
        /// <summary>
        /// Dates are plain strings, so the serializer neither checks nor reformats them and writes
        /// whatever text is set.
        /// </summary>
        public string Fecha_Realizacion { get; set; }
    
        public string Fecha_Divulgacion { get; set; }
    
        public string Fecha_Publicacion { get; set; }
    
        [System.Xml.Serialization.XmlElement]
        public string Duracion { get; set; }
    }

    public class Identificacion_PersonaType {

        public string Nombre { get; set; }
    
        public string Apellidos { get; set; }
    }

    public class ObraType {

        /// <summary>
        /// This uses the same wrapper pattern: Titulos contains Titulo elements, each shaped by
        /// Titulo_ObraType.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Titulo", IsNullable=false)]
        public Titulo_ObraType[] Titulos { get; set; }
    
        public string Sinopsis { get; set; }
    
        [System.Xml.Serialization.XmlArrayItemAttribute("Productor", IsNullable=false)]
        public Identificacion_SujetoType[] Productores { get; set; }
    
        public string Fecha_Establecimiento { get; set; }
    
        public string Fecha_Primera_Divulgacion { get; set; }
    
        public string Pais_Primera_Divulgacion { get; set; }
    
        public string Lengua { get; set; }
    
        public ObraTypeIntervinientes Intervinientes { get; set; }
    
        [System.Xml.Serialization.XmlElement]
        public string Duracion { get; set; }
    }

    public class Titulo_ObraType {
    
        /// <summary>
        /// Idioma becomes an attribute and Value becomes the element text, so Idioma L and Value T
        /// produce &lt;Titulo Idioma="L"&gt;T&lt;/Titulo&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Idioma { get; set; }
    
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class Identificacion_SujetoType {

        public Identificacion_SujetoTypeTipo_Personalidad Tipo_Personalidad { get; set; }
    
        public string Nombre { get; set; }
    
        public string Apellidos { get; set; }

        public Identificacion_SujetoTypeIdentificador_Administrativo Identificador_Administrativo { get; set; }
    }

    public class Identificacion_SujetoTypeIdentificador_Administrativo {

        public Identificacion_SujetoTypeIdentificador_AdministrativoTipo Tipo { get; set; }
    
        public string Numero_Documento { get; set; }

    }

    public class ObraTypeIntervinientes {

        [System.Xml.Serialization.XmlArrayItemAttribute("Interprete", IsNullable=false)]
        public ObraTypeIntervinientesInterprete[] Interpretes { get; set; }
    
        [System.Xml.Serialization.XmlArrayItemAttribute("Director", IsNullable=false)]
        public Identificacion_PersonaType[] Directores { get; set; }
    }

    public class ObraTypeIntervinientesInterprete {
    
        /// <summary>
        /// Nombre is a nested person rather than a string, so each Interprete holds a Nombre
        /// element that itself contains Nombre and Apellidos children.
        /// </summary>
        public Identificacion_PersonaType Nombre { get; set; }
    
        public string Tipo { get; set; }
    }

    public class VehiculoType {

        public string Tipo { get; set; }
    
        public string Marca { get; set; }
    
        public string Modelo { get; set; }
    
        public string Grupo { get; set; }
    
        public string Matricula { get; set; }
    
        public string Bastidor { get; set; }
    }

    public class Datos_CGNDatos_Jura {
        /// <summary>
        /// There are seven alternative message elements. The runtime type of Item picks the one
        /// written, and on read the single element found picks the class. Each alternative needs
        /// its own distinct type for this mapping to resolve.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Notificacion_Correccion", typeof(Datos_CGNDatos_JuraNotificacion_Correccion))]
        [System.Xml.Serialization.XmlElement("Solicitud_Datos_Jura", typeof(Datos_CGNDatos_JuraSolicitud_Datos_Jura))]
        [System.Xml.Serialization.XmlElement("Recepcion_Datos_Jura", typeof(Datos_CGNDatos_JuraRecepcion_Datos_Jura))]
        [System.Xml.Serialization.XmlElement("Notificacion_Error_Jura", typeof(Datos_CGNDatos_JuraNotificacion_Error_Jura))]
        [System.Xml.Serialization.XmlElement("Anulacion_Acta_Jura", typeof(Datos_CGNDatos_JuraAnulacion_Acta_Jura))]
        [System.Xml.Serialization.XmlElement("Notificacion_Error_Corpme", typeof(Datos_CGNDatos_JuraNotificacion_Error_Corpme))]
        [System.Xml.Serialization.XmlElement("Notificacion_Error_CGN", typeof(Datos_CGNDatos_JuraNotificacion_Error_CGN))]
        public object Item { get; set; }
    }

    /// <summary>
    /// This has the same members as Notificacion_Correccion; the two classes differ only in which
    /// element name of the Datos_CGNDatos_Jura choice they stand for, so merging them would break
    /// that choice.
    /// </summary>
    public class Datos_CGNDatos_JuraAnulacion_Acta_Jura {

        public Datos_Expediente2Type Datos_Expediente { get; set; }
    
        public Promotor2Type Promotor { get; set; }
    }

    public class Datos_Expediente2Type {

        [System.Xml.Serialization.XmlElement]
        public string Ejercicio { get; set; }
    
        [System.Xml.Serialization.XmlElement]
        public string NumeroExpediente { get; set; }
    
        /// <summary>
        /// An int cannot be null, so XmlSerializer uses the SubNumeroSpecified companion by naming
        /// convention. SubNumero is written only when the flag is true, and on read the flag turns
        /// true when the element appears. SubNumero 3 with the flag false writes nothing, and
        /// non-integer text fails deserialization.
        /// </summary>
        public int SubNumero { get; set; }

        /// <summary>
        /// XmlIgnore stops the flag from being written as its own element while the serializer
        /// still reads it through the naming convention.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool SubNumeroSpecified { get; set; }
    }

    /// <summary>
    /// This single-field block is shared by several messages and is also the base of the
    /// error-notification promoter.
    /// </summary>
    public class Promotor2Type {

        public string PNIEPromotor { get; set; }
    }

    public class Datos_CGNDatos_JuraNotificacion_Correccion {

        public Datos_Expediente2Type Datos_Expediente { get; set; }
    
        public Promotor2Type Promotor { get; set; }
    }

    public class Datos_CGNDatos_JuraNotificacion_Error_CGN {

        public Datos_Expediente2Type Datos_Expediente { get; set; }
    
        /// <summary>
        /// Typing the property as the derived promoter lets only this message carry Observaciones
        /// alongside PNIEPromotor.
        /// </summary>
        public Datos_CGNDatos_JuraNotificacion_Error_CGNPromotor Promotor { get; set; }

    }

    /// <summary>
    /// XmlSerializer writes base-class members first, so Observaciones follows PNIEPromotor inside
    /// the Promotor element.
    /// </summary>
    public class Datos_CGNDatos_JuraNotificacion_Error_CGNPromotor : Promotor2Type {
    
        public string Observaciones { get; set; }

    }
}
