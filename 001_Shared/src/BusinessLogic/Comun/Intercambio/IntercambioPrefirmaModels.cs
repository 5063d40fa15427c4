using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Comun.Intercambio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class IntercambioPrefirmaExpedientesExpedienteProductosProductoOperacionesOperacionActosActoImpuestosImpuesto
    {

        private string _idBien;

        private string _idInterviniente;

        private string _codigoTarifa;

        private string _tipoImpositivo;

        private string _codigoBonificacion;

        private string _codigoExento;

        private string _codigoNoSujeccion;

        private decimal _importeImpuesto;

        private decimal _importeImpuestoGastosBanco;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string IdBien
        {
            get
            {
                return _idBien;
            }
            set
            {
                _idBien = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string IdInterviniente
        {
            get
            {
                return _idInterviniente;
            }
            set
            {
                _idInterviniente = value;
            }
        }

        public string CodigoTarifa
        {
            get
            {
                return _codigoTarifa;
            }
            set
            {
                _codigoTarifa = value;
            }
        }

        public string TipoImpositivo
        {
            get
            {
                return _tipoImpositivo;
            }
            set
            {
                _tipoImpositivo = value;
            }
        }

        public string CodigoBonificacion
        {
            get
            {
                return _codigoBonificacion;
            }
            set
            {
                _codigoBonificacion = value;
            }
        }

        public string CodigoExento
        {
            get
            {
                return _codigoExento;
            }
            set
            {
                _codigoExento = value;
            }
        }

        public string CodigoNoSujeccion
        {
            get
            {
                return _codigoNoSujeccion;
            }
            set
            {
                _codigoNoSujeccion = value;
            }
        }

        public decimal ImporteImpuesto
        {
            get
            {
                return _importeImpuesto;
            }
            set
            {
                _importeImpuesto = value;
            }
        }

        public decimal ImporteImpuestoGastosBanco
        {
            get
            {
                return _importeImpuestoGastosBanco;
            }
            set
            {
                _importeImpuestoGastosBanco = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class IntercambioPrefirmaExpedientesExpedienteBienes
    {

        private List<string> _bien;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public List<string> Bien
        {
            get
            {
                return _bien;
            }
            set
            {
                _bien = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class IntercambioPrefirmaExpedientesExpedienteAsistencias
    {

        private List<IntercambioPrefirmaExpedientesExpedienteAsistenciasAsistencia> _asistencia;

        public IntercambioPrefirmaExpedientesExpedienteAsistencias()
        {
            _asistencia = new List<IntercambioPrefirmaExpedientesExpedienteAsistenciasAsistencia>();
        }

        [System.Xml.Serialization.XmlElementAttribute("Asistencia")]
        public List<IntercambioPrefirmaExpedientesExpedienteAsistenciasAsistencia> Asistencia
        {
            get
            {
                return _asistencia;
            }
            set
            {
                _asistencia = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class IntercambioPrefirmaExpedientesExpedienteAsistenciasAsistencia
    {

        private string _id;

        private string _fechaAsistencia;

        private string _horaAsistencia;

        private string _asistente;

        private string _preparador;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string FechaAsistencia
        {
            get
            {
                return _fechaAsistencia;
            }
            set
            {
                _fechaAsistencia = value;
            }
        }

        public string HoraAsistencia
        {
            get
            {
                return _horaAsistencia;
            }
            set
            {
                _horaAsistencia = value;
            }
        }

        public string Asistente
        {
            get
            {
                return _asistente;
            }
            set
            {
                _asistente = value;
            }
        }

        public string Preparador
        {
            get
            {
                return _preparador;
            }
            set
            {
                _preparador = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class IntercambioPrefirmaBienes
    {

        private List<IntercambioPrefirmaBienesBien> _bien;

        public IntercambioPrefirmaBienes()
        {
            _bien = new List<IntercambioPrefirmaBienesBien>();
        }


        [System.Xml.Serialization.XmlElementAttribute("Bien")]
        public List<IntercambioPrefirmaBienesBien> Bien
        {
            get
            {
                return _bien;
            }
            set
            {
                _bien = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class IntercambioPrefirmaBienesBien
    {

        private string _id;

        private string _direccion;

        private string _numero;

        private string _piso;

        private string _escalera;

        private string _puerta;

        private string _municipio;

        private string _provincia;

        private string _codigoPostal;

        private string _fincaRegistral;

        private string _referenciaCatastral;

        private string _iDUFIR;

        private string _cRU;

        private string _tomo;

        private string _libro;

        private string _folio;

        private string _registro;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                _direccion = value;
            }
        }

        public string Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                _numero = value;
            }
        }

        public string Piso
        {
            get
            {
                return _piso;
            }
            set
            {
                _piso = value;
            }
        }

        public string Escalera
        {
            get
            {
                return _escalera;
            }
            set
            {
                _escalera = value;
            }
        }

        public string Puerta
        {
            get
            {
                return _puerta;
            }
            set
            {
                _puerta = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Municipio
        {
            get
            {
                return _municipio;
            }
            set
            {
                _municipio = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                _provincia = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CodigoPostal
        {
            get
            {
                return _codigoPostal;
            }
            set
            {
                _codigoPostal = value;
            }
        }

        public string FincaRegistral
        {
            get
            {
                return _fincaRegistral;
            }
            set
            {
                _fincaRegistral = value;
            }
        }

        public string ReferenciaCatastral
        {
            get
            {
                return _referenciaCatastral;
            }
            set
            {
                _referenciaCatastral = value;
            }
        }

        public string IDUFIR
        {
            get
            {
                return _iDUFIR;
            }
            set
            {
                _iDUFIR = value;
            }
        }

        public string CRU
        {
            get
            {
                return _cRU;
            }
            set
            {
                _cRU = value;
            }
        }

        public string Tomo
        {
            get
            {
                return _tomo;
            }
            set
            {
                _tomo = value;
            }
        }

        public string Libro
        {
            get
            {
                return _libro;
            }
            set
            {
                _libro = value;
            }
        }

        public string Folio
        {
            get
            {
                return _folio;
            }
            set
            {
                _folio = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Registro
        {
            get
            {
                return _registro;
            }
            set
            {
                _registro = value;
            }
        }
    }
}
