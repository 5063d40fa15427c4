namespace Shared.BusinessLogic.Plataformas.CR.v2.Common {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE/", IsNullable=false)]
    public enum t_base_calculo_cod {
        
        [System.Xml.Serialization.XmlEnumAttribute("00")]
        Item00 = 0,
        
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01 = 1,
        
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02 = 2,
        
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03 = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/", IsNullable=false)]
    public enum t_bsl_nac_in {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1 = 0,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2 = 1,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3 = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/", IsNullable=false)]
    public enum t_canal_web_movil {
        
        W,
        
        M,
        
        A,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE/", IsNullable=false)]
    public enum t_cargas {
        
        EMBARGADA,
        
        HIPOTECADA,
        
        IMPUESTOS,
        
        LIBRE,
        
        [System.Xml.Serialization.XmlEnumAttribute("CD.RESOLUTORIA")]
        CDRESOLUTORIA,
        
        URBANIZACIÓN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/GAD/CommonType_GAD/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/GAD/CommonType_GAD/", IsNullable=false)]
    public enum t_cargoa {
        
        SOLICITANTE,
        
        ENTIDAD,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/GAD/CommonType_GAD/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/GAD/CommonType_GAD/", IsNullable=false)]
    public enum t_clase_riesgo_cirbe {
        
        DIRECTO,
        
        INDIRECTO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/", IsNullable=false)]
    public enum t_clave_gastos {
        
        SHA,
        
        OUR,
        
        BEN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/GAD/CommonType_GAD/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/GAD/CommonType_GAD/", IsNullable=false)]
    public enum t_cob_garantia {
        
        ZZZ,
        
        E15,
        
        E14,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/", IsNullable=false)]
    public enum t_codDoc {
        
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10 = 0,
        
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11 = 1,
        
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12 = 2,
        
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13 = 3,
        
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14 = 4,
        
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15 = 5,
        
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16 = 6,
        
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17 = 7,
        
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19 = 8,
        
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18 = 9,
        
        [System.Xml.Serialization.XmlEnumAttribute("1A")]
        Item1A = 10,
        
        [System.Xml.Serialization.XmlEnumAttribute("1B")]
        Item1B = 11,
        
        [System.Xml.Serialization.XmlEnumAttribute("1C")]
        Item1C = 12,
        
        [System.Xml.Serialization.XmlEnumAttribute("1D")]
        Item1D = 13,
        
        [System.Xml.Serialization.XmlEnumAttribute("1E")]
        Item1E = 14,
        
        [System.Xml.Serialization.XmlEnumAttribute("1F")]
        Item1F = 15,
        
        [System.Xml.Serialization.XmlEnumAttribute("1G")]
        Item1G = 16,
        
        [System.Xml.Serialization.XmlEnumAttribute("1H")]
        Item1H = 17,
        
        [System.Xml.Serialization.XmlEnumAttribute("1I")]
        Item1I = 18,
        
        [System.Xml.Serialization.XmlEnumAttribute("1J")]
        Item1J = 19,
        
        [System.Xml.Serialization.XmlEnumAttribute("1K")]
        Item1K = 20,
        
        [System.Xml.Serialization.XmlEnumAttribute("1L")]
        Item1L = 21,
        
        [System.Xml.Serialization.XmlEnumAttribute("1M")]
        Item1M = 22,
        
        [System.Xml.Serialization.XmlEnumAttribute("1N")]
        Item1N = 23,
        
        [System.Xml.Serialization.XmlEnumAttribute("1Ñ")]
        Item1Ñ = 24,
        
        [System.Xml.Serialization.XmlEnumAttribute("1O")]
        Item1O = 25,
        
        [System.Xml.Serialization.XmlEnumAttribute("1P")]
        Item1P = 26,
        
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q = 27,
        
        [System.Xml.Serialization.XmlEnumAttribute("1R")]
        Item1R = 28,
        
        [System.Xml.Serialization.XmlEnumAttribute("1S")]
        Item1S = 29,
        
        [System.Xml.Serialization.XmlEnumAttribute("1T")]
        Item1T = 30,
        
        [System.Xml.Serialization.XmlEnumAttribute("1U")]
        Item1U = 31,
        
        [System.Xml.Serialization.XmlEnumAttribute("1V")]
        Item1V = 32,
        
        [System.Xml.Serialization.XmlEnumAttribute("1W")]
        Item1W = 33,
        
        [System.Xml.Serialization.XmlEnumAttribute("1X")]
        Item1X = 34,
        
        [System.Xml.Serialization.XmlEnumAttribute("1Y")]
        Item1Y = 35,
        
        [System.Xml.Serialization.XmlEnumAttribute("1Z")]
        Item1Z = 36,
        
        [System.Xml.Serialization.XmlEnumAttribute("90")]
        Item90 = 37,
        
        [System.Xml.Serialization.XmlEnumAttribute("91")]
        Item91 = 38,
        
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20 = 39,
        
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21 = 40,
        
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22 = 41,
        
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23 = 42,
        
        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24 = 43,
        
        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25 = 44,
        
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26 = 45,
        
        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27 = 46,
        
        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28 = 47,
        
        [System.Xml.Serialization.XmlEnumAttribute("29")]
        Item29 = 48,
        
        [System.Xml.Serialization.XmlEnumAttribute("2A")]
        Item2A = 49,
        
        [System.Xml.Serialization.XmlEnumAttribute("2B")]
        Item2B = 50,
        
        [System.Xml.Serialization.XmlEnumAttribute("2C")]
        Item2C = 51,
        
        [System.Xml.Serialization.XmlEnumAttribute("2D")]
        Item2D = 52,
        
        [System.Xml.Serialization.XmlEnumAttribute("2E")]
        Item2E = 53,
        
        [System.Xml.Serialization.XmlEnumAttribute("2F")]
        Item2F = 54,
        
        [System.Xml.Serialization.XmlEnumAttribute("2G")]
        Item2G = 55,
        
        [System.Xml.Serialization.XmlEnumAttribute("2H")]
        Item2H = 56,
        
        [System.Xml.Serialization.XmlEnumAttribute("2I")]
        Item2I = 57,
        
        [System.Xml.Serialization.XmlEnumAttribute("2J")]
        Item2J = 58,
        
        [System.Xml.Serialization.XmlEnumAttribute("2K")]
        Item2K = 59,
        
        [System.Xml.Serialization.XmlEnumAttribute("2L")]
        Item2L = 60,
        
        [System.Xml.Serialization.XmlEnumAttribute("2M")]
        Item2M = 61,
        
        [System.Xml.Serialization.XmlEnumAttribute("2N")]
        Item2N = 62,
        
        [System.Xml.Serialization.XmlEnumAttribute("2Ñ")]
        Item2Ñ = 63,
        
        [System.Xml.Serialization.XmlEnumAttribute("2O")]
        Item2O = 64,
        
        [System.Xml.Serialization.XmlEnumAttribute("30")]
        Item30 = 65,
        
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31 = 66,
        
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32 = 67,
        
        [System.Xml.Serialization.XmlEnumAttribute("33")]
        Item33 = 68,
        
        [System.Xml.Serialization.XmlEnumAttribute("34")]
        Item34 = 69,
        
        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35 = 70,
        
        [System.Xml.Serialization.XmlEnumAttribute("36")]
        Item36 = 71,
        
        [System.Xml.Serialization.XmlEnumAttribute("37")]
        Item37 = 72,
        
        [System.Xml.Serialization.XmlEnumAttribute("38")]
        Item38 = 73,
        
        [System.Xml.Serialization.XmlEnumAttribute("39")]
        Item39 = 74,
        
        [System.Xml.Serialization.XmlEnumAttribute("3A")]
        Item3A = 75,
        
        [System.Xml.Serialization.XmlEnumAttribute("3B")]
        Item3B = 76,
        
        [System.Xml.Serialization.XmlEnumAttribute("3C")]
        Item3C = 77,
        
        [System.Xml.Serialization.XmlEnumAttribute("3D")]
        Item3D = 78,
        
        [System.Xml.Serialization.XmlEnumAttribute("3E")]
        Item3E = 79,
        
        [System.Xml.Serialization.XmlEnumAttribute("3F")]
        Item3F = 80,
        
        [System.Xml.Serialization.XmlEnumAttribute("3G")]
        Item3G = 81,
        
        [System.Xml.Serialization.XmlEnumAttribute("3H")]
        Item3H = 82,
        
        [System.Xml.Serialization.XmlEnumAttribute("3I")]
        Item3I = 83,
        
        [System.Xml.Serialization.XmlEnumAttribute("3J")]
        Item3J = 84,
        
        [System.Xml.Serialization.XmlEnumAttribute("3K")]
        Item3K = 85,
        
        [System.Xml.Serialization.XmlEnumAttribute("3L")]
        Item3L = 86,
        
        [System.Xml.Serialization.XmlEnumAttribute("3M")]
        Item3M = 87,
        
        [System.Xml.Serialization.XmlEnumAttribute("3N")]
        Item3N = 88,
        
        [System.Xml.Serialization.XmlEnumAttribute("3Ñ")]
        Item3Ñ = 89,
        
        [System.Xml.Serialization.XmlEnumAttribute("3O")]
        Item3O = 90,
        
        [System.Xml.Serialization.XmlEnumAttribute("3P")]
        Item3P = 91,
        
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q = 92,
        
        [System.Xml.Serialization.XmlEnumAttribute("3R")]
        Item3R = 93,
        
        [System.Xml.Serialization.XmlEnumAttribute("3S")]
        Item3S = 94,
        
        [System.Xml.Serialization.XmlEnumAttribute("3T")]
        Item3T = 95,
        
        [System.Xml.Serialization.XmlEnumAttribute("3U")]
        Item3U = 96,
        
        [System.Xml.Serialization.XmlEnumAttribute("40")]
        Item40 = 97,
        
        [System.Xml.Serialization.XmlEnumAttribute("41")]
        Item41 = 98,
        
        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42 = 99,
        
        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43 = 100,
        
        [System.Xml.Serialization.XmlEnumAttribute("44")]
        Item44 = 101,
        
        [System.Xml.Serialization.XmlEnumAttribute("45")]
        Item45 = 102,
        
        [System.Xml.Serialization.XmlEnumAttribute("46")]
        Item46 = 103,
        
        [System.Xml.Serialization.XmlEnumAttribute("47")]
        Item47 = 104,
        
        [System.Xml.Serialization.XmlEnumAttribute("48")]
        Item48 = 105,
        
        [System.Xml.Serialization.XmlEnumAttribute("49")]
        Item49 = 106,
        
        [System.Xml.Serialization.XmlEnumAttribute("4A")]
        Item4A = 107,
        
        [System.Xml.Serialization.XmlEnumAttribute("4B")]
        Item4B = 108,
        
        [System.Xml.Serialization.XmlEnumAttribute("4C")]
        Item4C = 109,
        
        [System.Xml.Serialization.XmlEnumAttribute("4D")]
        Item4D = 110,
        
        [System.Xml.Serialization.XmlEnumAttribute("4E")]
        Item4E = 111,
        
        [System.Xml.Serialization.XmlEnumAttribute("4F")]
        Item4F = 112,
        
        [System.Xml.Serialization.XmlEnumAttribute("4G")]
        Item4G = 113,
        
        [System.Xml.Serialization.XmlEnumAttribute("4H")]
        Item4H = 114,
        
        [System.Xml.Serialization.XmlEnumAttribute("4I")]
        Item4I = 115,
        
        [System.Xml.Serialization.XmlEnumAttribute("4J")]
        Item4J = 116,
        
        [System.Xml.Serialization.XmlEnumAttribute("4K")]
        Item4K = 117,
        
        [System.Xml.Serialization.XmlEnumAttribute("4L")]
        Item4L = 118,
        
        [System.Xml.Serialization.XmlEnumAttribute("4M")]
        Item4M = 119,
        
        [System.Xml.Serialization.XmlEnumAttribute("4N")]
        Item4N = 120,
        
        [System.Xml.Serialization.XmlEnumAttribute("4Ñ")]
        Item4Ñ = 121,
        
        [System.Xml.Serialization.XmlEnumAttribute("4O")]
        Item4O = 122,
        
        [System.Xml.Serialization.XmlEnumAttribute("4P")]
        Item4P = 123,
        
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q = 124,
        
        [System.Xml.Serialization.XmlEnumAttribute("4R")]
        Item4R = 125,
        
        [System.Xml.Serialization.XmlEnumAttribute("4S")]
        Item4S = 126,
        
        [System.Xml.Serialization.XmlEnumAttribute("4T")]
        Item4T = 127,
        
        [System.Xml.Serialization.XmlEnumAttribute("4U")]
        Item4U = 128,
        
        [System.Xml.Serialization.XmlEnumAttribute("4V")]
        Item4V = 129,
        
        [System.Xml.Serialization.XmlEnumAttribute("4W")]
        Item4W = 130,
        
        [System.Xml.Serialization.XmlEnumAttribute("4X")]
        Item4X = 131,
        
        [System.Xml.Serialization.XmlEnumAttribute("4Y")]
        Item4Y = 132,
        
        [System.Xml.Serialization.XmlEnumAttribute("4Z")]
        Item4Z = 133,
        
        A0 = 134,
        
        A1 = 135,
        
        A2 = 136,
        
        A3 = 137,
        
        A4 = 138,
        
        A5 = 139,
        
        A6 = 140,
        
        [System.Xml.Serialization.XmlEnumAttribute("50")]
        Item50 = 141,
        
        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51 = 142,
        
        [System.Xml.Serialization.XmlEnumAttribute("52")]
        Item52 = 143,
        
        [System.Xml.Serialization.XmlEnumAttribute("53")]
        Item53 = 144,
        
        [System.Xml.Serialization.XmlEnumAttribute("54")]
        Item54 = 145,
        
        [System.Xml.Serialization.XmlEnumAttribute("55")]
        Item55 = 146,
        
        [System.Xml.Serialization.XmlEnumAttribute("56")]
        Item56 = 147,
        
        [System.Xml.Serialization.XmlEnumAttribute("57")]
        Item57 = 148,
        
        [System.Xml.Serialization.XmlEnumAttribute("58")]
        Item58 = 149,
        
        [System.Xml.Serialization.XmlEnumAttribute("59")]
        Item59 = 150,
        
        [System.Xml.Serialization.XmlEnumAttribute("5A")]
        Item5A = 151,
        
        [System.Xml.Serialization.XmlEnumAttribute("5B")]
        Item5B = 152,
        
        [System.Xml.Serialization.XmlEnumAttribute("5C")]
        Item5C = 153,
        
        [System.Xml.Serialization.XmlEnumAttribute("5D")]
        Item5D = 154,
        
        [System.Xml.Serialization.XmlEnumAttribute("5E")]
        Item5E = 155,
        
        [System.Xml.Serialization.XmlEnumAttribute("5F")]
        Item5F = 156,
        
        [System.Xml.Serialization.XmlEnumAttribute("5G")]
        Item5G = 157,
        
        [System.Xml.Serialization.XmlEnumAttribute("5H")]
        Item5H = 158,
        
        [System.Xml.Serialization.XmlEnumAttribute("5I")]
        Item5I = 159,
        
        [System.Xml.Serialization.XmlEnumAttribute("60")]
        Item60 = 160,
        
        [System.Xml.Serialization.XmlEnumAttribute("62")]
        Item62 = 161,
        
        [System.Xml.Serialization.XmlEnumAttribute("63")]
        Item63 = 162,
        
        [System.Xml.Serialization.XmlEnumAttribute("64")]
        Item64 = 163,
        
        [System.Xml.Serialization.XmlEnumAttribute("65")]
        Item65 = 164,
        
        [System.Xml.Serialization.XmlEnumAttribute("66")]
        Item66 = 165,
        
        [System.Xml.Serialization.XmlEnumAttribute("67")]
        Item67 = 166,
        
        [System.Xml.Serialization.XmlEnumAttribute("68")]
        Item68 = 167,
        
        [System.Xml.Serialization.XmlEnumAttribute("69")]
        Item69 = 168,
        
        [System.Xml.Serialization.XmlEnumAttribute("6A")]
        Item6A = 169,
        
        [System.Xml.Serialization.XmlEnumAttribute("6B")]
        Item6B = 170,
        
        [System.Xml.Serialization.XmlEnumAttribute("6C")]
        Item6C = 171,
        
        [System.Xml.Serialization.XmlEnumAttribute("6D")]
        Item6D = 172,
        
        [System.Xml.Serialization.XmlEnumAttribute("6E")]
        Item6E = 173,
        
        [System.Xml.Serialization.XmlEnumAttribute("6F")]
        Item6F = 174,
        
        [System.Xml.Serialization.XmlEnumAttribute("6G")]
        Item6G = 175,
        
        [System.Xml.Serialization.XmlEnumAttribute("6H")]
        Item6H = 176,
        
        [System.Xml.Serialization.XmlEnumAttribute("6I")]
        Item6I = 177,
        
        [System.Xml.Serialization.XmlEnumAttribute("6J")]
        Item6J = 178,
        
        [System.Xml.Serialization.XmlEnumAttribute("6K")]
        Item6K = 179,
        
        [System.Xml.Serialization.XmlEnumAttribute("6L")]
        Item6L = 180,
        
        [System.Xml.Serialization.XmlEnumAttribute("6M")]
        Item6M = 181,
        
        [System.Xml.Serialization.XmlEnumAttribute("6N")]
        Item6N = 182,
        
        [System.Xml.Serialization.XmlEnumAttribute("6Ñ")]
        Item6Ñ = 183,
        
        [System.Xml.Serialization.XmlEnumAttribute("6O")]
        Item6O = 184,
        
        [System.Xml.Serialization.XmlEnumAttribute("6P")]
        Item6P = 185,
        
        [System.Xml.Serialization.XmlEnumAttribute("6Q")]
        Item6Q = 186,
        
        [System.Xml.Serialization.XmlEnumAttribute("6R")]
        Item6R = 187,
        
        [System.Xml.Serialization.XmlEnumAttribute("6S")]
        Item6S = 188,
        
        [System.Xml.Serialization.XmlEnumAttribute("6T")]
        Item6T = 189,
        
        [System.Xml.Serialization.XmlEnumAttribute("6U")]
        Item6U = 190,
        
        [System.Xml.Serialization.XmlEnumAttribute("6V")]
        Item6V = 191,
        
        [System.Xml.Serialization.XmlEnumAttribute("6W")]
        Item6W = 192,
        
        [System.Xml.Serialization.XmlEnumAttribute("6X")]
        Item6X = 193,
        
        [System.Xml.Serialization.XmlEnumAttribute("6Y")]
        Item6Y = 194,
        
        [System.Xml.Serialization.XmlEnumAttribute("6Z")]
        Item6Z = 195,
        
        [System.Xml.Serialization.XmlEnumAttribute("70")]
        Item70 = 196,
        
        [System.Xml.Serialization.XmlEnumAttribute("71")]
        Item71 = 197,
        
        [System.Xml.Serialization.XmlEnumAttribute("72")]
        Item72 = 198,
        
        [System.Xml.Serialization.XmlEnumAttribute("73")]
        Item73 = 199,
        
        [System.Xml.Serialization.XmlEnumAttribute("74")]
        Item74 = 200,
        
        [System.Xml.Serialization.XmlEnumAttribute("75")]
        Item75 = 201,
        
        [System.Xml.Serialization.XmlEnumAttribute("76")]
        Item76 = 202,
        
        [System.Xml.Serialization.XmlEnumAttribute("77")]
        Item77 = 203,
        
        [System.Xml.Serialization.XmlEnumAttribute("78")]
        Item78 = 204,
        
        [System.Xml.Serialization.XmlEnumAttribute("79")]
        Item79 = 205,
        
        [System.Xml.Serialization.XmlEnumAttribute("7A")]
        Item7A = 206,
        
        [System.Xml.Serialization.XmlEnumAttribute("7B")]
        Item7B = 207,
        
        [System.Xml.Serialization.XmlEnumAttribute("7C")]
        Item7C = 208,
        
        [System.Xml.Serialization.XmlEnumAttribute("7D")]
        Item7D = 209,
        
        [System.Xml.Serialization.XmlEnumAttribute("7E")]
        Item7E = 210,
        
        [System.Xml.Serialization.XmlEnumAttribute("7F")]
        Item7F = 211,
        
        [System.Xml.Serialization.XmlEnumAttribute("7G")]
        Item7G = 212,
        
        [System.Xml.Serialization.XmlEnumAttribute("7H")]
        Item7H = 213,
        
        [System.Xml.Serialization.XmlEnumAttribute("7J")]
        Item7J = 214,
        
        [System.Xml.Serialization.XmlEnumAttribute("7K")]
        Item7K = 215,
        
        [System.Xml.Serialization.XmlEnumAttribute("7L")]
        Item7L = 216,
        
        [System.Xml.Serialization.XmlEnumAttribute("7M")]
        Item7M = 217,
        
        [System.Xml.Serialization.XmlEnumAttribute("7N")]
        Item7N = 218,
        
        [System.Xml.Serialization.XmlEnumAttribute("7Ñ")]
        Item7Ñ = 219,
        
        [System.Xml.Serialization.XmlEnumAttribute("7O")]
        Item7O = 220,
        
        [System.Xml.Serialization.XmlEnumAttribute("7P")]
        Item7P = 221,
        
        [System.Xml.Serialization.XmlEnumAttribute("7Q")]
        Item7Q = 222,
        
        [System.Xml.Serialization.XmlEnumAttribute("7R")]
        Item7R = 223,
        
        [System.Xml.Serialization.XmlEnumAttribute("7S")]
        Item7S = 224,
        
        [System.Xml.Serialization.XmlEnumAttribute("7T")]
        Item7T = 225,
        
        [System.Xml.Serialization.XmlEnumAttribute("7U")]
        Item7U = 226,
        
        [System.Xml.Serialization.XmlEnumAttribute("7V")]
        Item7V = 227,
        
        [System.Xml.Serialization.XmlEnumAttribute("7W")]
        Item7W = 228,
        
        [System.Xml.Serialization.XmlEnumAttribute("7X")]
        Item7X = 229,
        
        [System.Xml.Serialization.XmlEnumAttribute("7Y")]
        Item7Y = 230,
        
        [System.Xml.Serialization.XmlEnumAttribute("7Z")]
        Item7Z = 231,
        
        [System.Xml.Serialization.XmlEnumAttribute("80")]
        Item80 = 232,
        
        [System.Xml.Serialization.XmlEnumAttribute("81")]
        Item81 = 233,
        
        [System.Xml.Serialization.XmlEnumAttribute("82")]
        Item82 = 234,
        
        [System.Xml.Serialization.XmlEnumAttribute("83")]
        Item83 = 235,
        
        [System.Xml.Serialization.XmlEnumAttribute("84")]
        Item84 = 236,
        
        [System.Xml.Serialization.XmlEnumAttribute("85")]
        Item85 = 237,
        
        [System.Xml.Serialization.XmlEnumAttribute("86")]
        Item86 = 238,
        
        [System.Xml.Serialization.XmlEnumAttribute("87")]
        Item87 = 239,
        
        [System.Xml.Serialization.XmlEnumAttribute("88")]
        Item88 = 240,
        
        [System.Xml.Serialization.XmlEnumAttribute("89")]
        Item89 = 241,
        
        [System.Xml.Serialization.XmlEnumAttribute("92")]
        Item92 = 242,
        
        [System.Xml.Serialization.XmlEnumAttribute("93")]
        Item93 = 243,
        
        [System.Xml.Serialization.XmlEnumAttribute("94")]
        Item94 = 244,
        
        [System.Xml.Serialization.XmlEnumAttribute("95")]
        Item95 = 245,
        
        [System.Xml.Serialization.XmlEnumAttribute("96")]
        Item96 = 246,
        
        [System.Xml.Serialization.XmlEnumAttribute("97")]
        Item97 = 247,
        
        [System.Xml.Serialization.XmlEnumAttribute("98")]
        Item98 = 248,
        
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        Item99 = 249,
        
        [System.Xml.Serialization.XmlEnumAttribute("A0")]
        A01 = 250,
        
        [System.Xml.Serialization.XmlEnumAttribute("A1")]
        A11 = 251,
        
        [System.Xml.Serialization.XmlEnumAttribute("A2")]
        A21 = 252,
        
        [System.Xml.Serialization.XmlEnumAttribute("A3")]
        A31 = 253,
        
        [System.Xml.Serialization.XmlEnumAttribute("A4")]
        A41 = 254,
        
        [System.Xml.Serialization.XmlEnumAttribute("A5")]
        A51 = 255,
        
        [System.Xml.Serialization.XmlEnumAttribute("A6")]
        A61 = 256,
        
        A7 = 257,
        
        A8 = 258,
        
        A9 = 259,
        
        B0 = 260,
        
        B1 = 261,
        
        B2 = 262,
        
        B3 = 263,
        
        B4 = 264,
        
        BP = 265,
        
        BR = 266,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE/", IsNullable=false)]
    public enum t_codOrgApnte {
        
        AC,
        
        AO,
        
        CJ,
        
        CP,
        
        EC,
        
        EJ,
        
        EM,
        
        ER,
        
        CV,
        
        IP,
        
        HL,
        
        VA,
        
        XO,
        
        RF,
        
        OP,
        
        RO,
        
        PE,
        
        RZ,
        
        RB,
        
        RV,
        
        RM,
        
        TG,
        
        SV,
        
        TF,
        
        TR,
        
        RQ,
        
        AF,
        
        AM,
        
        BQ,
        
        CG,
        
        XC,
        
        CT,
        
        DI,
        
        DJ,
        
        EG,
        
        GI,
        
        OM,
        
        OT,
        
        PP,
        
        [System.Xml.Serialization.XmlEnumAttribute("3B")]
        Item3B,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/", IsNullable=false)]
    public enum t_cod_accion_condiciones {
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/", IsNullable=false)]
    public enum t_cod_ambto_org {
        
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        Item99,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.xsdschemas.example/XSD/CORE/CommonType_CORE_2/", IsNullable=false)]
    public enum t_cod_amort_cuota {
        
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
    }
}
