using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Soa.Impuestos.GVA
{
    public class EntImpuestoResultModel
    {

        private string _NEnvio;
        public string NEnvio
        {
            get { return _NEnvio; }
            set { _NEnvio = value; }
        }

        private string _CodigoError;
        public string CodigoError
        {
            get { return _CodigoError; }
            set { _CodigoError = value; }
        }

        private string _DescripcionError;
        public string DescripcionError
        {
            get { return _DescripcionError; }
            set { _DescripcionError = value; }
        }
    }


    public class EntImpuestoConfirmacionResultModel : IResponceResult
    {
        public EntImpuestoConfirmacionResultModel()
        {
            Errors = new List<ResponceError>();
        }
         public string NumeroRue { get; set; }
         public List<ResponceError> Errors { get; set; }

        public bool EsError()
        {
            bool esError = true;

            if (Errors.Count >= 1)
            {
                if (Errors[0].Descripcion == "Esperando contestación de la agencia tributaria. Reenviar. ")
                {
                    esError = false;
                }

            }

            return esError;
        }

    }


    public class EntSolicitudJustificanteResultModel : IResponceResult
    {
        public EntSolicitudJustificanteResultModel()
        {
            Errors = new List<ResponceError>();
        }

        public string Documento { get; set; }
        public List<ResponceError> Errors { get; set; }

        public bool EsError()
        {
            bool esError = true;

            if(Errors.Count >= 1)
            {
                if (Errors[0].Descripcion == "El expediente no se encuentra en estado PRESENTADO")
                {
                    esError = false;
                }

            }

            return esError;
        }
    }

    public class ResponceError
    {
        string _Codigo;
        string _Descripcion;

        public string Codigo
        {
            get
            {
                return _Codigo;
            }

            set
            {
                _Codigo = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }

            set
            {
                _Descripcion = value;
            }
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/GVA.xsd")]
[System.Xml.Serialization.XmlRootAttribute("GVAGlobalConfiguration", Namespace="http://tempuri.org/GVA.xsd", IsNullable=false)]
public class GVAGlobalConfigurationType {
    
    private string dirPresentacionField;
    
    private string dirLogPresentacionField;
    
    private string dirLogConfirmacionField;
    
    private string dirLogJustificantesField;
    
    private string sARA5_600EndpointField;
    
    private string sARA5_CCTEObXMLRespuestaEndpointField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DirPresentacion {
        get {
            return this.dirPresentacionField;
        }
        set {
            this.dirPresentacionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DirLogPresentacion {
        get {
            return this.dirLogPresentacionField;
        }
        set {
            this.dirLogPresentacionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DirLogConfirmacion {
        get {
            return this.dirLogConfirmacionField;
        }
        set {
            this.dirLogConfirmacionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DirLogJustificantes {
        get {
            return this.dirLogJustificantesField;
        }
        set {
            this.dirLogJustificantesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SARA5_600Endpoint {
        get {
            return this.sARA5_600EndpointField;
        }
        set {
            this.sARA5_600EndpointField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SARA5_CCTEObXMLRespuestaEndpoint {
        get {
            return this.sARA5_CCTEObXMLRespuestaEndpointField;
        }
        set {
            this.sARA5_CCTEObXMLRespuestaEndpointField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class xml {
    
    private xmlFICHERO fICHEROField;

    private xmlFIRMA_FICHERO fIRMA_FICHEROField;

    public xmlFICHERO FICHERO {
        get {
            return this.fICHEROField;
        }
        set {
            this.fICHEROField = value;
        }
    }
    
    public xmlFIRMA_FICHERO FIRMA_FICHERO {
        get {
            return this.fIRMA_FICHEROField;
        }
        set {
            this.fIRMA_FICHEROField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class xmlFICHERO {
    
    private xmlFICHEROIDENTIFICACION iDENTIFICACIONField;
    
    private xmlFICHEROMODELO[] mODELOField;
    
    private string idField;
    
    public xmlFICHEROIDENTIFICACION IDENTIFICACION {
        get {
            return this.iDENTIFICACIONField;
        }
        set {
            this.iDENTIFICACIONField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("MODELO")]
    public xmlFICHEROMODELO[] MODELO {
        get {
            return this.mODELOField;
        }
        set {
            this.mODELOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class xmlFICHEROIDENTIFICACION {
    
    private xmlFICHEROIDENTIFICACIONID_COMUNICACION iD_COMUNICACIONField;
    
    private string dESCRIPCIONField;
    
    private string fECHAField;
    
    private string hORAField;
    
    private string sISTEMA_EMISORField;
    
    private decimal n_MODELOSField;
    
    public xmlFICHEROIDENTIFICACIONID_COMUNICACION ID_COMUNICACION {
        get {
            return this.iD_COMUNICACIONField;
        }
        set {
            this.iD_COMUNICACIONField = value;
        }
    }
    
    public string DESCRIPCION {
        get {
            return this.dESCRIPCIONField;
        }
        set {
            this.dESCRIPCIONField = value;
        }
    }
    
    public string FECHA {
        get {
            return this.fECHAField;
        }
        set {
            this.fECHAField = value;
        }
    }
    
    public string HORA {
        get {
            return this.hORAField;
        }
        set {
            this.hORAField = value;
        }
    }
    
    public string SISTEMA_EMISOR {
        get {
            return this.sISTEMA_EMISORField;
        }
        set {
            this.sISTEMA_EMISORField = value;
        }
    }
    
    public decimal N_MODELOS {
        get {
            return this.n_MODELOSField;
        }
        set {
            this.n_MODELOSField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class xmlFICHEROIDENTIFICACIONID_COMUNICACION
{

    private string cASILLAField;

    public xmlFICHEROIDENTIFICACIONID_COMUNICACION()
    {
        this.cASILLAField = "948";
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CASILLA
    {
        get
        {
            return this.cASILLAField;
        }
        set
        {
            this.cASILLAField = value;
        }
    }

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
    {
        get;
        set;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class RESULTADOType
{

    private stringRETURNCODE rETURNCODEField;

    private RESULTADOTypeERRORES[] eRRORESField;

    public stringRETURNCODE RETURNCODE
    {
        get
        {
            return this.rETURNCODEField;
        }
        set
        {
            rETURNCODEField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ERRORES")]
    public RESULTADOTypeERRORES[] ERRORES
    {
        get
        {
            return this.eRRORESField;
        }
        set
        {
            eRRORESField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class RESULTADOTypeERRORES {
    
    private string cODERRORField;
    
    private string tEXTERRORField;
    
    public string CODERROR {
        get {
            return this.cODERRORField;
        }
        set {
            this.cODERRORField = value;
        }
    }
    
    public string TEXTERROR {
        get {
            return this.tEXTERRORField;
        }
        set {
            this.tEXTERRORField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class REGISTRO_SALIDAType {
    
    private string nUM_REG_SALIDAField;
    
    public string NUM_REG_SALIDA {
        get {
            return this.nUM_REG_SALIDAField;
        }
        set {
            this.nUM_REG_SALIDAField = value;
        }
    }
}
