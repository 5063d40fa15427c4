#pragma warning disable 1591

// XSD types of the CORPME messages that the classes of this folder use, with only what the
// callers use: FicheroTypeContenido carries the file a FicheroType presents, the other classes
// hold no members, the enums hold the schema's codes (XmlEnum gives the text written).
namespace ServiceCorpme {

    /// <summary>Message type of CORPME-eDoc (attribute Tipo_Mensaje).</summary>
    public enum CorpmeeDocTipo_Mensaje {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }

    /// <summary>Registry kind of CORPME-eDoc (attribute Tipo_Registro): property, mercantile, movable property.</summary>
    public enum CorpmeeDocTipo_Registro {

        [System.Xml.Serialization.XmlEnumAttribute("P")]
        P,

        [System.Xml.Serialization.XmlEnumAttribute("M")]
        M,

        [System.Xml.Serialization.XmlEnumAttribute("B")]
        B,
    }

    /// <summary>Private document data block of CORPME-eDoc.</summary>
    public class Datos_PRIVADO {
    }

    public class Datos_FacturacionType {
    }

    public class Datos_FacturacionTypeImpuestoEmpresario {
    }

    public class Cuenta_BancariaType {
    }

    public class Identificacion_PresentanteType {
    }

    public class Numero_Entrada_LiquidadoraType {
    }

    public class Deposito_CuentasType {
    }

    public class Legalizacion_LibrosType {
    }

    public class Tipo_OperacionTypeBienes_Muebles {
    }

    public class Tipo_OperacionTypeMercantil {
    }

    public class Tipo_OperacionTypePropiedad {
    }

    public class Datos_TGSSEnvio_TramiteObjetos {
    }

    public class Identificacion_DocumentoTypeEntrada {
    }

    public class DocumentoTypeFirma_Electronica {
    }

    /// <summary>Content of a file entry: the file's bytes, or its hash, written as base64 text.</summary>
    public class FicheroTypeContenido {

        private FicheroTypeContenidoTipo_Contenido tipo_ContenidoField;

        private FicheroTypeContenidoAlgoritmo_Hash algoritmo_HashField;

        private bool algoritmo_HashFieldSpecified;

        private byte[] valueField;

        /// <remarks>No Specified flag: always written, FICHERO_COMPLETO when never set.</remarks>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FicheroTypeContenidoTipo_Contenido Tipo_Contenido {
            get {
                return this.tipo_ContenidoField;
            }
            set {
                this.tipo_ContenidoField = value;
            }
        }

        /// <remarks>Written only when Algoritmo_HashSpecified is true.</remarks>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FicheroTypeContenidoAlgoritmo_Hash Algoritmo_Hash {
            get {
                return this.algoritmo_HashField;
            }
            set {
                this.algoritmo_HashField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Algoritmo_HashSpecified {
            get {
                return this.algoritmo_HashFieldSpecified;
            }
            set {
                this.algoritmo_HashFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    public class FicheroTypeFirma {
    }

    public class FicheroTypeTimeStamp {
    }

    public enum FicheroTypeTipo_Formato {

        PDF,

        XML,

        TIFF,
    }

    public enum Identificacion_Documento_PrivadoTypeEntradaTipo {

        Notarial,

        Privado,

        Judicial,

        Administrativo,
    }

    public enum Datos_CGNSociedadesEntradaTipo {

        Notarial,

        Privado,
    }

    public enum Datos_CGNBienesInmueblesEntradaTipo {

        Notarial,

        Privado,
    }

    public enum Datos_CGNBienesMueblesEntradaTipo {

        Notarial,

        Privado,
    }

    public enum Datos_DGTributosEnviar_Documento {

        S,

        N,
    }

    public enum Confirmacion_MinutaTypeMinutasMinutaAceptada {

        S,

        N,
    }

    public enum Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraJuraPromesa {

        S,

        N,
    }

    public enum Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraVecindadCivil {

        S,

        N,
    }

    public enum Datos_CGNDatos_JuraRecepcion_Datos_JuraJuraRenunciaNacionalidadAnterior {

        S,

        N,
    }

    public enum Datos_GI_CorpmeTipo_Mensaje {

        Aviso,

        Peticion,
    }

    public enum Datos_GI_CorpmeTipo_Entidad_Destinatario {

        Notario,

        Gestor,
    }

    /// <summary>Content kind of a notice; names the four elements Datos_GI_CorpmeAviso_Contenido.Item may hold.</summary>
    public enum Datos_GI_CorpmeAviso_ContenidoTipo_Contenido {

        Notificacion,

        Minuta,

        Factura,

        Comunicacion,
    }

    public enum Peticion_ContenidoTypeTipo_Contenido {

        Nota_Simple,

        Certificacion,
    }

    public enum Datos_REGISTROIdenDocumentoNotarialMotivo_Cierre_Tramite {

        Desistimiento,

        Denegacion,

        Caducidad,
    }

    public enum Datos_REGISTROInterRegistrosTipo_Envio {

        Envio,

        Devolucion,
    }

    public enum Identificacion_SujetoTypeTipo_Personalidad {

        F,

        J,
    }

    public enum Identificacion_SujetoTypeIdentificador_AdministrativoTipo {

        NIF,

        CIF,

        NIE,

        Pasaporte,
    }

    /// <summary>Element names of IdentidadMediador.Item (XmlChoiceIdentifier).</summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemChoiceType {

        Denominacion,

        NombreApellidos,
    }

    /// <summary>Element names of Datos_GI_CorpmeAviso_Contenido.Item (XmlChoiceIdentifier).</summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemChoiceType2 {

        Comunicacion,

        Factura,

        Minuta,

        Notificacion,
    }

    /// <summary>Element names of Bien_InmuebleType's items.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemsChoiceType3 {

        Item,
    }
}

#pragma warning restore 1591
