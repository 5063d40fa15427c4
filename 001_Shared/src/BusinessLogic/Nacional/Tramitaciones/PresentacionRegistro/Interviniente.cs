using System;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.PresentacionRegistro
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class IdentidadMediador {
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IdentificacionType {
        
        private IdentificacionTypeTipoDocumento tipoDocumentoField;
        
        private string numeroDocumentoField;
        
        public IdentificacionTypeTipoDocumento TipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                this.tipoDocumentoField = value;
            }
        }
        
        public string NumeroDocumento {
            get {
                return this.numeroDocumentoField;
            }
            set {
                this.numeroDocumentoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NombreDenoType {
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PromotorTypeOtros_Datos {
        
        private string[] telefonoPromotorField;
        
        private string correo_electronicoField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("telefono", DataType="integer", IsNullable=false)]
        public string[] TelefonoPromotor {
            get {
                return this.telefonoPromotorField;
            }
            set {
                this.telefonoPromotorField = value;
            }
        }
        
        public string correo_electronico {
            get {
                return this.correo_electronicoField;
            }
            set {
                this.correo_electronicoField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Promotor2Type {
        
        private string pNIEPromotorField;
        
        public string PNIEPromotor {
            get {
                return this.pNIEPromotorField;
            }
            set {
                this.pNIEPromotorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Datos_ExpedienteType {
        
        private string ejercicioField;
        
        private string numeroExpedienteField;
        
        private int subNumeroField;
        
        private bool subNumeroFieldSpecified;
        
        private string fechaResolucionField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Ejercicio {
            get {
                return this.ejercicioField;
            }
            set {
                this.ejercicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Datos_Expediente2Type {
        
        private string ejercicioField;
        
        private string numeroExpedienteField;

        private int subNumeroField;

        private bool subNumeroFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Ejercicio {
            get {
                return this.ejercicioField;
            }
            set {
                this.ejercicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubNumeroSpecified {
            get {
                return this.subNumeroFieldSpecified;
            }
            set {
                this.subNumeroFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Identificacion_Tramite_CIRCEType {
        
        private string tipo_SociedadField;
        
        private string id_comunicacionField;
        
        private string id_tramiteField;
        
        private string descripcionField;
        
        private string fechaField;
        
        private string horaField;
        
        private bool acuseField;
        
        private bool sincroniaField;
        
        private string sistema_emisorField;
        
        private string sistema_receptorField;
        
        private string idmensajeField;
        
        public string Tipo_Sociedad {
            get {
                return this.tipo_SociedadField;
            }
            set {
                this.tipo_SociedadField = value;
            }
        }
        
        public string Id_comunicacion {
            get {
                return this.id_comunicacionField;
            }
            set {
                this.id_comunicacionField = value;
            }
        }
        
        public string Id_tramite {
            get {
                return this.id_tramiteField;
            }
            set {
                this.id_tramiteField = value;
            }
        }
        
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
        
        public string Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }
        
        public string Hora {
            get {
                return this.horaField;
            }
            set {
                this.horaField = value;
            }
        }
        
        public bool Acuse {
            get {
                return this.acuseField;
            }
            set {
                this.acuseField = value;
            }
        }
        
        public bool Sincronia {
            get {
                return this.sincroniaField;
            }
            set {
                this.sincroniaField = value;
            }
        }
        
        public string Sistema_emisor {
            get {
                return this.sistema_emisorField;
            }
            set {
                this.sistema_emisorField = value;
            }
        }
        
        public string Sistema_receptor {
            get {
                return this.sistema_receptorField;
            }
            set {
                this.sistema_receptorField = value;
            }
        }
        
        public string Idmensaje {
            get {
                return this.idmensajeField;
            }
            set {
                this.idmensajeField = value;
            }
        }
    }
}
