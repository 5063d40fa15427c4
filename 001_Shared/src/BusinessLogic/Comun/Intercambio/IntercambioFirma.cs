using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using Generic.TypeConversion;

namespace Shared.BusinessLogic.Comun.Intercambio
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class IntercambioFirma {

        private IntercambioFirmaExpedientes _expedientes;
        private IntercambioFirmaBienes _bienes;

        public IntercambioFirma()
        {
            this._bienes = new IntercambioFirmaBienes();
            this._expedientes = new IntercambioFirmaExpedientes();
        }

        public IntercambioFirmaExpedientes Expedientes {
            get {
                return this._expedientes;
            }
            set {
                this._expedientes = value;
            }
        }
        public IntercambioFirmaBienes Bienes
        {
            get
            {
                return this._bienes;
            }
            set
            {
                this._bienes = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IntercambioFirmaExpedientes {
        
        private List<IntercambioFirmaExpedientesExpediente> _expediente;

        public IntercambioFirmaExpedientes()
        {
            this._expediente = new List<IntercambioFirmaExpedientesExpediente>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Expediente")]
        public List<IntercambioFirmaExpedientesExpediente> Expediente {
            get {
                return this._expediente;
            }
            set {
                this._expediente = value;
            }
        }
    }
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IntercambioFirmaExpedientesExpediente {
        
        private string _delegacion;

        private string delegacionFirmaField;
        
        private string _unidadOperativa;

		private string _numero;

		private string _oficina;

		private string _expedienteBanco;

		private string _expedienteBanco2;

		private System.DateTime _fechaAlta;

		private string _preparador;

		private System.DateTime _fechaFirma;

		private string _horaFirma;

		private string _notaria;

		private string _notario;

		private IntercambioFirmaExpedientesExpedienteClientes _clientes;

        private IntercambioFirmaExpedientesExpedienteDocumentos _documentos;

		public IntercambioFirmaExpedientesExpediente()
        {
            this._documentos = new IntercambioFirmaExpedientesExpedienteDocumentos();
            this._clientes = new IntercambioFirmaExpedientesExpedienteClientes();
        }
		
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Delegacion
        {
            get
            {
                return this._delegacion;
            }
            set
            {
                this._delegacion = value;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string DelegacionFirma
        {
            get
            {
                return this.delegacionFirmaField;
            }
            set
            {
                this.delegacionFirmaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string UnidadOperativa
        {
            get {
                return this._unidadOperativa;
            }
            set {
                this._unidadOperativa = value;
            }
        }

        public string Numero
        {
            get {
                return this._numero;
            }
            set {
                this._numero = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Oficina
        {
            get {
                return this._oficina;
            }
            set {
                this._oficina = value;
            }
        }

        public string ExpedienteBanco
        {
            get {
                return this._expedienteBanco;
            }
            set {
                this._expedienteBanco = value;
            }
        }

        public string ExpedienteBanco2
        {
            get {
                return this._expedienteBanco2;
            }
            set {
                this._expedienteBanco2 = value;
            }
        }

        public System.DateTime FechaAlta
        {
            get {
                return this._fechaAlta;
            }
            set {
                this._fechaAlta = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Preparador
        {
            get {
                return this._preparador;
            }
            set {
                this._preparador = value;
            }
        }

        public System.DateTime FechaFirma
        {
            get {
                return this._fechaFirma;
            }
            set {
                this._fechaFirma = value;
            }
        }

        public string HoraFirma
        {
            get {
                return this._horaFirma;
            }
            set {
                this._horaFirma = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Notaria
        {
            get {
                return this._notaria;
            }
            set {
                this._notaria = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Notario
        {
            get {
                return this._notario;
            }
            set {
                this._notario = value;
            }
        }

        public IntercambioFirmaExpedientesExpedienteClientes Clientes
        {
            get {
                return this._clientes;
            }
            set {
                this._clientes = value;
            }
        }

        public IntercambioFirmaExpedientesExpedienteDocumentos Documentos
        {
            get {
                return this._documentos;
            }
            set {
                this._documentos = value;
            }
        }
    }
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IntercambioFirmaExpedientesExpedienteClientes {
        
        private List<IntercambioFirmaExpedientesExpedienteClientesCliente> _cliente;

        public IntercambioFirmaExpedientesExpedienteClientes()
        {
            this._cliente = new List<IntercambioFirmaExpedientesExpedienteClientesCliente>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Cliente")]
        public List<IntercambioFirmaExpedientesExpedienteClientesCliente> Cliente {
            get {
                return this._cliente;
            }
            set {
                this._cliente = value;
            }
        }
    }

}
