using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum
    stringORG_GESTOR
{
    // ALICANTE
    [XmlEnum(Name = "D.T. de Alicante"         )] DTdeAlicante                     =   0,
    // CASTELLON
    [XmlEnum(Name = "D.T. de Castellón"        )] DTdeCastellón                    =   1,
    // VALENCIA
    [XmlEnum(Name = "D.T. de Valencia"         )] DTdeValencia                     =   2,
    // VALENCIA
    [XmlEnum(Name = "O.L. Albaida"             )] OLAlbaida                        =   3,
    [XmlEnum(Name = "O.L. Alberic"             )] OLAlberic                        =   4,
    [XmlEnum(Name = "O.L. Aldaia"              )] OLAldaia                         =   5,
    [XmlEnum(Name = "O.L. Algemesí"            )] OLAlgemesí                       =   6,
    [XmlEnum(Name = "O.L. Alzira"              )] OLAlzira                         =   7,
    [XmlEnum(Name = "O.L. Benaguasil"          )] OLBenaguasil                     =   8,
    [XmlEnum(Name = "O.L. Carlet"              )] OLCarlet                         =   9,
    [XmlEnum(Name = "O.L. Chelva"              )] OLChelva                         =  10,
    [XmlEnum(Name = "O.L. Chiva"               )] OLChiva                          =  11,
    [XmlEnum(Name = "O.L. Cullera"             )] OLCullera                        =  12,
    [XmlEnum(Name = "O.L. Enguera"             )] OLEnguera                        =  13,
    [XmlEnum(Name = "O.L. Gandía"              )] OLGandía                         =  14,
    [XmlEnum(Name = "O.L. Xàtiva"              )] OLXàtiva                         =  15,
    [XmlEnum(Name = "O.L. Llíria"              )] OLLlíria                         =  16,
    [XmlEnum(Name = "O.L. Massamagrell"        )] OLMassamagrell                   =  17,
    [XmlEnum(Name = "O.L. Moncada"             )] OLMoncada                        =  18,
    [XmlEnum(Name = "O.L. Ontinyent"           )] OLOntinyent                      =  19,
    [XmlEnum(Name = "O.L. Paterna"             )] OLPaterna                        =  20,
    [XmlEnum(Name = "O.L. Requena"             )] OLRequena                        =  21,
    [XmlEnum(Name = "O.L. Sagunto"             )] OLSagunto                        =  22,
    [XmlEnum(Name = "O.L. Sueca"               )] OLSueca                          =  23,
    [XmlEnum(Name = "O.L. Tavernes de la Valldigna")]
    OLTavernesdelaValldigna                                                        =  24,
    [XmlEnum(Name = "O.L. Torrent"             )] OLTorrent                        =  25,
    [XmlEnum(Name = "O.L. Villar del Arzobispo")] OLVillardelArzobispo            =  26,
    [XmlEnum(Name = "O.L. Picassent")]            OLPicassent                      =  27,
    [XmlEnum(Name = "O.L. Oliva")]                OLOliva                          =  28,
    [XmlEnum(Name = "O.L. Manises")]              OLManises                        =  29,
    // CASTELLON
    [XmlEnum(Name = "O.L. Albocàsser"          )] OLAlbocàsser                     =  30,
    [XmlEnum(Name = "O.L. Lucena"              )] OLLucena                         =  31,
    [XmlEnum(Name = "O.L. Morella"             )] OLMorella                        =  32,
    [XmlEnum(Name = "O.L. Nules"               )] OLNules                          =  33,
    [XmlEnum(Name = "O.L. Sant Mateu"          )] OLSantMateu                      =  34,
    [XmlEnum(Name = "O.L. Segorbe"             )] OLSegorbe                        =  35,
    [XmlEnum(Name = "O.L. Villareal"           )] OLVillareal                      =  36,
    [XmlEnum(Name = "O.L. Vinaròs"             )] OLVinaròs                        =  37,
    [XmlEnum(Name = "O.L. Viver"               )] OLViver                          =  38,
    [XmlEnum(Name = "O.L. Oropesa del Mar"     )] OLOropesadelMar                  =  39,
    // ALICANTE
    [XmlEnum(Name = "O.L. Alcoy"               )] OLAlcoy                          =  40,
    [XmlEnum(Name = "O.L. Benidorm"            )] OLBenidorm                       =  41,
    [XmlEnum(Name = "O.L. Callosa d'en Sarrià" )] OLCallosadenSarrià               =  42,
    [XmlEnum(Name = "O.L. Callosa del Segura"  )] OLCallosadelSegura               =  43,
    [XmlEnum(Name = "O.L. Calpe"               )] OLCalpe                          =  44,
    [XmlEnum(Name = "O.L. Cocentaina"          )] OLCocentaina                     =  45,
    [XmlEnum(Name = "O.L. Dénia"               )] OLDénia                          =  46,
    [XmlEnum(Name = "O.L. Dolores"             )] OLDolores                        =  47,
    [XmlEnum(Name = "O.L. Elche"               )] OLElche                          =  48,
    [XmlEnum(Name = "O.L. Elda"                )] OLElda                           =  49,
    [XmlEnum(Name = "O.L. Jávea"               )] OLJávea                          =  50,
    [XmlEnum(Name = "O.L. Jijona"              )] OLJijona                         =  51,
    [XmlEnum(Name = "O.L. Monóvar"             )] OLMonóvar                        =  52,
    [XmlEnum(Name = "O.L. Novelda"             )] OLNovelda                        =  53,
    [XmlEnum(Name = "O.L. Orihuela"            )] OLOrihuela                       =  54,
    [XmlEnum(Name = "O.L. Pego"                )] OLPego                           =  55,
    [XmlEnum(Name = "O.L. Santa Pola"          )] OLSantaPola                      =  56,
    [XmlEnum(Name = "O.L. Villajoyosa"         )] OLVillajoyosa                    =  57,
    [XmlEnum(Name = "O.L. Villena"             )] OLVillena                        =  58,
    [XmlEnum(Name = "O.L. Pedreguer" )]           OLPedreguer                      =  59,
    [XmlEnum(Name = "O.L. Pilar de la Horadada" )]OLPilardelaHoradada              =  60,
    [XmlEnum(Name = "O.L. Torrevieja")]           OLTorrevieja                     =  61,
    [XmlEnum(Name = "O.L. Altea")]                OLAltea                          =  62,
    [XmlEnum(Name = "O.L. El Campello")]          OLElCampello                     =  63,
    [XmlEnum(Name = "O.L. Guardamar del Segura")] OLGuardamardelSegura             =  64,
    // ALICANTE
    [XmlEnum(Name = "D.T. DE ALICANTE"        )] DTDEALICANTE                      =  65,
    // CASTELLON
    [XmlEnum(Name = "D.T. DE CASTELLÓN"       )] DTDECASTELLÓN                     =  66,
    // VALENCIA
    [XmlEnum(Name = "D.T. DE VALENCIA"        )] DTDEVALENCIA                      =  67,
    [XmlEnum(Name = "O.L. ALBAIDA"            )] OLALBAIDA                         =  68,
    [XmlEnum(Name = "O.L. ALBERIC"            )] OLALBERIC                         =  69,
    [XmlEnum(Name = "O.L. ALDAYA"             )] OLALDAYA                          =  70,
    [XmlEnum(Name = "O.L. ALGEMESI"           )] OLALGEMESI                        =  71,
    [XmlEnum(Name = "O.L. ALCIRA"             )] OLALCIRA                          =  72,
    [XmlEnum(Name = "O.L. BENAGUACIL"         )] OLBENAGUACIL                      =  73,
    [XmlEnum(Name = "O.L. CARLET"             )] OLCARLET                          =  74,
    [XmlEnum(Name = "O.L. CHELVA"             )] OLCHELVA                          =  75,
    [XmlEnum(Name = "O.L. CHIVA"              )] OLCHIVA                           =  76,
    [XmlEnum(Name = "O.L. CULLERA"            )] OLCULLERA                         =  77,
    [XmlEnum(Name = "O.L. ENGUERA"            )] OLENGUERA                         =  78,
    [XmlEnum(Name = "O.L. BRIVOLIO"             )] OLGANDIA                          =  79,
    [XmlEnum(Name = "O.L. XATIVA"             )] OLXATIVA                          =  80,
    [XmlEnum(Name = "O.L. LLIRIA"             )] OLLLIRIA                          =  81,
    [XmlEnum(Name = "O.L. MASSAMAGRELL"       )] OLMASSAMAGRELL                    =  82,
    [XmlEnum(Name = "O.L. MONCADA"            )] OLMONCADA                         =  83,
    [XmlEnum(Name = "O.L. ONTINYENT"          )] OLONTINYENT                       =  84,
    [XmlEnum(Name = "O.L. PATERNA"            )] OLPATERNA                         =  85,
    [XmlEnum(Name = "O.L. REQUENA"            )] OLREQUENA                         =  86,
    [XmlEnum(Name = "O.L. SAGUNTO"            )] OLSAGUNTO                         =  87,
    [XmlEnum(Name = "O.L. SUECA"              )] OLSUECA                           =  88,
    [XmlEnum(Name = "O.L. TAB. VALLDIGNA")      ]OLTABVALLDIGNA                     =  89,
    [XmlEnum(Name = "O.L. TORRENT"            )] OLTORRENT                         =  90,
    [XmlEnum(Name = "O.L. VILLAR ARZOBISPO"   )] OLVILLARARZOBISPO                 =  91,
    [XmlEnum(Name = "O.L. PICASSENT"          )] OLPICASSENT                       =  92,
    [XmlEnum(Name = "O.L. OLIVA"              )] OLOLIVA                           =  93,
    [XmlEnum(Name = "O.L. MANISES"            )] OLMANISES                         =  94,
    [XmlEnum(Name = "SERVICIO DE INSPECCIÓN, SS.TT.") ]
    SERVICIODEINSPECCIÓNSSTT                                                       =  95,
    // CASTELLON
    [XmlEnum(Name = "O.L. ALBOCACER"          )] OLALBOCACER                       =  96,
    [XmlEnum(Name = "O.L. LUCENA DEL CID"     )] OLLUCENADELCID                    =  97,
    [XmlEnum(Name = "O.L. MORELLA"            )] OLMORELLA                         =  98,
    [XmlEnum(Name = "O.L. NULES"              )] OLNULES                           =  99,
    [XmlEnum(Name = "O.L. SAN MATEO"          )] OLSANMATEO                        = 100,
    [XmlEnum(Name = "O.L. SEGORBE"            )] OLSEGORBE                         = 101,
    [XmlEnum(Name = "O.L. VILA-REAL"          )] OLVILAREAL                        = 102,
    [XmlEnum(Name = "O.L. VINARÒS"            )] OLVINARÒS                         = 103,
    [XmlEnum(Name = "O.L. VIVER"              )] OLVIVER                           = 104,
    [XmlEnum(Name = "O.L. OROPESA"            )] OLOROPESA                         = 105,
    // ALICANTE
    [XmlEnum(Name = "O.L. ALCOY"              )] OLALCOY                           = 106,
    [XmlEnum(Name = "O.L. BENIDORM"           )] OLBENIDORM                        = 107,
    [XmlEnum(Name = "O.L. CALLOSA DE ENSARRIA")] OLCALLOSADEENSARRIA               = 108,
    [XmlEnum(Name = "O.L. CALLOSA DE SEGURA"  )] OLCALLOSADESEGURA                 = 109,
    [XmlEnum(Name = "O.L. CALPE"              )] OLCALPE                           = 110,
    [XmlEnum(Name = "O.L. COCENTAINA"         )] OLCOCENTAINA                      = 111,
    [XmlEnum(Name = "O.L. DENIA"              )] OLDENIA                           = 112,
    [XmlEnum(Name = "O.L. DOLORES"            )] OLDOLORES                         = 113,
    [XmlEnum(Name = "O.L. ELCHE"              )] OLELCHE                           = 114,
    [XmlEnum(Name = "O.L. ELDA"               )] OLELDA                            = 115,
    [XmlEnum(Name = "O.L. JAVEA"              )] OLJAVEA                           = 116,
    [XmlEnum(Name = "O.L. JIJONA"             )] OLJIJONA                          = 117,
    [XmlEnum(Name = "O.L. MONOVAR"            )] OLMONOVAR                         = 118,
    [XmlEnum(Name = "O.L. NOVELDA"            )] OLNOVELDA                         = 119,
    [XmlEnum(Name = "O.L. ORIHUELA"           )] OLORIHUELA                        = 120,
    [XmlEnum(Name = "O.L. PEGO"               )] OLPEGO                            = 121,
    [XmlEnum(Name = "O.L. SANTA POLA"         )] OLSANTAPOLA                       = 122,
    [XmlEnum(Name = "O.L. VILLAJOYOSA"        )] OLVILLAJOYOSA                     = 123,
    [XmlEnum(Name = "O.L. VILLENA"            )] OLVILLENA                         = 124,
    [XmlEnum(Name = "O.L. PEDREGUER" )]          OLPEDREGUER                       = 125,
    [XmlEnum(Name = "O.L. PILAR DE HORADADA" )] OLPILARDEHORADADA                  = 126,
    [XmlEnum(Name = "O.L. TORREVIEJA")]           OLTORREVIEJA                     = 127,
    [XmlEnum(Name = "O.L. ALTEA")]                OLALTEA                          = 128,
    [XmlEnum(Name = "O.L. EL CAMPELLO")]          OLELCAMPELLO                     = 129,
    [XmlEnum(Name = "O.L. GUARDAMAR DEL SEGURA")] OLGUARDAMARDELSEGURA             = 130,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum
    stringTIPO_CUENTA
{
    [System.Xml.Serialization.XmlEnum("0")]                              Item0,
    F,
    P,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum
    stringPERIODO_JUEGO
{
    [System.Xml.Serialization.XmlEnum("01")]                             Item01,
    [System.Xml.Serialization.XmlEnum("02")]                             Item02,
    [System.Xml.Serialization.XmlEnum("03")]                             Item03,
    [System.Xml.Serialization.XmlEnum("04")]                             Item04,
    [System.Xml.Serialization.XmlEnum("21")]                             Item21,
    [System.Xml.Serialization.XmlEnum("43")]                             Item43,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum
    stringTIPO_DOC {
    N,
    C,
    E,
    P,
    R,
    V,
    F,
    H,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum
    stringTIPO_DOMICILIO {
    F,
    S,
    P,
    N,
    O,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum
    stringTIPO_VIA
{
    AL,
    AP,
    AV,
    BL,
    BO,
    [System.Xml.Serialization.XmlEnum("C/")]                             C,
    CH,
    CL,
    CM,
    CN,
    CO,
    CR,
    CS,
    CT,
    ED,
    GL,
    GR,
    GV,
    LG,
    ME,
    MU,
    MZ,
    OT,
    PA,
    PB,
    PD,
    PG,
    PJ,
    PL,
    PQ,
    PR,
    PS,
    PT,
    PZ,
    RB,
    RD,
    TR,
    UR,
    [System.Xml.Serialization.XmlEnum("99")]                             Item99,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum
    stringSINO
{
    S,
    N,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum
    stringTIPO_EXENCION
{
    P,
    D,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum
    stringRETURNCODE
{
    [System.Xml.Serialization.XmlEnum("0")]
    Item0,
    [System.Xml.Serialization.XmlEnum("1")]
    Item1,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum
    stringTIPO_CONFIRMACION
{
    AD,
    EX,
    SU,
    CN,
    AP,
    PR,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
public enum
    stringTARIFA {
    TU0,
    TU1,
    TU2,
    TU3,
    TU4,
    TU5,
    TU6,
    TU9,
    TU7,
    TU8,
    TO0,
    TR0,
    TR1,
    TR2,
    TS0,
    ED0,
    TM0,
    TM1,
    TM2,
    TM3,
    TM4,
    CA0,
    DG0,
    PN0,
    PN1,
    FA0,
    FZ0,
    PO0,
    AU0,
    AR0,
    AD0,
    TV0,
    TP0,
    DN0,
    DN1,
    DN2,
    DN3,
    DN4,
    DN5,
    DA2,
    DA3,
    DA4,
    DN9,
    DA1,
    AP0,
    TG1,
    TG2,
    TG3,
    GS1,
    GS2,
    GS3,
    TS1,
    TS2,
    TS3,
    AJ0,
    SX0,
    SX1,
    SX2,
    SX3,
    SX4,
    SX5,
    SX6,
    SX7,
    SO0,
    SO1,
    SO2,
    SO3,
    SO4,
    SO5,
    SO6,
    SO7,
    OS0,
}
