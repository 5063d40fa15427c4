/*
 * Declares a value type that bundles one DatosCabecera header with arrays of DatosDocumento and
 * DatosFacturaCPR, plus the Codigo_Entidad enum used by the header's Codigo_Entidad field. Each
 * enum member carries an XmlEnumAttribute whose text is the decimal form of its own number, so
 * System.Xml.Serialization writes and reads "50001" rather than the member name. The numbers come
 * in runs: an explicit value opens each run, and every following member takes its predecessor plus
 * one. For every member the name suffix, the numeric value and the XML text agree.
 */
#pragma warning disable 1591

namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme {

    /// <summary>
    /// Being a struct with no constructor, a default DatosAcuseFehaciente holds a default
    /// DatosCabecera and null in both arrays. Callers must assign the arrays before reading Length
    /// or indexing them, or a NullReferenceException follows.
    /// </summary>
    public struct DatosAcuseFehaciente {
        
        /// <summary>
        /// Stored by value: reading Cabecera into a local and changing a field there alters only
        /// the copy. A header edit takes effect only when it is written back to this field, and
        /// only on this particular DatosAcuseFehaciente instance.
        /// </summary>
        public DatosCabecera Cabecera;
      
        /// <summary>
        /// The array is a reference, so copying a DatosAcuseFehaciente copies only that reference.
        /// Both copies then share one array, and a change to an element made through either copy
        /// shows in the other.
        /// </summary>
        public DatosDocumento[] Documento;
      
        /// <summary>
        /// Unlike its siblings, this field name starts in lower case. A serializer that takes
        /// element names from member names, as XmlSerializer does when no XmlElement attribute is
        /// given, keeps that lower-case form, so renaming the field changes the produced XML.
        /// </summary>
        public DatosFacturaCPR[] datosFacturaCPR;
    }
    
    /// <summary>
    /// No member has the value 0, yet 0 is the default of every enum field. A DatosCabecera whose
    /// Codigo_Entidad was never set therefore holds 0: Enum.IsDefined returns false for it, and
    /// XmlSerializer refuses to write it. Assign a listed member before serializing.
    /// </summary>
    public enum Codigo_Entidad {
        
        /// <summary>
        /// Item1 is pinned to 1 instead of the default start of 0, and every implicit member up to
        /// Item38 counts on from this anchor. The attribute string, not the member name, is what
        /// appears in the XML, so renaming Item1 leaves the text "1" unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1 = 1,
        
        /// <summary>
        /// With no explicit value, Item2 gets Item1 plus one, which is 2 and matches its attribute
        /// text. A member inserted between these two would shift every later implicit value in the
        /// run up by one, while their XML strings stayed the same, so the numbers and the text
        /// would no longer agree.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,
        
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,
        
        /// <summary>
        /// Traced as 1 plus 19 implicit steps from Item1, this value is 20. On reading, the
        /// attribute text is compared as a string, so input such as "020" does not map to this
        /// member even though it names the same number.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,
        
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        
        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,
        
        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,
        
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,
        
        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27,
        
        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28,
        
        [System.Xml.Serialization.XmlEnumAttribute("29")]
        Item29,
        
        [System.Xml.Serialization.XmlEnumAttribute("30")]
        Item30,
        
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,
        
        [System.Xml.Serialization.XmlEnumAttribute("33")]
        Item33,
        
        [System.Xml.Serialization.XmlEnumAttribute("34")]
        Item34,
        
        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35,
        
        [System.Xml.Serialization.XmlEnumAttribute("36")]
        Item36,
        
        [System.Xml.Serialization.XmlEnumAttribute("37")]
        Item37,
        
        /// <summary>
        /// Item38 closes the first run at 38, and values 39 through 50000 have no member. Casting
        /// such an int to Codigo_Entidad still compiles, but the result is undefined:
        /// Enum.IsDefined rejects it and ToString prints it as plain digits.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("38")]
        Item38,
        
        /// <summary>
        /// The explicit value restarts the count at 50001. Left implicit, this member would get 39,
        /// the successor of Item38, and every later member of the run would sit 49962 below its
        /// name and attribute text.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("50001")]
        Item50001 = 50001,
        
        /// <summary>
        /// Item50002 is implicit, one past Item50001. The run has no holes up to Item50185, so each
        /// member holds 50000 plus its position in the run; for example, Item50010 is the tenth
        /// member and holds 50010.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("50002")]
        Item50002,
        
        [System.Xml.Serialization.XmlEnumAttribute("50003")]
        Item50003,
        
        [System.Xml.Serialization.XmlEnumAttribute("50004")]
        Item50004,
        
        [System.Xml.Serialization.XmlEnumAttribute("50005")]
        Item50005,
        
        [System.Xml.Serialization.XmlEnumAttribute("50006")]
        Item50006,
        
        [System.Xml.Serialization.XmlEnumAttribute("50007")]
        Item50007,
        
        [System.Xml.Serialization.XmlEnumAttribute("50008")]
        Item50008,
        
        [System.Xml.Serialization.XmlEnumAttribute("50009")]
        Item50009,
        
        [System.Xml.Serialization.XmlEnumAttribute("50010")]
        Item50010,
        
        [System.Xml.Serialization.XmlEnumAttribute("50011")]
        Item50011,
        
        [System.Xml.Serialization.XmlEnumAttribute("50012")]
        Item50012,
        
        [System.Xml.Serialization.XmlEnumAttribute("50013")]
        Item50013,
        
        [System.Xml.Serialization.XmlEnumAttribute("50014")]
        Item50014,
        
        [System.Xml.Serialization.XmlEnumAttribute("50015")]
        Item50015,
        
        [System.Xml.Serialization.XmlEnumAttribute("50016")]
        Item50016,
        
        [System.Xml.Serialization.XmlEnumAttribute("50017")]
        Item50017,
        
        [System.Xml.Serialization.XmlEnumAttribute("50018")]
        Item50018,
        
        [System.Xml.Serialization.XmlEnumAttribute("50019")]
        Item50019,
        
        [System.Xml.Serialization.XmlEnumAttribute("50020")]
        Item50020,
        
        [System.Xml.Serialization.XmlEnumAttribute("50021")]
        Item50021,
        
        [System.Xml.Serialization.XmlEnumAttribute("50022")]
        Item50022,
        
        [System.Xml.Serialization.XmlEnumAttribute("50023")]
        Item50023,
        
        [System.Xml.Serialization.XmlEnumAttribute("50024")]
        Item50024,
        
        [System.Xml.Serialization.XmlEnumAttribute("50025")]
        Item50025,
        
        [System.Xml.Serialization.XmlEnumAttribute("50026")]
        Item50026,
        
        [System.Xml.Serialization.XmlEnumAttribute("50027")]
        Item50027,
        
        [System.Xml.Serialization.XmlEnumAttribute("50028")]
        Item50028,
        
        [System.Xml.Serialization.XmlEnumAttribute("50029")]
        Item50029,
        
        [System.Xml.Serialization.XmlEnumAttribute("50030")]
        Item50030,
        
        [System.Xml.Serialization.XmlEnumAttribute("50031")]
        Item50031,
        
        [System.Xml.Serialization.XmlEnumAttribute("50032")]
        Item50032,
        
        [System.Xml.Serialization.XmlEnumAttribute("50033")]
        Item50033,
        
        [System.Xml.Serialization.XmlEnumAttribute("50034")]
        Item50034,
        
        [System.Xml.Serialization.XmlEnumAttribute("50035")]
        Item50035,
        
        [System.Xml.Serialization.XmlEnumAttribute("50036")]
        Item50036,
        
        [System.Xml.Serialization.XmlEnumAttribute("50037")]
        Item50037,
        
        [System.Xml.Serialization.XmlEnumAttribute("50038")]
        Item50038,
        
        [System.Xml.Serialization.XmlEnumAttribute("50039")]
        Item50039,
        
        [System.Xml.Serialization.XmlEnumAttribute("50040")]
        Item50040,
        
        [System.Xml.Serialization.XmlEnumAttribute("50041")]
        Item50041,
        
        [System.Xml.Serialization.XmlEnumAttribute("50042")]
        Item50042,
        
        [System.Xml.Serialization.XmlEnumAttribute("50043")]
        Item50043,
        
        [System.Xml.Serialization.XmlEnumAttribute("50044")]
        Item50044,
        
        [System.Xml.Serialization.XmlEnumAttribute("50045")]
        Item50045,
        
        [System.Xml.Serialization.XmlEnumAttribute("50046")]
        Item50046,
        
        [System.Xml.Serialization.XmlEnumAttribute("50047")]
        Item50047,
        
        [System.Xml.Serialization.XmlEnumAttribute("50048")]
        Item50048,
        
        [System.Xml.Serialization.XmlEnumAttribute("50049")]
        Item50049,
        
        /// <summary>
        /// Enum.GetName and ToString return the member name, here "Item50050", not the attribute
        /// text "50050". Code that needs the XML form must read the XmlEnumAttribute or format the
        /// integer value, and in this enum both give the same digits.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("50050")]
        Item50050,
        
        [System.Xml.Serialization.XmlEnumAttribute("50051")]
        Item50051,
        
        [System.Xml.Serialization.XmlEnumAttribute("50052")]
        Item50052,
        
        [System.Xml.Serialization.XmlEnumAttribute("50053")]
        Item50053,
        
        [System.Xml.Serialization.XmlEnumAttribute("50054")]
        Item50054,
        
        [System.Xml.Serialization.XmlEnumAttribute("50055")]
        Item50055,
        
        [System.Xml.Serialization.XmlEnumAttribute("50056")]
        Item50056,
        
        [System.Xml.Serialization.XmlEnumAttribute("50057")]
        Item50057,
        
        [System.Xml.Serialization.XmlEnumAttribute("50058")]
        Item50058,
        
        [System.Xml.Serialization.XmlEnumAttribute("50059")]
        Item50059,
        
        [System.Xml.Serialization.XmlEnumAttribute("50060")]
        Item50060,
        
        [System.Xml.Serialization.XmlEnumAttribute("50061")]
        Item50061,
        
        [System.Xml.Serialization.XmlEnumAttribute("50062")]
        Item50062,
        
        [System.Xml.Serialization.XmlEnumAttribute("50063")]
        Item50063,
        
        [System.Xml.Serialization.XmlEnumAttribute("50064")]
        Item50064,
        
        [System.Xml.Serialization.XmlEnumAttribute("50065")]
        Item50065,
        
        [System.Xml.Serialization.XmlEnumAttribute("50066")]
        Item50066,
        
        [System.Xml.Serialization.XmlEnumAttribute("50067")]
        Item50067,
        
        [System.Xml.Serialization.XmlEnumAttribute("50068")]
        Item50068,
        
        [System.Xml.Serialization.XmlEnumAttribute("50069")]
        Item50069,
        
        [System.Xml.Serialization.XmlEnumAttribute("50070")]
        Item50070,
        
        [System.Xml.Serialization.XmlEnumAttribute("50071")]
        Item50071,
        
        [System.Xml.Serialization.XmlEnumAttribute("50072")]
        Item50072,
        
        [System.Xml.Serialization.XmlEnumAttribute("50073")]
        Item50073,
        
        [System.Xml.Serialization.XmlEnumAttribute("50074")]
        Item50074,
        
        [System.Xml.Serialization.XmlEnumAttribute("50075")]
        Item50075,
        
        [System.Xml.Serialization.XmlEnumAttribute("50076")]
        Item50076,
        
        [System.Xml.Serialization.XmlEnumAttribute("50077")]
        Item50077,
        
        [System.Xml.Serialization.XmlEnumAttribute("50078")]
        Item50078,
        
        [System.Xml.Serialization.XmlEnumAttribute("50079")]
        Item50079,
        
        [System.Xml.Serialization.XmlEnumAttribute("50080")]
        Item50080,
        
        [System.Xml.Serialization.XmlEnumAttribute("50081")]
        Item50081,
        
        [System.Xml.Serialization.XmlEnumAttribute("50082")]
        Item50082,
        
        [System.Xml.Serialization.XmlEnumAttribute("50083")]
        Item50083,
        
        [System.Xml.Serialization.XmlEnumAttribute("50084")]
        Item50084,
        
        [System.Xml.Serialization.XmlEnumAttribute("50085")]
        Item50085,
        
        [System.Xml.Serialization.XmlEnumAttribute("50086")]
        Item50086,
        
        [System.Xml.Serialization.XmlEnumAttribute("50087")]
        Item50087,
        
        [System.Xml.Serialization.XmlEnumAttribute("50088")]
        Item50088,
        
        [System.Xml.Serialization.XmlEnumAttribute("50089")]
        Item50089,
        
        [System.Xml.Serialization.XmlEnumAttribute("50090")]
        Item50090,
        
        [System.Xml.Serialization.XmlEnumAttribute("50091")]
        Item50091,
        
        [System.Xml.Serialization.XmlEnumAttribute("50092")]
        Item50092,
        
        [System.Xml.Serialization.XmlEnumAttribute("50093")]
        Item50093,
        
        [System.Xml.Serialization.XmlEnumAttribute("50094")]
        Item50094,
        
        [System.Xml.Serialization.XmlEnumAttribute("50095")]
        Item50095,
        
        [System.Xml.Serialization.XmlEnumAttribute("50096")]
        Item50096,
        
        [System.Xml.Serialization.XmlEnumAttribute("50097")]
        Item50097,
        
        [System.Xml.Serialization.XmlEnumAttribute("50098")]
        Item50098,
        
        [System.Xml.Serialization.XmlEnumAttribute("50099")]
        Item50099,
        
        /// <summary>
        /// Enum.Parse accepts "Item50100" as a name and "50100" as a number, and both give this
        /// member. A numeric string outside the runs, such as "50186", also parses successfully but
        /// produces an undefined value, so Enum.IsDefined is the check that catches it.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("50100")]
        Item50100,
        
        [System.Xml.Serialization.XmlEnumAttribute("50101")]
        Item50101,
        
        [System.Xml.Serialization.XmlEnumAttribute("50102")]
        Item50102,
        
        [System.Xml.Serialization.XmlEnumAttribute("50103")]
        Item50103,
        
        [System.Xml.Serialization.XmlEnumAttribute("50104")]
        Item50104,
        
        [System.Xml.Serialization.XmlEnumAttribute("50105")]
        Item50105,
        
        [System.Xml.Serialization.XmlEnumAttribute("50106")]
        Item50106,
        
        [System.Xml.Serialization.XmlEnumAttribute("50107")]
        Item50107,
        
        [System.Xml.Serialization.XmlEnumAttribute("50108")]
        Item50108,
        
        [System.Xml.Serialization.XmlEnumAttribute("50109")]
        Item50109,
        
        [System.Xml.Serialization.XmlEnumAttribute("50110")]
        Item50110,
        
        [System.Xml.Serialization.XmlEnumAttribute("50111")]
        Item50111,
        
        [System.Xml.Serialization.XmlEnumAttribute("50112")]
        Item50112,
        
        [System.Xml.Serialization.XmlEnumAttribute("50113")]
        Item50113,
        
        [System.Xml.Serialization.XmlEnumAttribute("50114")]
        Item50114,
        
        [System.Xml.Serialization.XmlEnumAttribute("50115")]
        Item50115,
        
        [System.Xml.Serialization.XmlEnumAttribute("50116")]
        Item50116,
        
        [System.Xml.Serialization.XmlEnumAttribute("50117")]
        Item50117,
        
        [System.Xml.Serialization.XmlEnumAttribute("50118")]
        Item50118,
        
        [System.Xml.Serialization.XmlEnumAttribute("50119")]
        Item50119,
        
        [System.Xml.Serialization.XmlEnumAttribute("50120")]
        Item50120,
        
        [System.Xml.Serialization.XmlEnumAttribute("50121")]
        Item50121,
        
        [System.Xml.Serialization.XmlEnumAttribute("50122")]
        Item50122,
        
        [System.Xml.Serialization.XmlEnumAttribute("50123")]
        Item50123,
        
        [System.Xml.Serialization.XmlEnumAttribute("50124")]
        Item50124,
        
        [System.Xml.Serialization.XmlEnumAttribute("50125")]
        Item50125,
        
        [System.Xml.Serialization.XmlEnumAttribute("50126")]
        Item50126,
        
        [System.Xml.Serialization.XmlEnumAttribute("50127")]
        Item50127,
        
        [System.Xml.Serialization.XmlEnumAttribute("50128")]
        Item50128,
        
        [System.Xml.Serialization.XmlEnumAttribute("50129")]
        Item50129,
        
        [System.Xml.Serialization.XmlEnumAttribute("50130")]
        Item50130,
        
        [System.Xml.Serialization.XmlEnumAttribute("50131")]
        Item50131,
        
        [System.Xml.Serialization.XmlEnumAttribute("50132")]
        Item50132,
        
        [System.Xml.Serialization.XmlEnumAttribute("50133")]
        Item50133,
        
        [System.Xml.Serialization.XmlEnumAttribute("50134")]
        Item50134,
        
        [System.Xml.Serialization.XmlEnumAttribute("50135")]
        Item50135,
        
        [System.Xml.Serialization.XmlEnumAttribute("50136")]
        Item50136,
        
        [System.Xml.Serialization.XmlEnumAttribute("50137")]
        Item50137,
        
        [System.Xml.Serialization.XmlEnumAttribute("50138")]
        Item50138,
        
        [System.Xml.Serialization.XmlEnumAttribute("50139")]
        Item50139,
        
        [System.Xml.Serialization.XmlEnumAttribute("50140")]
        Item50140,
        
        [System.Xml.Serialization.XmlEnumAttribute("50141")]
        Item50141,
        
        [System.Xml.Serialization.XmlEnumAttribute("50142")]
        Item50142,
        
        [System.Xml.Serialization.XmlEnumAttribute("50143")]
        Item50143,
        
        [System.Xml.Serialization.XmlEnumAttribute("50144")]
        Item50144,
        
        [System.Xml.Serialization.XmlEnumAttribute("50145")]
        Item50145,
        
        [System.Xml.Serialization.XmlEnumAttribute("50146")]
        Item50146,
        
        [System.Xml.Serialization.XmlEnumAttribute("50147")]
        Item50147,
        
        [System.Xml.Serialization.XmlEnumAttribute("50148")]
        Item50148,
        
        [System.Xml.Serialization.XmlEnumAttribute("50149")]
        Item50149,
        
        /// <summary>
        /// Enum.GetValues returns members ordered by value. All values here are positive and
        /// declared in ascending order, so that order matches the declaration order; for example,
        /// Item50150 comes after Item50149 and before Item50151.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("50150")]
        Item50150,
        
        [System.Xml.Serialization.XmlEnumAttribute("50151")]
        Item50151,
        
        [System.Xml.Serialization.XmlEnumAttribute("50152")]
        Item50152,
        
        [System.Xml.Serialization.XmlEnumAttribute("50153")]
        Item50153,
        
        [System.Xml.Serialization.XmlEnumAttribute("50154")]
        Item50154,
        
        [System.Xml.Serialization.XmlEnumAttribute("50155")]
        Item50155,
        
        [System.Xml.Serialization.XmlEnumAttribute("50156")]
        Item50156,
        
        [System.Xml.Serialization.XmlEnumAttribute("50157")]
        Item50157,
        
        [System.Xml.Serialization.XmlEnumAttribute("50158")]
        Item50158,
        
        [System.Xml.Serialization.XmlEnumAttribute("50159")]
        Item50159,
        
        [System.Xml.Serialization.XmlEnumAttribute("50160")]
        Item50160,
        
        [System.Xml.Serialization.XmlEnumAttribute("50161")]
        Item50161,
        
        [System.Xml.Serialization.XmlEnumAttribute("50162")]
        Item50162,
        
        [System.Xml.Serialization.XmlEnumAttribute("50163")]
        Item50163,
        
        [System.Xml.Serialization.XmlEnumAttribute("50164")]
        Item50164,
        
        [System.Xml.Serialization.XmlEnumAttribute("50165")]
        Item50165,
        
        [System.Xml.Serialization.XmlEnumAttribute("50166")]
        Item50166,
        
        [System.Xml.Serialization.XmlEnumAttribute("50167")]
        Item50167,
        
        [System.Xml.Serialization.XmlEnumAttribute("50168")]
        Item50168,
        
        [System.Xml.Serialization.XmlEnumAttribute("50169")]
        Item50169,
        
        [System.Xml.Serialization.XmlEnumAttribute("50170")]
        Item50170,
        
        [System.Xml.Serialization.XmlEnumAttribute("50171")]
        Item50171,
        
        [System.Xml.Serialization.XmlEnumAttribute("50172")]
        Item50172,
        
        [System.Xml.Serialization.XmlEnumAttribute("50173")]
        Item50173,
        
        [System.Xml.Serialization.XmlEnumAttribute("50174")]
        Item50174,
        
        [System.Xml.Serialization.XmlEnumAttribute("50175")]
        Item50175,
        
        [System.Xml.Serialization.XmlEnumAttribute("50176")]
        Item50176,
        
        [System.Xml.Serialization.XmlEnumAttribute("50177")]
        Item50177,
        
        [System.Xml.Serialization.XmlEnumAttribute("50178")]
        Item50178,
        
        [System.Xml.Serialization.XmlEnumAttribute("50179")]
        Item50179,
        
        [System.Xml.Serialization.XmlEnumAttribute("50180")]
        Item50180,
        
        [System.Xml.Serialization.XmlEnumAttribute("50181")]
        Item50181,
        
        [System.Xml.Serialization.XmlEnumAttribute("50182")]
        Item50182,
        
        [System.Xml.Serialization.XmlEnumAttribute("50183")]
        Item50183,
        
        [System.Xml.Serialization.XmlEnumAttribute("50184")]
        Item50184,
        
        /// <summary>
        /// Last of the 185 members in the run that starts at 50001 (50185 − 50001 + 1 = 185).
        /// Values 50186 through 59997 have no member.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("50185")]
        Item50185,
        
        /// <summary>
        /// The explicit 59998 skips the gap; left implicit, this member would be 50186. Only
        /// Item59998 and Item59999 make up this run.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("59998")]
        Item59998 = 59998,
        
        /// <summary>
        /// Item59999 is implicit, one past Item59998. Because Item60001 sets its own value, nothing
        /// in the enum equals 60000.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("59999")]
        Item59999,
        
        /// <summary>
        /// Anchor of a 104-member run that ends at Item60104 (60104 − 60001 + 1 = 104). Each
        /// implicit member after it relies on this explicit 60001.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("60001")]
        Item60001 = 60001,
        
        [System.Xml.Serialization.XmlEnumAttribute("60002")]
        Item60002,
        
        [System.Xml.Serialization.XmlEnumAttribute("60003")]
        Item60003,
        
        [System.Xml.Serialization.XmlEnumAttribute("60004")]
        Item60004,
        
        [System.Xml.Serialization.XmlEnumAttribute("60005")]
        Item60005,
        
        [System.Xml.Serialization.XmlEnumAttribute("60006")]
        Item60006,
        
        [System.Xml.Serialization.XmlEnumAttribute("60007")]
        Item60007,
        
        [System.Xml.Serialization.XmlEnumAttribute("60008")]
        Item60008,
        
        [System.Xml.Serialization.XmlEnumAttribute("60009")]
        Item60009,
        
        [System.Xml.Serialization.XmlEnumAttribute("60010")]
        Item60010,
        
        [System.Xml.Serialization.XmlEnumAttribute("60011")]
        Item60011,
        
        [System.Xml.Serialization.XmlEnumAttribute("60012")]
        Item60012,
        
        [System.Xml.Serialization.XmlEnumAttribute("60013")]
        Item60013,
        
        [System.Xml.Serialization.XmlEnumAttribute("60014")]
        Item60014,
        
        [System.Xml.Serialization.XmlEnumAttribute("60015")]
        Item60015,
        
        [System.Xml.Serialization.XmlEnumAttribute("60016")]
        Item60016,
        
        [System.Xml.Serialization.XmlEnumAttribute("60017")]
        Item60017,
        
        [System.Xml.Serialization.XmlEnumAttribute("60018")]
        Item60018,
        
        [System.Xml.Serialization.XmlEnumAttribute("60019")]
        Item60019,
        
        [System.Xml.Serialization.XmlEnumAttribute("60020")]
        Item60020,
        
        [System.Xml.Serialization.XmlEnumAttribute("60021")]
        Item60021,
        
        [System.Xml.Serialization.XmlEnumAttribute("60022")]
        Item60022,
        
        [System.Xml.Serialization.XmlEnumAttribute("60023")]
        Item60023,
        
        [System.Xml.Serialization.XmlEnumAttribute("60024")]
        Item60024,
        
        [System.Xml.Serialization.XmlEnumAttribute("60025")]
        Item60025,
        
        [System.Xml.Serialization.XmlEnumAttribute("60026")]
        Item60026,
        
        [System.Xml.Serialization.XmlEnumAttribute("60027")]
        Item60027,
        
        [System.Xml.Serialization.XmlEnumAttribute("60028")]
        Item60028,
        
        [System.Xml.Serialization.XmlEnumAttribute("60029")]
        Item60029,
        
        [System.Xml.Serialization.XmlEnumAttribute("60030")]
        Item60030,
        
        [System.Xml.Serialization.XmlEnumAttribute("60031")]
        Item60031,
        
        [System.Xml.Serialization.XmlEnumAttribute("60032")]
        Item60032,
        
        [System.Xml.Serialization.XmlEnumAttribute("60033")]
        Item60033,
        
        [System.Xml.Serialization.XmlEnumAttribute("60034")]
        Item60034,
        
        [System.Xml.Serialization.XmlEnumAttribute("60035")]
        Item60035,
        
        [System.Xml.Serialization.XmlEnumAttribute("60036")]
        Item60036,
        
        [System.Xml.Serialization.XmlEnumAttribute("60037")]
        Item60037,
        
        [System.Xml.Serialization.XmlEnumAttribute("60038")]
        Item60038,
        
        [System.Xml.Serialization.XmlEnumAttribute("60039")]
        Item60039,
        
        [System.Xml.Serialization.XmlEnumAttribute("60040")]
        Item60040,
        
        [System.Xml.Serialization.XmlEnumAttribute("60041")]
        Item60041,
        
        [System.Xml.Serialization.XmlEnumAttribute("60042")]
        Item60042,
        
        [System.Xml.Serialization.XmlEnumAttribute("60043")]
        Item60043,
        
        [System.Xml.Serialization.XmlEnumAttribute("60044")]
        Item60044,
        
        [System.Xml.Serialization.XmlEnumAttribute("60045")]
        Item60045,
        
        [System.Xml.Serialization.XmlEnumAttribute("60046")]
        Item60046,
        
        [System.Xml.Serialization.XmlEnumAttribute("60047")]
        Item60047,
        
        [System.Xml.Serialization.XmlEnumAttribute("60048")]
        Item60048,
        
        [System.Xml.Serialization.XmlEnumAttribute("60049")]
        Item60049,
        
        /// <summary>
        /// Traced from the anchor, Item60050 is 60001 plus 49 implicit steps, which is 60050. A
        /// switch over Codigo_Entidad that lists only some members falls through to its default
        /// branch for all the others and for undefined values alike.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("60050")]
        Item60050,
        
        [System.Xml.Serialization.XmlEnumAttribute("60051")]
        Item60051,
        
        [System.Xml.Serialization.XmlEnumAttribute("60052")]
        Item60052,
        
        [System.Xml.Serialization.XmlEnumAttribute("60053")]
        Item60053,
        
        [System.Xml.Serialization.XmlEnumAttribute("60054")]
        Item60054,
        
        [System.Xml.Serialization.XmlEnumAttribute("60055")]
        Item60055,
        
        [System.Xml.Serialization.XmlEnumAttribute("60056")]
        Item60056,
        
        [System.Xml.Serialization.XmlEnumAttribute("60057")]
        Item60057,
        
        [System.Xml.Serialization.XmlEnumAttribute("60058")]
        Item60058,
        
        [System.Xml.Serialization.XmlEnumAttribute("60059")]
        Item60059,
        
        [System.Xml.Serialization.XmlEnumAttribute("60060")]
        Item60060,
        
        [System.Xml.Serialization.XmlEnumAttribute("60061")]
        Item60061,
        
        [System.Xml.Serialization.XmlEnumAttribute("60062")]
        Item60062,
        
        [System.Xml.Serialization.XmlEnumAttribute("60063")]
        Item60063,
        
        [System.Xml.Serialization.XmlEnumAttribute("60064")]
        Item60064,
        
        [System.Xml.Serialization.XmlEnumAttribute("60065")]
        Item60065,
        
        [System.Xml.Serialization.XmlEnumAttribute("60066")]
        Item60066,
        
        [System.Xml.Serialization.XmlEnumAttribute("60067")]
        Item60067,
        
        [System.Xml.Serialization.XmlEnumAttribute("60068")]
        Item60068,
        
        [System.Xml.Serialization.XmlEnumAttribute("60069")]
        Item60069,
        
        [System.Xml.Serialization.XmlEnumAttribute("60070")]
        Item60070,
        
        [System.Xml.Serialization.XmlEnumAttribute("60071")]
        Item60071,
        
        [System.Xml.Serialization.XmlEnumAttribute("60072")]
        Item60072,
        
        [System.Xml.Serialization.XmlEnumAttribute("60073")]
        Item60073,
        
        [System.Xml.Serialization.XmlEnumAttribute("60074")]
        Item60074,
        
        [System.Xml.Serialization.XmlEnumAttribute("60075")]
        Item60075,
        
        [System.Xml.Serialization.XmlEnumAttribute("60076")]
        Item60076,
        
        [System.Xml.Serialization.XmlEnumAttribute("60077")]
        Item60077,
        
        [System.Xml.Serialization.XmlEnumAttribute("60078")]
        Item60078,
        
        [System.Xml.Serialization.XmlEnumAttribute("60079")]
        Item60079,
        
        [System.Xml.Serialization.XmlEnumAttribute("60080")]
        Item60080,
        
        [System.Xml.Serialization.XmlEnumAttribute("60081")]
        Item60081,
        
        [System.Xml.Serialization.XmlEnumAttribute("60082")]
        Item60082,
        
        [System.Xml.Serialization.XmlEnumAttribute("60083")]
        Item60083,
        
        [System.Xml.Serialization.XmlEnumAttribute("60084")]
        Item60084,
        
        [System.Xml.Serialization.XmlEnumAttribute("60085")]
        Item60085,
        
        [System.Xml.Serialization.XmlEnumAttribute("60086")]
        Item60086,
        
        [System.Xml.Serialization.XmlEnumAttribute("60087")]
        Item60087,
        
        [System.Xml.Serialization.XmlEnumAttribute("60088")]
        Item60088,
        
        [System.Xml.Serialization.XmlEnumAttribute("60089")]
        Item60089,
        
        [System.Xml.Serialization.XmlEnumAttribute("60090")]
        Item60090,
        
        [System.Xml.Serialization.XmlEnumAttribute("60091")]
        Item60091,
        
        [System.Xml.Serialization.XmlEnumAttribute("60092")]
        Item60092,
        
        [System.Xml.Serialization.XmlEnumAttribute("60093")]
        Item60093,
        
        [System.Xml.Serialization.XmlEnumAttribute("60094")]
        Item60094,
        
        [System.Xml.Serialization.XmlEnumAttribute("60095")]
        Item60095,
        
        [System.Xml.Serialization.XmlEnumAttribute("60096")]
        Item60096,
        
        [System.Xml.Serialization.XmlEnumAttribute("60097")]
        Item60097,
        
        [System.Xml.Serialization.XmlEnumAttribute("60098")]
        Item60098,
        
        [System.Xml.Serialization.XmlEnumAttribute("60099")]
        Item60099,
        
        [System.Xml.Serialization.XmlEnumAttribute("60100")]
        Item60100,
        
        [System.Xml.Serialization.XmlEnumAttribute("60101")]
        Item60101,
        
        [System.Xml.Serialization.XmlEnumAttribute("60102")]
        Item60102,
        
        [System.Xml.Serialization.XmlEnumAttribute("60103")]
        Item60103,
        
        /// <summary>
        /// Item60104 closes the run, and values 60105 through 70000 have no member.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("60104")]
        Item60104,
        
        /// <summary>
        /// Each anchor is set above the value of the member before it, so no two members share a
        /// number. An anchor at or below its predecessor would still compile, but the duplicate
        /// values would make ToString and Enum.GetName return only one of the names for a shared
        /// number, with no rule for which.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("70001")]
        Item70001 = 70001,
        
        [System.Xml.Serialization.XmlEnumAttribute("70002")]
        Item70002,
        
        [System.Xml.Serialization.XmlEnumAttribute("70003")]
        Item70003,
        
        [System.Xml.Serialization.XmlEnumAttribute("70004")]
        Item70004,
        
        [System.Xml.Serialization.XmlEnumAttribute("70005")]
        Item70005,
        
        [System.Xml.Serialization.XmlEnumAttribute("70006")]
        Item70006,
        
        [System.Xml.Serialization.XmlEnumAttribute("70007")]
        Item70007,
        
        [System.Xml.Serialization.XmlEnumAttribute("70008")]
        Item70008,
        
        [System.Xml.Serialization.XmlEnumAttribute("70009")]
        Item70009,
        
        [System.Xml.Serialization.XmlEnumAttribute("70010")]
        Item70010,
        
        [System.Xml.Serialization.XmlEnumAttribute("70011")]
        Item70011,
        
        [System.Xml.Serialization.XmlEnumAttribute("70012")]
        Item70012,
        
        [System.Xml.Serialization.XmlEnumAttribute("70013")]
        Item70013,
        
        [System.Xml.Serialization.XmlEnumAttribute("70014")]
        Item70014,
        
        [System.Xml.Serialization.XmlEnumAttribute("70015")]
        Item70015,
        
        [System.Xml.Serialization.XmlEnumAttribute("70016")]
        Item70016,
        
        [System.Xml.Serialization.XmlEnumAttribute("70017")]
        Item70017,
        
        [System.Xml.Serialization.XmlEnumAttribute("70018")]
        Item70018,
        
        [System.Xml.Serialization.XmlEnumAttribute("70019")]
        Item70019,
        
        [System.Xml.Serialization.XmlEnumAttribute("70020")]
        Item70020,
        
        [System.Xml.Serialization.XmlEnumAttribute("70021")]
        Item70021,
        
        /// <summary>
        /// Item70022 is the last of the 22 members that start at 70001, and values 70023 through
        /// 70049 are undefined.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("70022")]
        Item70022,
        
        /// <summary>
        /// A run of one member. The explicit value is needed, because the implicit value after
        /// Item70022 would be 70023.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("70050")]
        Item70050 = 70050,
        
        /// <summary>
        /// Another explicit anchor; left implicit, this member would take 70051.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("70060")]
        Item70060 = 70060,
        
        /// <summary>
        /// Item70061 is implicit, one past Item70060, and values 70062 through 99998 have no
        /// member.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("70061")]
        Item70061,
        
        /// <summary>
        /// The highest value, set explicitly; it would otherwise be 70062. 99999 fits well within
        /// the int underlying type, and the trailing comma after the last member is allowed in C#.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("99999")]
        Item99999 = 99999,
    }
}
