#pragma warning disable 1591

using ELDEREL.Shared;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
public enum MessageType {
    
    /// <remarks/>
    AltaOperacionAv,
    
    /// <remarks/>
    AltaOperacion,
    
    /// <remarks/>
    ModifOperacion,
    
    /// <remarks/>
    AltaSolInforme,
    
    /// <remarks/>
    SolConsultaOperacion,
    
    /// <remarks/>
    ResConsultaOperacion,
    
    /// <remarks/>
    SolConsultaOperacionAv,
    
    /// <remarks/>
    ResConsultaOperacionAv,
    
    /// <remarks/>
    AnularSolicitud,
    
    /// <remarks/>
    SolRecepcionInformes,
    
    /// <remarks/>
    ResRecepcionInformes,
    
    /// <remarks/>
    AcuseRecibo,
    
    /// <remarks/>
    FechaPrevista,
    
    /// <remarks/>
    FechaFirma,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
public enum ReturnCodeType {
    
    /// <remarks/>
    WS_OK,
    
    /// <remarks/>
    WS_NOK,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
public enum TipoIncidenciaType {
    
    /// <remarks/>
    TI_001,
    
    /// <remarks/>
    TI_002,
    
    /// <remarks/>
    TI_003,
    
    /// <remarks/>
    TI_004,
    
    /// <remarks/>
    TI_005,
    
    /// <remarks/>
    TI_006,
    
    /// <remarks/>
    TI_007,
    
    /// <remarks/>
    TI_999,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CommEntityWS/types")]
public enum TipoRelacionSujetoPasivoType {
    
    /// <remarks/>
    TI,
    
    /// <remarks/>
    TR,
    
    /// <remarks/>
    GA,
    
    /// <remarks/>
    AP,
    
    /// <remarks/>
    HND,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
public enum ItemsChoiceType {
    
    /// <remarks/>
    APROX_KM,
    
    /// <remarks/>
    BLOQUE,
    
    /// <remarks/>
    CLAVE_DOMICILIO,
    
    /// <remarks/>
    CODMUN,
    
    /// <remarks/>
    CODMUN_NN,
    
    /// <remarks/>
    CODNUCLEO,
    
    /// <remarks/>
    CODNUCLEO_NN,
    
    /// <remarks/>
    CODPRO,
    
    /// <remarks/>
    CODPRO_NN,
    
    /// <remarks/>
    CP,
    
    /// <remarks/>
    CP_NN,
    
    /// <remarks/>
    DIR_NO_NORM,
    
    /// <remarks/>
    DUPLICADO,
    
    /// <remarks/>
    ESCALERA,
    
    /// <remarks/>
    FISCAL,
    
    /// <remarks/>
    NOMBRE_VIA,
    
    /// <remarks/>
    NOMMUN,
    
    /// <remarks/>
    NOMMUN_NN,
    
    /// <remarks/>
    NOMNUCLEO,
    
    /// <remarks/>
    NOMNUCLEO_NN,
    
    /// <remarks/>
    NOMPRO,
    
    /// <remarks/>
    NOMPRO_NN,
    
    /// <remarks/>
    NUMERO,
    
    /// <remarks/>
    PLANTA,
    
    /// <remarks/>
    PUERTA,
    
    /// <remarks/>
    RESTO,
    
    /// <remarks/>
    TIPO_VIA,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
public enum ItemsChoiceType1 {
    
    /// <remarks/>
    APROX_KM,
    
    /// <remarks/>
    BLOQUE,
    
    /// <remarks/>
    CLAVE_DOMICILIO,
    
    /// <remarks/>
    CODMUN,
    
    /// <remarks/>
    CODMUN_NN,
    
    /// <remarks/>
    CODNUCLEO,
    
    /// <remarks/>
    CODNUCLEO_NN,
    
    /// <remarks/>
    CODPAIS,
    
    /// <remarks/>
    CODPAIS_NN,
    
    /// <remarks/>
    CODPRO,
    
    /// <remarks/>
    CODPRO_NN,
    
    /// <remarks/>
    CP,
    
    /// <remarks/>
    CP_NN,
    
    /// <remarks/>
    DIR_NO_NORM,
    
    /// <remarks/>
    DUPLICADO,
    
    /// <remarks/>
    ESCALERA,
    
    /// <remarks/>
    FISCAL,
    
    /// <remarks/>
    NOMBRE_VIA,
    
    /// <remarks/>
    NOMMUN,
    
    /// <remarks/>
    NOMMUN_NN,
    
    /// <remarks/>
    NOMNUCLEO,
    
    /// <remarks/>
    NOMNUCLEO_NN,
    
    /// <remarks/>
    NOMPAIS,
    
    /// <remarks/>
    NOMPAIS_NN,
    
    /// <remarks/>
    NOMPRO,
    
    /// <remarks/>
    NOMPRO_NN,
    
    /// <remarks/>
    NUMERO,
    
    /// <remarks/>
    PLANTA,
    
    /// <remarks/>
    PUERTA,
    
    /// <remarks/>
    RESTO,
    
    /// <remarks/>
    TIPO_VIA,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
public enum ItemsChoiceType2 {
    
    /// <remarks/>
    APROX_KM,
    
    /// <remarks/>
    BLOQUE,
    
    /// <remarks/>
    CLAVE_DOMICILIO,
    
    /// <remarks/>
    CODMUN,
    
    /// <remarks/>
    CODMUN_NN,
    
    /// <remarks/>
    CODNUCLEO,
    
    /// <remarks/>
    CODNUCLEO_NN,
    
    /// <remarks/>
    CODPAIS,
    
    /// <remarks/>
    CODPAIS_NN,
    
    /// <remarks/>
    CODPRO,
    
    /// <remarks/>
    CODPRO_NN,
    
    /// <remarks/>
    CP,
    
    /// <remarks/>
    CP_NN,
    
    /// <remarks/>
    DIR_NO_NORM,
    
    /// <remarks/>
    DUPLICADO,
    
    /// <remarks/>
    ESCALERA,
    
    /// <remarks/>
    FISCAL,
    
    /// <remarks/>
    NOMBRE_VIA,
    
    /// <remarks/>
    NOMMUN,
    
    /// <remarks/>
    NOMMUN_NN,
    
    /// <remarks/>
    NOMNUCLEO,
    
    /// <remarks/>
    NOMNUCLEO_NN,
    
    /// <remarks/>
    NOMPAIS,
    
    /// <remarks/>
    NOMPAIS_NN,
    
    /// <remarks/>
    NOMPRO,
    
    /// <remarks/>
    NOMPRO_NN,
    
    /// <remarks/>
    NUMERO,
    
    /// <remarks/>
    PLANTA,
    
    /// <remarks/>
    PUERTA,
    
    /// <remarks/>
    RESTO,
    
    /// <remarks/>
    TIPO_VIA,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
public enum ascensor {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("")]
    Item,
    
    /// <remarks/>
    S,
    
    /// <remarks/>
    N,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
public enum stringCOD_TERRI {
    
    /// <remarks/>
    EH0300,
    
    /// <remarks/>
    EH1200,
    
    /// <remarks/>
    EH4600,
    
    /// <remarks/>
    EH4651,
    
    /// <remarks/>
    EH4652,
    
    /// <remarks/>
    EH4653,
    
    /// <remarks/>
    EH4654,
    
    /// <remarks/>
    EH4655,
    
    /// <remarks/>
    EH4656,
    
    /// <remarks/>
    EH4657,
    
    /// <remarks/>
    EH4658,
    
    /// <remarks/>
    EH4659,
    
    /// <remarks/>
    EH4660,
    
    /// <remarks/>
    EH4661,
    
    /// <remarks/>
    EH4662,
    
    /// <remarks/>
    EH4663,
    
    /// <remarks/>
    EH4664,
    
    /// <remarks/>
    EH4665,
    
    /// <remarks/>
    EH4666,
    
    /// <remarks/>
    EH4667,
    
    /// <remarks/>
    EH4668,
    
    /// <remarks/>
    EH4669,
    
    /// <remarks/>
    EH4670,
    
    /// <remarks/>
    EH4671,
    
    /// <remarks/>
    EH4672,
    
    /// <remarks/>
    EH4673,
    
    /// <remarks/>
    EH4674,
    
    /// <remarks/>
    EH4675,
    
    /// <remarks/>
    EH4676,
    
    /// <remarks/>
    EH4677,
    
    /// <remarks/>
    EH1251,
    
    /// <remarks/>
    EH1252,
    
    /// <remarks/>
    EH1253,
    
    /// <remarks/>
    EH1254,
    
    /// <remarks/>
    EH1255,
    
    /// <remarks/>
    EH1256,
    
    /// <remarks/>
    EH1257,
    
    /// <remarks/>
    EH1258,
    
    /// <remarks/>
    EH1259,
    
    /// <remarks/>
    EH1260,
    
    /// <remarks/>
    EH0301,
    
    /// <remarks/>
    EH0302,
    
    /// <remarks/>
    EH0303,
    
    /// <remarks/>
    EH0304,
    
    /// <remarks/>
    EH0305,
    
    /// <remarks/>
    EH0306,
    
    /// <remarks/>
    EH0307,
    
    /// <remarks/>
    EH0308,
    
    /// <remarks/>
    EH0309,
    
    /// <remarks/>
    EH0310,
    
    /// <remarks/>
    EH0311,
    
    /// <remarks/>
    EH0312,
    
    /// <remarks/>
    EH0313,
    
    /// <remarks/>
    EH0314,
    
    /// <remarks/>
    EH0315,
    
    /// <remarks/>
    EH0316,
    
    /// <remarks/>
    EH0317,
    
    /// <remarks/>
    EH0318,
    
    /// <remarks/>
    EH0319,
    
    /// <remarks/>
    EH0320,
    
    /// <remarks/>
    EH0321,
    
    /// <remarks/>
    EH0322,
    
    /// <remarks/>
    EH0323,
    
    /// <remarks/>
    EH0324,
    
    /// <remarks/>
    EH0325,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
public enum stringGRUPO_EXENCION {
    
    /// <remarks/>
    G01,
    
    /// <remarks/>
    G02,
    
    /// <remarks/>
    G03,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
public enum stringCODIGO_EXENCION {
    
    /// <remarks/>
    M001,
    
    /// <remarks/>
    M002,
    
    /// <remarks/>
    M003,
    
    /// <remarks/>
    M004,
    
    /// <remarks/>
    M005,
    
    /// <remarks/>
    M006,
    
    /// <remarks/>
    M007,
    
    /// <remarks/>
    M008,
    
    /// <remarks/>
    M009,
    
    /// <remarks/>
    M010,
    
    /// <remarks/>
    M011,
    
    /// <remarks/>
    M012,
    
    /// <remarks/>
    M013,
    
    /// <remarks/>
    M014,
    
    /// <remarks/>
    M015,
    
    /// <remarks/>
    M016,
    
    /// <remarks/>
    M017,
    
    /// <remarks/>
    M018,
    
    /// <remarks/>
    M019,
    
    /// <remarks/>
    M020,
    
    /// <remarks/>
    M021,
    
    /// <remarks/>
    M022,
    
    /// <remarks/>
    M023,
    
    /// <remarks/>
    M024,
    
    /// <remarks/>
    M025,
    
    /// <remarks/>
    M026,
    
    /// <remarks/>
    M027,
    
    /// <remarks/>
    M028,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
public enum stringDOCUMENTO {
    
    /// <remarks/>
    N,
    
    /// <remarks/>
    J,
    
    /// <remarks/>
    P,
    
    /// <remarks/>
    O,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
public enum stringCAUSAESP {
    
    /// <remarks/>
    AL,
    
    /// <remarks/>
    AE,
    
    /// <remarks/>
    AU,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
public enum stringCALIDAD_TERCERO {
    
    /// <remarks/>
    A,
    
    /// <remarks/>
    D,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("*")]
    Item,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="wsdl/CommEntityWS", ConfigurationName="CommEntityWSPort")]
public interface CommEntityWSPort {

    [System.ServiceModel.OperationContractAttribute(Action = "altaOperacion", ReplyAction = "*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ComEntidadContainerType))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    altaOperacionResponse altaOperacion(altaOperacionRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "altaModifOperacion", ReplyAction = "*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ComEntidadContainerType))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    altaModifOperacionResponse altaModifOperacion(altaModifOperacionRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "altaSolicitudInf", ReplyAction = "*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ComEntidadContainerType))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    altaSolicitudInfResponse altaSolicitudInf(altaSolicitudInfRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "anularSolicitud", ReplyAction = "*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ComEntidadContainerType))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    anularSolicitudResponse anularSolicitud(anularSolicitudRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "recepcionDocumentos", ReplyAction = "*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ComEntidadContainerType))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    recepcionDocumentosResponse recepcionDocumentos(recepcionDocumentosRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "informarFecha", ReplyAction = "*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ComEntidadContainerType))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    informarFechaResponse informarFecha(informarFechaRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "consultaEstadoOpAv", ReplyAction = "*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ComEntidadContainerType))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    consultaEstadoOpAvResponse consultaEstadoOpAv(consultaEstadoOpAvRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "consultaEstadoOp", ReplyAction = "*")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ComEntidadContainerType))]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    consultaEstadoOpResponse consultaEstadoOp(consultaEstadoOpRequest request);
}
#pragma warning restore 1591
