using System;
using System.Xml.Serialization;
using System.Xml;
using Generic.TypeConversion;

namespace Shared.BusinessLogic.Comun.Intercambio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Intercambio
    {

        private IntercambioExpedientes expedientesField;

        private IntercambioInmuebles inmueblesField;

        public IntercambioExpedientes Expedientes
        {
            get
            {
                return this.expedientesField;
            }
            set
            {
                this.expedientesField = value;
            }
        }

        public IntercambioInmuebles Inmuebles
        {
            get
            {
                return this.inmueblesField;
            }
            set
            {
                this.inmueblesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IntercambioExpedientes
    {

        private IntercambioExpedientesExpediente[] expedienteField;

        [System.Xml.Serialization.XmlElementAttribute("Expediente")]
        public IntercambioExpedientesExpediente[] Expediente
        {
            get
            {
                return this.expedienteField;
            }
            set
            {
                this.expedienteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IntercambioExpedientesExpediente
    {

        private string numeroField;

        private string expedienteBancoField;

        private string expedienteBanco2Field;

        private string unidadOperativaField;

        private System.DateTime fechaAltaField;

        private System.DateTime fechaFinField;

        private bool fechaFinFieldSpecified;

        private IntercambioExpedientesExpedienteOperaciones operacionesField;

        private string estadoField;

        public string Numero
        {
            get
            {
                return this.numeroField;
            }
            set
            {
                this.numeroField = value;
            }
        }

        public string ExpedienteBanco
        {
            get
            {
                return this.expedienteBancoField;
            }
            set
            {
                this.expedienteBancoField = value;
            }
        }

        public string ExpedienteBanco2
        {
            get
            {
                return this.expedienteBanco2Field;
            }
            set
            {
                this.expedienteBanco2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string UnidadOperativa
        {
            get
            {
                return this.unidadOperativaField;
            }
            set
            {
                this.unidadOperativaField = value;
            }
        }

        public System.DateTime FechaAlta
        {
            get
            {
                return this.fechaAltaField;
            }
            set
            {
                this.fechaAltaField = value;
            }
        }

        public System.DateTime FechaFin
        {
            get
            {
                return this.fechaFinField;
            }
            set
            {
                this.fechaFinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaFinSpecified
        {
            get
            {
                return this.fechaFinFieldSpecified;
            }
            set
            {
                this.fechaFinFieldSpecified = value;
            }
        }

        public string Estado
        {
            get
            {
                return this.estadoField;
            }
            set
            {
                this.estadoField = value;
            }
        }

        public IntercambioExpedientesExpedienteOperaciones Operaciones
        {
            get
            {
                return this.operacionesField;
            }
            set
            {
                this.operacionesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IntercambioExpedientesExpedienteOperaciones
    {

        private IntercambioExpedientesExpedienteOperacionesOperacion[] operacionField;

        [System.Xml.Serialization.XmlElementAttribute("Operacion")]
        public IntercambioExpedientesExpedienteOperacionesOperacion[] Operacion
        {
            get
            {
                return this.operacionField;
            }
            set
            {
                this.operacionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IntercambioExpedientesExpedienteOperacionesOperacion
    {

        private string idField;

        private string idActoField;

        private System.DateTime fechaInicioField;

        private System.DateTime fechaFinField;

        private bool fechaFinFieldSpecified;

        private string estadoClienteField;

        private string inmuebleField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string IdActo
        {
            get
            {
                return this.idActoField;
            }
            set
            {
                this.idActoField = value;
            }
        }

        public System.DateTime FechaInicio
        {
            get
            {
                return this.fechaInicioField;
            }
            set
            {
                this.fechaInicioField = value;
            }
        }

        public System.DateTime FechaFin
        {
            get
            {
                return this.fechaFinField;
            }
            set
            {
                this.fechaFinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaFinSpecified
        {
            get
            {
                return this.fechaFinFieldSpecified;
            }
            set
            {
                this.fechaFinFieldSpecified = value;
            }
        }

        public string EstadoCliente
        {
            get
            {
                return this.estadoClienteField;
            }
            set
            {
                this.estadoClienteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Inmueble
        {
            get
            {
                return this.inmuebleField;
            }
            set
            {
                this.inmuebleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IntercambioInmuebles
    {

        private IntercambioInmueblesInmueble[] inmuebleField;

        [System.Xml.Serialization.XmlElementAttribute("Inmueble")]
        public IntercambioInmueblesInmueble[] Inmueble
        {
            get
            {
                return this.inmuebleField;
            }
            set
            {
                this.inmuebleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IntercambioInmueblesInmueble
    {

        private string idField;

        private string unidadOperativaField;

        private string activoField;

        private string entidadField;

        private System.DateTime fechaAltaField;

        private System.DateTime fechaVentaField;

        private bool fechaVentaFieldSpecified;

        private string direccionField;

        private string numeroField;

        private string pisoField;

        private string escaleraField;

        private string puertaField;

        private string municipioField;

        private string provinciaField;

        private string codigoPostalField;

        private string idSubtipoBienUOField;

        private string fincaRegistralField;

        private string referenciaCatastralField;

        private string iDUFIRField;

        private string tomoField;

        private string libroField;

        private string folioField;

        private IntercambioInmueblesInmueblePropietario propietarioField;

        private IntercambioInmueblesInmuebleComunidadPropietarios comunidadPropietariosField;

        private string vendedorField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string UnidadOperativa
        {
            get
            {
                return this.unidadOperativaField;
            }
            set
            {
                this.unidadOperativaField = value;
            }
        }

        public string Activo
        {
            get
            {
                return this.activoField;
            }
            set
            {
                this.activoField = value;
            }
        }

        public string Entidad
        {
            get
            {
                return this.entidadField;
            }
            set
            {
                this.entidadField = value;
            }
        }

        public System.DateTime FechaAlta
        {
            get
            {
                return this.fechaAltaField;
            }
            set
            {
                this.fechaAltaField = value;
            }
        }

        public System.DateTime FechaVenta
        {
            get
            {
                return this.fechaVentaField;
            }
            set
            {
                this.fechaVentaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaVentaSpecified
        {
            get
            {
                return this.fechaVentaFieldSpecified;
            }
            set
            {
                this.fechaVentaFieldSpecified = value;
            }
        }

        public string Direccion
        {
            get
            {
                return this.direccionField;
            }
            set
            {
                this.direccionField = value;
            }
        }

        public string Numero
        {
            get
            {
                return this.numeroField;
            }
            set
            {
                this.numeroField = value;
            }
        }

        public string Piso
        {
            get
            {
                return this.pisoField;
            }
            set
            {
                this.pisoField = value;
            }
        }

        public string Escalera
        {
            get
            {
                return this.escaleraField;
            }
            set
            {
                this.escaleraField = value;
            }
        }

        public string Puerta
        {
            get
            {
                return this.puertaField;
            }
            set
            {
                this.puertaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Municipio
        {
            get
            {
                return this.municipioField;
            }
            set
            {
                this.municipioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Provincia
        {
            get
            {
                return this.provinciaField;
            }
            set
            {
                this.provinciaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CodigoPostal
        {
            get
            {
                return this.codigoPostalField;
            }
            set
            {
                this.codigoPostalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string IdSubtipoBienUO
        {
            get
            {
                return this.idSubtipoBienUOField;
            }
            set
            {
                this.idSubtipoBienUOField = value;
            }
        }

        public string FincaRegistral
        {
            get
            {
                return this.fincaRegistralField;
            }
            set
            {
                this.fincaRegistralField = value;
            }
        }

        public string ReferenciaCatastral
        {
            get
            {
                return this.referenciaCatastralField;
            }
            set
            {
                this.referenciaCatastralField = value;
            }
        }

        public string IDUFIR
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

        public string Tomo
        {
            get
            {
                return this.tomoField;
            }
            set
            {
                this.tomoField = value;
            }
        }

        public string Libro
        {
            get
            {
                return this.libroField;
            }
            set
            {
                this.libroField = value;
            }
        }

        public string Folio
        {
            get
            {
                return this.folioField;
            }
            set
            {
                this.folioField = value;
            }
        }

        public IntercambioInmueblesInmueblePropietario Propietario
        {
            get
            {
                return this.propietarioField;
            }
            set
            {
                this.propietarioField = value;
            }
        }

        public IntercambioInmueblesInmuebleComunidadPropietarios ComunidadPropietarios
        {
            get
            {
                return this.comunidadPropietariosField;
            }
            set
            {
                this.comunidadPropietariosField = value;
            }
        }

        public string Vendedor
        {
            get
            {
                return this.vendedorField;
            }
            set
            {
                this.vendedorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IntercambioInmueblesInmueblePropietario
    {

        private string nombreField;

        private string nIFField;

        public string Nombre
        {
            get
            {
                return this.nombreField;
            }
            set
            {
                this.nombreField = value;
            }
        }

        public string NIF
        {
            get
            {
                return this.nIFField;
            }
            set
            {
                this.nIFField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IntercambioInmueblesInmuebleComunidadPropietarios
    {

        private string cIFField;

        private string descripcionField;

        private string presidenteField;

        private string otroContactoField;

        private string telefonoField;

        private string emailField;

        public string CIF
        {
            get
            {
                return this.cIFField;
            }
            set
            {
                this.cIFField = value;
            }
        }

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

        public string Presidente
        {
            get
            {
                return this.presidenteField;
            }
            set
            {
                this.presidenteField = value;
            }
        }

        public string OtroContacto
        {
            get
            {
                return this.otroContactoField;
            }
            set
            {
                this.otroContactoField = value;
            }
        }

        public string Telefono
        {
            get
            {
                return this.telefonoField;
            }
            set
            {
                this.telefonoField = value;
            }
        }

        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }
    }
}
