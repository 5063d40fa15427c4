#pragma warning disable 1591

namespace ServiceCorpme {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EntidadType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("29")]
        Item29,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("30")]
        Item30,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("33")]
        Item33,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("34")]
        Item34,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("36")]
        Item36,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("37")]
        Item37,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("38")]
        Item38,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50001")]
        Item50001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50002")]
        Item50002,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50003")]
        Item50003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50004")]
        Item50004,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50005")]
        Item50005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50006")]
        Item50006,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50007")]
        Item50007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50008")]
        Item50008,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50009")]
        Item50009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50010")]
        Item50010,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50011")]
        Item50011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50012")]
        Item50012,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50013")]
        Item50013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50014")]
        Item50014,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50015")]
        Item50015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50016")]
        Item50016,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50017")]
        Item50017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50018")]
        Item50018,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50019")]
        Item50019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50020")]
        Item50020,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50021")]
        Item50021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50022")]
        Item50022,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50023")]
        Item50023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50024")]
        Item50024,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50025")]
        Item50025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50026")]
        Item50026,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50027")]
        Item50027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50028")]
        Item50028,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50029")]
        Item50029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50030")]
        Item50030,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50031")]
        Item50031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50032")]
        Item50032,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50033")]
        Item50033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50034")]
        Item50034,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50035")]
        Item50035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50036")]
        Item50036,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50037")]
        Item50037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50038")]
        Item50038,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50039")]
        Item50039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50040")]
        Item50040,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50041")]
        Item50041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50042")]
        Item50042,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50043")]
        Item50043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50044")]
        Item50044,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50045")]
        Item50045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50046")]
        Item50046,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50047")]
        Item50047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50048")]
        Item50048,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50049")]
        Item50049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50050")]
        Item50050,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50051")]
        Item50051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50052")]
        Item50052,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50053")]
        Item50053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50054")]
        Item50054,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50055")]
        Item50055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50056")]
        Item50056,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50057")]
        Item50057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50058")]
        Item50058,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50059")]
        Item50059,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50060")]
        Item50060,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50061")]
        Item50061,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50062")]
        Item50062,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50063")]
        Item50063,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50064")]
        Item50064,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50065")]
        Item50065,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50066")]
        Item50066,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50067")]
        Item50067,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50068")]
        Item50068,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50069")]
        Item50069,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50070")]
        Item50070,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50071")]
        Item50071,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50072")]
        Item50072,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50073")]
        Item50073,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50074")]
        Item50074,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50075")]
        Item50075,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50076")]
        Item50076,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50077")]
        Item50077,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50078")]
        Item50078,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50079")]
        Item50079,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50080")]
        Item50080,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50081")]
        Item50081,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50082")]
        Item50082,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50083")]
        Item50083,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50084")]
        Item50084,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50085")]
        Item50085,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50086")]
        Item50086,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50087")]
        Item50087,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50088")]
        Item50088,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50089")]
        Item50089,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50090")]
        Item50090,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50091")]
        Item50091,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50092")]
        Item50092,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50093")]
        Item50093,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50094")]
        Item50094,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50095")]
        Item50095,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50096")]
        Item50096,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50097")]
        Item50097,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50098")]
        Item50098,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50099")]
        Item50099,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50100")]
        Item50100,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50101")]
        Item50101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50102")]
        Item50102,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50103")]
        Item50103,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50104")]
        Item50104,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50105")]
        Item50105,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50106")]
        Item50106,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50107")]
        Item50107,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50108")]
        Item50108,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50109")]
        Item50109,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50110")]
        Item50110,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50111")]
        Item50111,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50112")]
        Item50112,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50113")]
        Item50113,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50114")]
        Item50114,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50115")]
        Item50115,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50116")]
        Item50116,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50117")]
        Item50117,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50118")]
        Item50118,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50119")]
        Item50119,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50120")]
        Item50120,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50121")]
        Item50121,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50122")]
        Item50122,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50123")]
        Item50123,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50124")]
        Item50124,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50125")]
        Item50125,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50126")]
        Item50126,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50127")]
        Item50127,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50128")]
        Item50128,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50129")]
        Item50129,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50130")]
        Item50130,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50131")]
        Item50131,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50132")]
        Item50132,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50133")]
        Item50133,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50134")]
        Item50134,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50135")]
        Item50135,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50136")]
        Item50136,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50137")]
        Item50137,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50138")]
        Item50138,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50139")]
        Item50139,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50140")]
        Item50140,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50141")]
        Item50141,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50142")]
        Item50142,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50143")]
        Item50143,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50144")]
        Item50144,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50145")]
        Item50145,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50146")]
        Item50146,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50147")]
        Item50147,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50148")]
        Item50148,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50149")]
        Item50149,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50150")]
        Item50150,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50151")]
        Item50151,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50152")]
        Item50152,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50153")]
        Item50153,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50154")]
        Item50154,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50155")]
        Item50155,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50156")]
        Item50156,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50157")]
        Item50157,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50158")]
        Item50158,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50159")]
        Item50159,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50160")]
        Item50160,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50161")]
        Item50161,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50162")]
        Item50162,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50163")]
        Item50163,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50164")]
        Item50164,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50165")]
        Item50165,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50166")]
        Item50166,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50167")]
        Item50167,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50168")]
        Item50168,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50169")]
        Item50169,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50170")]
        Item50170,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50171")]
        Item50171,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50172")]
        Item50172,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50173")]
        Item50173,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50174")]
        Item50174,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50175")]
        Item50175,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50176")]
        Item50176,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50177")]
        Item50177,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50178")]
        Item50178,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50179")]
        Item50179,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50180")]
        Item50180,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50181")]
        Item50181,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50182")]
        Item50182,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50183")]
        Item50183,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50184")]
        Item50184,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50185")]
        Item50185,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50186")]
        Item50186,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50187")]
        Item50187,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50188")]
        Item50188,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50189")]
        Item50189,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50190")]
        Item50190,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50191")]
        Item50191,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50192")]
        Item50192,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("59998")]
        Item59998,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("59999")]
        Item59999,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60001")]
        Item60001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60002")]
        Item60002,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60003")]
        Item60003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60004")]
        Item60004,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60005")]
        Item60005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60006")]
        Item60006,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60007")]
        Item60007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60008")]
        Item60008,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60009")]
        Item60009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60010")]
        Item60010,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60011")]
        Item60011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60012")]
        Item60012,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60013")]
        Item60013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60014")]
        Item60014,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60015")]
        Item60015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60016")]
        Item60016,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60017")]
        Item60017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60018")]
        Item60018,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60019")]
        Item60019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60020")]
        Item60020,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60021")]
        Item60021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60022")]
        Item60022,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60023")]
        Item60023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60024")]
        Item60024,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60025")]
        Item60025,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60026")]
        Item60026,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60027")]
        Item60027,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60028")]
        Item60028,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60029")]
        Item60029,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60030")]
        Item60030,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60031")]
        Item60031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60032")]
        Item60032,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60033")]
        Item60033,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60034")]
        Item60034,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60035")]
        Item60035,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60036")]
        Item60036,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60037")]
        Item60037,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60038")]
        Item60038,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60039")]
        Item60039,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60040")]
        Item60040,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60041")]
        Item60041,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60042")]
        Item60042,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60043")]
        Item60043,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60044")]
        Item60044,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60045")]
        Item60045,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60046")]
        Item60046,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60047")]
        Item60047,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60048")]
        Item60048,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60049")]
        Item60049,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60050")]
        Item60050,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60051")]
        Item60051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60052")]
        Item60052,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60053")]
        Item60053,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60054")]
        Item60054,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60055")]
        Item60055,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60056")]
        Item60056,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60057")]
        Item60057,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60058")]
        Item60058,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60059")]
        Item60059,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60060")]
        Item60060,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60061")]
        Item60061,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60062")]
        Item60062,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60063")]
        Item60063,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60064")]
        Item60064,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60065")]
        Item60065,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60066")]
        Item60066,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60067")]
        Item60067,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60068")]
        Item60068,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60069")]
        Item60069,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60070")]
        Item60070,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60071")]
        Item60071,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60072")]
        Item60072,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60073")]
        Item60073,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60074")]
        Item60074,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60075")]
        Item60075,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60076")]
        Item60076,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60077")]
        Item60077,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60078")]
        Item60078,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60079")]
        Item60079,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60080")]
        Item60080,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60081")]
        Item60081,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60082")]
        Item60082,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60083")]
        Item60083,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60084")]
        Item60084,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60085")]
        Item60085,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60086")]
        Item60086,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60087")]
        Item60087,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60088")]
        Item60088,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60089")]
        Item60089,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60090")]
        Item60090,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60091")]
        Item60091,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60092")]
        Item60092,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60093")]
        Item60093,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60094")]
        Item60094,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60095")]
        Item60095,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60096")]
        Item60096,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60097")]
        Item60097,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60098")]
        Item60098,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60099")]
        Item60099,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60100")]
        Item60100,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60101")]
        Item60101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60102")]
        Item60102,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60103")]
        Item60103,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60104")]
        Item60104,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70001")]
        Item70001,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70002")]
        Item70002,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70003")]
        Item70003,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70004")]
        Item70004,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70005")]
        Item70005,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70006")]
        Item70006,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70007")]
        Item70007,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70008")]
        Item70008,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70009")]
        Item70009,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70010")]
        Item70010,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70011")]
        Item70011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70012")]
        Item70012,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70013")]
        Item70013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70014")]
        Item70014,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70015")]
        Item70015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70016")]
        Item70016,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70017")]
        Item70017,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70018")]
        Item70018,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70019")]
        Item70019,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70020")]
        Item70020,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70021")]
        Item70021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70022")]
        Item70022,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70050")]
        Item70050,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70060")]
        Item70060,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70061")]
        Item70061,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70062")]
        Item70062,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70063")]
        Item70063,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("99999")]
        Item99999,
    }
}

#pragma warning restore 1591
