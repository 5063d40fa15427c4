namespace Shared.BusinessLogic.Comun.Intercambio {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioPrefirma {
        
        private IntercambioPrefirmaExpedientes _expedientes;
        
        private IntercambioPrefirmaBienes _bienes;
        public IntercambioPrefirma() {
            this._expedientes = new IntercambioPrefirmaExpedientes();
            this._bienes = new IntercambioPrefirmaBienes();
        }
        /// <remarks/>
        public IntercambioPrefirmaExpedientes Expedientes {
            get {
                return this._expedientes;
            }
            set {
                this._expedientes = value;
            }
        }

        /// <remarks/>
        public IntercambioPrefirmaBienes Bienes {
            get {
                return this._bienes;
            }
            set {
                this._bienes = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioPrefirmaExpedientes {
        
        private System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpediente> _expediente;
        public IntercambioPrefirmaExpedientes() {
            this._expediente = new System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpediente>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Expediente")]
        public System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpediente> Expediente {
            get {
                return this._expediente;
            }
            set {
                this._expediente = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioPrefirmaExpedientesExpediente {
        
        private string _numero;
        
        private string _expedienteBanco;

        private string _expedienteBanco2;
        
        private string _expedienteNOA;
        
        private string _delegacion;
        
        private string _unidadOperativa;
        
        private string _oficina;
        
        private System.DateTime _fechaAlta;
        
        private System.DateTime _fechaFin;
        
        private bool _gastosCompartidos;
        
        private IntercambioPrefirmaExpedientesExpedienteProductos _productos;
        
        private IntercambioPrefirmaExpedientesExpedienteBienes _bienes;
        
        private IntercambioPrefirmaExpedientesExpedienteAsistencias _asistencias;
        public IntercambioPrefirmaExpedientesExpediente() {
            this._productos = new IntercambioPrefirmaExpedientesExpedienteProductos();
        }
        /// <remarks/>
        public string Numero {
            get {
                return this._numero;
            }
            set {
                this._numero = value;
            }
        }

        /// <remarks/>
        public string ExpedienteBanco {
            get {
                return this._expedienteBanco;
            }
            set {
                this._expedienteBanco = value;
            }
        }

        /// <remarks/>
        public string ExpedienteBanco2 {
            get {
                return this._expedienteBanco2;
            }
            set {
                this._expedienteBanco2 = value;
            }
        }

        /// <remarks/>
        public string ExpedienteNOA {
            get {
                return this._expedienteNOA;
            }
            set {
                this._expedienteNOA = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Delegacion {
            get {
                return this._delegacion;
            }
            set {
                this._delegacion = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string UnidadOperativa {
            get {
                return this._unidadOperativa;
            }
            set {
                this._unidadOperativa = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Oficina {
            get {
                return this._oficina;
            }
            set {
                this._oficina = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaAlta {
            get {
                return this._fechaAlta;
            }
            set {
                this._fechaAlta = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaFin {
            get {
                return this._fechaFin;
            }
            set {
                this._fechaFin = value;
            }
        }
        
        /// <remarks/>
        public bool GastosCompartidos {
            get {
                return this._gastosCompartidos;
            }
            set {
                this._gastosCompartidos = value;
            }
        }
        
        /// <remarks/>
        public IntercambioPrefirmaExpedientesExpedienteProductos Productos {
            get {
                return this._productos;
            }
            set {
                this._productos = value;
            }
        }
        
        /// <remarks/>
        public IntercambioPrefirmaExpedientesExpedienteBienes Bienes {
            get {
                return this._bienes;
            }
            set {
                this._bienes = value;
            }
        }
        
        /// <remarks/>
        public IntercambioPrefirmaExpedientesExpedienteAsistencias Asistencias {
            get {
                return this._asistencias;
            }
            set {
                this._asistencias = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioPrefirmaExpedientesExpedienteProductos {
        
        private System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProducto> _producto;
        public IntercambioPrefirmaExpedientesExpedienteProductos() {
            this._producto = new System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProducto>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Producto")]
        public System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProducto> Producto {
            get {
                return this._producto;
            }
            set {
                this._producto = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioPrefirmaExpedientesExpedienteProductosProducto {
        
        private string _idProducto;
        
        private decimal _importeHonorarios;
        
        private decimal _importeHonorariosGastosBanco;
        
        private bool _EsCancelacionNuevoExpediente;
        
        private IntercambioPrefirmaExpedientesExpedienteProductosProductoOperaciones _operaciones;
        public IntercambioPrefirmaExpedientesExpedienteProductosProducto() {
            this._operaciones = new IntercambioPrefirmaExpedientesExpedienteProductosProductoOperaciones();
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IdProducto {
            get {
                return this._idProducto;
            }
            set {
                this._idProducto = value;
            }
        }
        
        /// <remarks/>
        public decimal ImporteHonorarios {
            get {
                return this._importeHonorarios;
            }
            set {
                this._importeHonorarios = value;
            }
        }
        
        /// <remarks/>
        public decimal ImporteHonorariosGastosBanco {
            get {
                return this._importeHonorariosGastosBanco;
            }
            set {
                this._importeHonorariosGastosBanco = value;
            }
        }
        
        /// <remarks/>
        public bool EsCancelacionNuevoExpediente {
            get {
                return this._EsCancelacionNuevoExpediente;
            }
            set {
                this._EsCancelacionNuevoExpediente = value;
            }
        }

        /// <remarks/>
        public IntercambioPrefirmaExpedientesExpedienteProductosProductoOperaciones Operaciones {
            get {
                return this._operaciones;
            }
            set {
                this._operaciones = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioPrefirmaExpedientesExpedienteProductosProductoOperaciones {
        
        private System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacion> _operacion;
        public IntercambioPrefirmaExpedientesExpedienteProductosProductoOperaciones() {
            this._operacion = new System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacion>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Operacion")]
        public System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacion> Operacion {
            get {
                return this._operacion;
            }
            set {
                this._operacion = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacion {
        
        private string _id;
        
        private string idInternoDocumentoField;
        
        private string _referenciaExterna;
        
        private string _formaOperacion;
        
        private string _notario;
        
        private string _notaria;
        
        private IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionClientes _clientes;
        
        private System.DateTime _fechaEscritura;
        
        private string _numeroProtocolo;
        
        private decimal _importeNotaria;
        
        private decimal _importeNotariaGastosBanco;
        
        private decimal _importeRegistro;
        
        private decimal _importeRegistroGastosBanco;
        
        private bool _EsCancelacionNuevoExpediente;
        
        private IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActos _actos;
        public IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacion() {
            this._actos = new IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActos();
            this._clientes = new IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionClientes();
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IdInternoDocumento {
            get {
                return this.idInternoDocumentoField;
            }
            set {
                this.idInternoDocumentoField = value;
            }
        }

        /// <remarks/>
        public string ReferenciaExterna {
            get {
                return this._referenciaExterna;
            }
            set {
                this._referenciaExterna = value;
            }
        }

        /// <remarks/>
        public string FormaOperacion {
            get {
                return this._formaOperacion;
            }
            set {
                this._formaOperacion = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Notario {
            get {
                return this._notario;
            }
            set {
                this._notario = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Notaria {
            get {
                return this._notaria;
            }
            set {
                this._notaria = value;
            }
        }

        /// <remarks/>
        public IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionClientes Clientes {
            get {
                return this._clientes;
            }
            set {
                this._clientes = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaEscritura {
            get {
                return this._fechaEscritura;
            }
            set {
                this._fechaEscritura = value;
            }
        }
        
        /// <remarks/>
        public string NumeroProtocolo {
            get {
                return this._numeroProtocolo;
            }
            set {
                this._numeroProtocolo = value;
            }
        }
        
        /// <remarks/>
        public decimal ImporteNotaria {
            get {
                return this._importeNotaria;
            }
            set {
                this._importeNotaria = value;
            }
        }
        
        /// <remarks/>
        public decimal ImporteNotariaGastosBanco {
            get {
                return this._importeNotariaGastosBanco;
            }
            set {
                this._importeNotariaGastosBanco = value;
            }
        }
        
        /// <remarks/>
        public decimal ImporteRegistro {
            get {
                return this._importeRegistro;
            }
            set {
                this._importeRegistro = value;
            }
        }
        
        /// <remarks/>
        public decimal ImporteRegistroGastosBanco {
            get {
                return this._importeRegistroGastosBanco;
            }
            set {
                this._importeRegistroGastosBanco = value;
            }
        }
        
        /// <remarks/>
        public bool EsCancelacionNuevoExpediente {
            get {
                return this._EsCancelacionNuevoExpediente;
            }
            set {
                this._EsCancelacionNuevoExpediente = value;
            }
        }

        /// <remarks/>
        public IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActos Actos {
            get {
                return this._actos;
            }
            set {
                this._actos = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionClientes {
        
        private System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionClientesCliente> _cliente;
        public IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionClientes() {
            this._cliente = new System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionClientesCliente>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cliente")]
        public System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionClientesCliente> Cliente {
            get {
                return this._cliente;
            }
            set {
                this._cliente = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionClientesCliente {
        
        private string _idInterviniente;
        
        private string _nombre;
        
        private string _primerApellido;
        
        private string _segundoApellido;
        
        private string _documentoIdentificativo;
        
        private string _rol;
        
        private string _numeroCuenta;
        
        private string _direccion;
        
        private string _numeroDireccion;
        
        private string _numeroEscalera;
        
        private string _numeroPiso;
        
        private string _numeroPuerta;
        
        private string _codigoPostal;
        
        private string _municipio;
        
        private string _provincia;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IdInterviniente {
            get {
                return this._idInterviniente;
            }
            set {
                this._idInterviniente = value;
            }
        }
        
        /// <remarks/>
        public string Nombre {
            get {
                return this._nombre;
            }
            set {
                this._nombre = value;
            }
        }
        
        /// <remarks/>
        public string PrimerApellido {
            get {
                return this._primerApellido;
            }
            set {
                this._primerApellido = value;
            }
        }
        
        /// <remarks/>
        public string SegundoApellido {
            get {
                return this._segundoApellido;
            }
            set {
                this._segundoApellido = value;
            }
        }
        
        /// <remarks/>
        public string DocumentoIdentificativo {
            get {
                return this._documentoIdentificativo;
            }
            set {
                this._documentoIdentificativo = value;
            }
        }
        
        /// <remarks/>
        public string Rol {
            get {
                return this._rol;
            }
            set {
                this._rol = value;
            }
        }
        
        /// <remarks/>
        public string NumeroCuenta {
            get {
                return this._numeroCuenta;
            }
            set {
                this._numeroCuenta = value;
            }
        }
        
        /// <remarks/>
        public string Direccion {
            get {
                return this._direccion;
            }
            set {
                this._direccion = value;
            }
        }
        
        /// <remarks/>
        public string NumeroDireccion {
            get {
                return this._numeroDireccion;
            }
            set {
                this._numeroDireccion = value;
            }
        }
        
        /// <remarks/>
        public string NumeroEscalera {
            get {
                return this._numeroEscalera;
            }
            set {
                this._numeroEscalera = value;
            }
        }
        
        /// <remarks/>
        public string NumeroPiso {
            get {
                return this._numeroPiso;
            }
            set {
                this._numeroPiso = value;
            }
        }
        
        /// <remarks/>
        public string NumeroPuerta {
            get {
                return this._numeroPuerta;
            }
            set {
                this._numeroPuerta = value;
            }
        }
        
        /// <remarks/>
        public string CodigoPostal {
            get {
                return this._codigoPostal;
            }
            set {
                this._codigoPostal = value;
            }
        }
        
        /// <remarks/>
        public string Municipio {
            get {
                return this._municipio;
            }
            set {
                this._municipio = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Provincia {
            get {
                return this._provincia;
            }
            set {
                this._provincia = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActos {
        
        private System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActo> _acto;
        public IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActos() {
            this._acto = new System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActo>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Acto")]
        public System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActo> Acto {
            get {
                return this._acto;
            }
            set {
                this._acto = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActo {
        
        private string _idActo;
        
        private TypeSujetoAIva _sujetoAIVA;
        
        private decimal _valorEscriturado;
        
        private decimal _responsabilidadHipotecaria;
        
        private bool _gastosley;
        
        private IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActoImpuestos _impuestos;
        public IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActo() {
            this._impuestos = new IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActoImpuestos();
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IdActo {
            get {
                return this._idActo;
            }
            set {
                this._idActo = value;
            }
        }
        
        /// <remarks/>
        public TypeSujetoAIva SujetoAIVA {
            get {
                return this._sujetoAIVA;
            }
            set {
                this._sujetoAIVA = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorEscriturado {
            get {
                return this._valorEscriturado;
            }
            set {
                this._valorEscriturado = value;
            }
        }
        
        /// <remarks/>
        public decimal ResponsabilidadHipotecaria {
            get {
                return this._responsabilidadHipotecaria;
            }
            set {
                this._responsabilidadHipotecaria = value;
            }
        }
        
        /// <remarks/>
        public bool GastosLey {
            get {
                return this._gastosley;
            }
            set {
                this._gastosley = value;
            }
        }

        /// <remarks/>
        public IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActoImpuestos Impuestos {
            get {
                return this._impuestos;
            }
            set {
                this._impuestos = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActoImpuestos {
        
        private System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActoImpuestosImpuesto> _impuesto;
        public IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActoImpuestos() {
            this._impuesto = new System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActoImpuestosImpuesto>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Impuesto")]
        public System.Collections.Generic.List<IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActoImpuestosImpuesto> Impuesto {
            get {
                return this._impuesto;
            }
            set {
                this._impuesto = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioFirmaExpedientesExpedienteDocumentos
    {
        
        private System.Collections.Generic.List<IntercambioFirmaExpedientesExpedienteDocumentosDocumento> _documento;

        public IntercambioFirmaExpedientesExpedienteDocumentos()
        {
            this._documento = new System.Collections.Generic.List<IntercambioFirmaExpedientesExpedienteDocumentosDocumento>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Documento")]
        public System.Collections.Generic.List<IntercambioFirmaExpedientesExpedienteDocumentosDocumento> Documento
        {
            get
            {
                return this._documento;
            }
            set
            {
                this._documento = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioFirmaExpedientesExpedienteDocumentosDocumento {
        
        private string _idDocumento;
        
        private IntercambioFirmaExpedientesExpedienteDocumentosDocumentoIdBienes _idBienes;
        
        private string idInternoDocumentoField;

        private string numeroDiagonal;

        private string numeroProtocolo;
        
        private decimal _valorEscriturado;
        
        private decimal _baseImponible;
        public IntercambioFirmaExpedientesExpedienteDocumentosDocumento() {
            this._idBienes = new IntercambioFirmaExpedientesExpedienteDocumentosDocumentoIdBienes();
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IdDocumento {
            get {
                return this._idDocumento;
            }
            set {
                this._idDocumento = value;
            }
        }
        
        /// <remarks/>
        public IntercambioFirmaExpedientesExpedienteDocumentosDocumentoIdBienes idBienes {
            get {
                return this._idBienes;
            }
            set {
                this._idBienes = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IdInternoDocumento {
            get {
                return this.idInternoDocumentoField;
            }
            set {
                this.idInternoDocumentoField = value;
            }
        }

        /// <remarks/>
        public string NumeroDiagonal {
            get {
                return this.numeroDiagonal;
            }
            set {
                this.numeroDiagonal = value;
            }
        }

        /// <remarks/>
        public string NumeroProtocolo {
            get {
                return this.numeroProtocolo;
            }
            set {
                this.numeroProtocolo = value;
            }
        }

        /// <remarks/>
        public decimal ValorEscriturado {
            get {
                return this._valorEscriturado;
            }
            set {
                this._valorEscriturado = value;
            }
        }
        
        /// <remarks/>
        public decimal BaseImponible {
            get {
                return this._baseImponible;
            }
            set {
                this._baseImponible = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioFirmaExpedientesExpedienteDocumentosDocumentoIdBienes {
        
        private System.Collections.Generic.List<string> _idBien;
        public IntercambioFirmaExpedientesExpedienteDocumentosDocumentoIdBienes() {
            this._idBien = new System.Collections.Generic.List<string>();
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IdBien", DataType="integer")]
        public System.Collections.Generic.List<string> IdBien {
            get {
                return this._idBien;
            }
            set {
                this._idBien = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioFirmaBienes {
        
        private System.Collections.Generic.List<IntercambioFirmaBienesBien> _bien;
        public IntercambioFirmaBienes() {
            this._bien = new System.Collections.Generic.List<IntercambioFirmaBienesBien>();
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bien")]
        public System.Collections.Generic.List<IntercambioFirmaBienesBien> Bien {
            get {
                return this._bien;
            }
            set {
                this._bien = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioFirmaBienesBien {
        
        private string _id;
        
        private string _direccion;
        
        private string _municipio;
        
        private string _provincia;
        
        private string _codigoPostal;
        
        private string _registro;
        
        private string _fincaRegistral;
        
        private string _subFinca;
        
        private string _referenciaCatastral;
        
        private string _iDUFIR;
        
        private string _cRU;
        
        private string _tomo;
        
        private string _libro;
        
        private string _folio;
        
        private string _seccion;
        
        private string _duplicado;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <remarks/>
        public string Direccion {
            get {
                return this._direccion;
            }
            set {
                this._direccion = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Municipio {
            get {
                return this._municipio;
            }
            set {
                this._municipio = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Provincia {
            get {
                return this._provincia;
            }
            set {
                this._provincia = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CodigoPostal {
            get {
                return this._codigoPostal;
            }
            set {
                this._codigoPostal = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Registro {
            get {
                return this._registro;
            }
            set {
                this._registro = value;
            }
        }
        
        /// <remarks/>
        public string FincaRegistral {
            get {
                return this._fincaRegistral;
            }
            set {
                this._fincaRegistral = value;
            }
        }
        
        /// <remarks/>
        public string SubFinca {
            get {
                return this._subFinca;
            }
            set {
                this._subFinca = value;
            }
        }
        
        /// <remarks/>
        public string ReferenciaCatastral {
            get {
                return this._referenciaCatastral;
            }
            set {
                this._referenciaCatastral = value;
            }
        }
        
        /// <remarks/>
        public string IDUFIR {
            get {
                return this._iDUFIR;
            }
            set {
                this._iDUFIR = value;
            }
        }
        
        /// <remarks/>
        public string CRU {
            get {
                return this._cRU;
            }
            set {
                this._cRU = value;
            }
        }
        
        /// <remarks/>
        public string Tomo {
            get {
                return this._tomo;
            }
            set {
                this._tomo = value;
            }
        }
        
        /// <remarks/>
        public string Libro {
            get {
                return this._libro;
            }
            set {
                this._libro = value;
            }
        }
        
        /// <remarks/>
        public string Folio {
            get {
                return this._folio;
            }
            set {
                this._folio = value;
            }
        }
        
        /// <remarks/>
        public string Seccion {
            get {
                return this._seccion;
            }
            set {
                this._seccion = value;
            }
        }
        
        /// <remarks/>
        public string Duplicado {
            get {
                return this._duplicado;
            }
            set {
                this._duplicado = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IntercambioFirmaExpedientesExpedienteClientesCliente
    {
        
        private string _idInterviniente;
        
        private string _nombre;
        
        private string _primerApellido;
        
        private string _segundoApellido;
        
        private string _documentoIdentificativo;
        
        private string _direccion;
        
        private string _numeroDireccion;
        
        private string _numeroEscalera;
        
        private string _numeroPiso;
        
        private string _numeroPuerta;
        
        private string _codigoPostal;
        
        private string _municipio;
        
        private string _provincia;
        
        private string _telefono;
        
        private string _email;
        
        private string _rol;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IdInterviniente {
            get {
                return this._idInterviniente;
            }
            set {
                this._idInterviniente = value;
            }
        }
        
        /// <remarks/>
        public string Nombre {
            get {
                return this._nombre;
            }
            set {
                this._nombre = value;
            }
        }
        
        /// <remarks/>
        public string PrimerApellido {
            get {
                return this._primerApellido;
            }
            set {
                this._primerApellido = value;
            }
        }
        
        /// <remarks/>
        public string SegundoApellido {
            get {
                return this._segundoApellido;
            }
            set {
                this._segundoApellido = value;
            }
        }
        
        /// <remarks/>
        public string DocumentoIdentificativo {
            get {
                return this._documentoIdentificativo;
            }
            set {
                this._documentoIdentificativo = value;
            }
        }
        
        /// <remarks/>
        public string Direccion {
            get {
                return this._direccion;
            }
            set {
                this._direccion = value;
            }
        }
        
        /// <remarks/>
        public string NumeroDireccion {
            get {
                return this._numeroDireccion;
            }
            set {
                this._numeroDireccion = value;
            }
        }
        
        /// <remarks/>
        public string NumeroEscalera {
            get {
                return this._numeroEscalera;
            }
            set {
                this._numeroEscalera = value;
            }
        }
        
        /// <remarks/>
        public string NumeroPiso {
            get {
                return this._numeroPiso;
            }
            set {
                this._numeroPiso = value;
            }
        }
        
        /// <remarks/>
        public string NumeroPuerta {
            get {
                return this._numeroPuerta;
            }
            set {
                this._numeroPuerta = value;
            }
        }
        
        /// <remarks/>
        public string CodigoPostal {
            get {
                return this._codigoPostal;
            }
            set {
                this._codigoPostal = value;
            }
        }
        
        /// <remarks/>
        public string Municipio {
            get {
                return this._municipio;
            }
            set {
                this._municipio = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Provincia {
            get {
                return this._provincia;
            }
            set {
                this._provincia = value;
            }
        }

        /// <remarks/>
        public string Telefono {
            get {
                return this._telefono;
            }
            set {
                this._telefono = value;
            }
        }

        /// <remarks/>
        public string Email {
            get {
                return this._email;
            }
            set {
                this._email = value;
            }
        }

        /// <remarks/>
        public string Rol {
            get {
                return this._rol;
            }
            set {
                this._rol = value;
            }
        }
    }
}
