/*
 * Holds the table names that the program's SQL text is built from, as string fields of
 * TipoTablaBD, which derives from TipoBaseString with itself as the type argument. The const
 * entries are literals fixed at compile time. The static entries are assigned by the type's static
 * initializer, which, for each qualified entry, calls Configuracion.GetItemValue and passes the
 * returned database name to string.Format. That initializer runs once per application domain,
 * before the first static field is read, so every configured name is fixed from then on. The class
 * declares no methods, so everything it provides comes from how these values are set.
 */
namespace Shared.Tipos
{
    /// <summary>
    /// Catalogue of table names used to build SQL text. Three kinds of entry exist. A bare name
    /// such as "DGTEXPEDI" resolves against whatever database and default schema the open
    /// connection is using. A name of the form "{database}.DBO.{table}" always points to the
    /// database named by the "DB_Central" setting, whatever the connection's current database is. A
    /// name of the form "{database}.{schema}.{table}" points to the database named by "DB_Skynet"
    /// (or to the literal "SelveRo"), under the schema written in the format string. Changing a
    /// field from one kind to another changes which database a query reaches, even though the field
    /// name stays the same.
    /// </summary>
    public class TipoTablaBD : TipoBaseString<TipoTablaBD>
    {
        #region Campos y Propiedades

        /// <summary>
        /// Ninguna holds the empty string. Like every const in this class, it can appear as a case
        /// label in a switch statement or as an attribute argument. None of the static fields
        /// further down can be used that way, because a static field, even one holding a plain
        /// literal, is not a compile-time constant in C#.
        /// </summary>
        public const string Ninguna = "";

        /// <summary>
        /// Const values are copied into each assembly that refers to them when that assembly is
        /// compiled, so a changed string here reaches other projects only after they are rebuilt
        /// against this one. Reading a const also does not require the static initializer to have
        /// run. Code that touches only these entries therefore causes no configuration lookup, and
        /// it cannot be stopped by a failing one.
        /// </summary>
        public const string DGTRECLAM = "DGTRECLAM";
        public const string DGTOBSERV = "DGTOBSERV";
        /// <summary>
        /// DGTEXPEDI carries no database or schema part. A query using it reads the DGTEXPEDI table
        /// of whatever database the connection has open, resolved through the caller's default
        /// schema. The similarly named auDGTEXPEDI_EXPCLICTA further down is fixed to the
        /// DB_Central database instead. So on a connection opened on some other database, a query
        /// joining the two reads tables from two different databases, although the names look
        /// related.
        /// </summary>
        public const string DGTEXPEDI = "DGTEXPEDI";
        public const string DGTPROTOC = "DGTPROTOC";
        public const string DGTREGPRO = "DGTREGPRO";
        public const string DGTNOTPRO = "DGTNOTPRO";
        public const string DGTHACPRO = "DGTHACPRO";
        public const string DGTFICVIN = "DGTFICVIN";
        /// <summary>
        /// DGTTARIFA, PDGTARIFA, TESTARIFA and Tarifa are four separate entries. The first two are
        /// bare and follow the connection. TESTARIFA is in the DB_Central database under DBO, and
        /// Tarifa is in the DB_Skynet database under the Git schema. A similar field name in this
        /// class says nothing about which database a table is read from, so each entry has to be
        /// checked on its own before it is swapped for another in a query.
        /// </summary>
        public const string DGTTARIFA = "DGTTARIFA";
        public const string DGTTARLIN = "DGTTARLIN";
        /// <summary>
        /// DGTDELEGA is bare. INTDELEGA further down is pinned to DB_Central, and Delegacion sits
        /// under the Skynet schema of DB_Skynet. Replacing one of these fields with another in a
        /// query changes the table name and also which database the statement reaches.
        /// </summary>
        public const string DGTDELEGA = "DGTDELEGA";
        public const string DGTIVADEL = "DGTIVADEL";
        public const string DGTPAGLIN = "DGTPAGLIN";
        /// <summary>
        /// DGTPAGOS and DGTCOBROS are bare consts. The Pago, PagoHistorico, Cobro and
        /// CobroHistorico entries far below are under the Gen schema of DB_Skynet. A statement that
        /// combines one of these consts with one of those entries can span two databases whenever
        /// the connection is not open on the DB_Skynet database.
        /// </summary>
        public const string DGTPAGOS = "DGTPAGOS";
        public const string DGTCOBLIN = "DGTCOBLIN";
        public const string DGTCOBROS = "DGTCOBROS";
        public const string DGTPROVIS = "DGTPROVIS";
        public const string DGTFACREG = "DGTFACREG";
        public const string DGTGESPRO = "DGTGESPRO";
        public const string DGTOTRPRO = "DGTOTRPRO";
        public const string DGTTABLAS = "DGTTABLAS";
        /// <summary>
        /// DGTINF600M, and DGTINF601M further down, can go into T-SQL without brackets. A regular
        /// identifier may contain digits as long as it starts with a letter or an underscore.
        /// Dynamics465Empleados further down starts with digits, which is why its stored text
        /// already includes the brackets.
        /// </summary>
        public const string DGTINF600M = "DGTINF600M";
        public const string DGTCODTAR = "DGTCODTAR";
        public const string DGTRENOVA = "DGTRENOVA";
        /// <summary>
        /// DGTUSUARI is a bare const. ADMUSUARIO is pinned to DB_Central, and Usuario and
        /// UsuarioUnidadOperativa sit under the Skynet schema of DB_Skynet. Code that reads users
        /// through one of these entries therefore reaches a different database from code using
        /// another.
        /// </summary>
        public const string DGTUSUARI = "DGTUSUARI";
        public const string DGTPROICP = "DGTPROICP";
        public const string DGTSOLFIR = "DGTSOLFIR";
        public const string DGTSFIOBS = "DGTSFIOBS";
        /// <summary>
        /// Every PDG entry in this class is a bare const. Several share the rest of their name with
        /// a static DGT entry pinned to DB_Central, for example PDGZONAS and DGTZONAS, PDGCALNDR
        /// and DGTCALNDR, PDGOFICIN and DGTOFICIN, PDGCUENOT and DGTCUENOT, PDGACTIVI and
        /// DGTACTIVI. In each such pair only the DGT member goes through the central database. The
        /// PDG member is read from whatever database the connection has open.
        /// </summary>
        public const string PDGINMOBL = "PDGINMOBL";
        public const string PDGDESPRO = "PDGDESPRO";
        /// <summary>
        /// For a DB_Central value of CentralDb, DGTPROCED holds CentralDb.DBO.DGTPROCED, while
        /// PDGPROCED stays PDGPROCED. Used on one connection, the two names can therefore read
        /// tables in different databases.
        /// </summary>
        public const string PDGPROCED = "PDGPROCED";
        public const string PDGPROTOC = "PDGPROTOC";
        public const string PDGOFICIN = "PDGOFICIN";
        public const string PDGMASEXP = "PDGMASEXP";
        public const string PDGADVOGA = "PDGADVOGA";
        public const string PDGZONAS = "PDGZONAS";
        public const string PDGTIPOPE = "PDGTIPOPE";
        public const string PDGCALNDR = "PDGCALNDR";
        public const string PDGOPEPRO = "PDGOPEPRO";
        public const string PDGTARIFA = "PDGTARIFA";
        public const string PDGTARLIN = "PDGTARLIN";
        public const string PDGTIPINM = "PDGTIPINM";
        public const string PDGPROINM = "PDGPROINM";
        public const string PDGTIPDIS = "PDGTIPDIS";
        public const string PDGPRODIS = "PDGPRODIS";
        public const string PDGTIPPRE = "PDGTIPPRE";
        public const string PDGPROPRE = "PDGPROPRE";
        public const string PDGTIPPAI = "PDGTIPPAI";
        public const string PDGPROPAI = "PDGPROPAI";
        public const string PDGTIPCON = "PDGTIPCON";
        public const string PDGPROCON = "PDGPROCON";
        public const string PDGTIPVIA = "PDGTIPVIA";
        public const string PDGPROVIA = "PDGPROVIA";
        public const string PDGTIPFRE = "PDGTIPFRE";
        public const string PDGPROFRE = "PDGPROFRE";
        public const string PDGTIPTIN = "PDGTIPTIN";
        public const string PDGPROTIN = "PDGPROTIN";
        public const string PDGTIPREG = "PDGTIPREG";
        public const string PDGPROREG = "PDGPROREG";
        public const string PDGTIPSIN = "PDGTIPSIN";
        public const string PDGPROSIN = "PDGPROSIN";
        public const string PDGCUENOT = "PDGCUENOT";
        /// <summary>
        /// PDGNOTARI, DGTNOTARI and Notaria are three separate entries. The first reads the
        /// connection's database, the second the DB_Central database under DBO, and the third the
        /// DB_Skynet database under the Skynet schema. NotariaZonaNotaria and
        /// NotariaCuentaCorriente also belong to the DB_Skynet group, not to the DB_Central one.
        /// </summary>
        public const string PDGNOTARI = "PDGNOTARI";
        /// <summary>
        /// PDGCONTACT is ten characters long, one more than most PDG names. Nothing in this class
        /// limits the length, and the value is used exactly as written. Its look-alikes are
        /// DGTCONTACT, which is pinned to DB_Central, and Contacto, which sits under the Skynet
        /// schema of DB_Skynet.
        /// </summary>
        public const string PDGCONTACT = "PDGCONTACT";
        public const string PDGINCPRE = "PDGINCPRE";
        public const string PDGINCPOS = "PDGINCPOS";
        public const string PDGOPEACT = "PDGOPEACT";
        public const string PDGCANAL = "PDGCANAL";
        public const string PDGPROCAN = "PDGPROCAN";
        public const string PDGTOPACT = "PDGTOPACT";
        public const string PDGACTIVI = "PDGACTIVI";
        public const string PDGPROACT = "PDGPROACT";
        public const string PDGDIRECC = "PDGDIRECC";
        /// <summary>
        /// PDGPERSON is bare, DGTPERSON is in DB_Central, and Persona is under the Skynet schema of
        /// DB_Skynet. These three names can reach tables in up to three different databases,
        /// depending on the open connection and on the two settings.
        /// </summary>
        public const string PDGPERSON = "PDGPERSON";
        public const string PDGINTERV = "PDGINTERV";
        public const string PDGREGPRE = "PDGREGPRE";
        public const string PDGPRORPR = "PDGPRORPR";
        public const string PDGFINPRO = "PDGFINPRO";
        public const string PDGINMEXT = "PDGINMEXT";
        public const string PDGFICEXT = "PDGFICEXT";
        public const string PDGTIPALV = "PDGTIPALV";
        public const string PDGPROTAL = "PDGPROTAL";
        public const string PDGINTERL = "PDGINTERL";
        public const string PDGINLCON = "PDGINLCON";
        public const string PDGESTCON = "PDGESTCON";
        public const string PDGPROECO = "PDGPROECO";
        public const string PDGTIPECV = "PDGTIPECV";
        public const string PDGPROTEC = "PDGPROTEC";
        public const string PDGTIPSEX = "PDGTIPSEX";
        public const string PDGPROTSX = "PDGPROTSX";
        public const string PDGTIPDID = "PDGTIPDID";
        public const string PDGPROTDI = "PDGPROTDI";
        public const string PDGTIPNAT = "PDGTIPNAT";
        public const string PDGPROTNA = "PDGPROTNA";
        public const string PDGTIPREC = "PDGTIPREC";
        public const string PDGPROTRC = "PDGPROTRC";
        public const string PDGBPIPED = "PDGBPIPED";
        public const string PDGTIPACT = "PDGTIPACT";
        public const string PDGBPISOL = "PDGBPISOL";
        public const string PDGASIGNA = "PDGASIGNA";
        public const string PDGALUMNO = "PDGALUMNO";
        public const string PDGALUASI = "PDGALUASI";
        public const string PDGBPICOM = "PDGBPICOM";
        public const string PDGBPIFIN = "PDGBPIFIN";
        public const string PDGBPIFPE = "PDGBPIFPE";
        /// <summary>
        /// The const list goes back to DGT names here. Consts are not assigned at run time, so
        /// their order in the class has no effect and they can be regrouped freely. The static
        /// fields below are different: their initializers run in the order they are written, so
        /// moving one changes when its configuration lookup happens during type initialization.
        /// </summary>
        public const string DGTINFPRO = "DGTINFPRO";
        public const string DGTPASIVO = "DGTPASIVO";
        public const string DGTTRANSM = "DGTTRANSM";
        public const string DGTBIEN = "DGTBIEN";
        public const string PDGBPIPEH = "PDGBPIPEH";
        public const string DGTFACTURA = "DGTFACTURA";
        public const string DGTOBSGEN = "DGTOBSGEN";
        public const string DGTACTEXP = "DGTACTEXP";
        public const string DGTFICEXT = "DGTFICEXT";
        public const string DGTPRODEL = "DGTPRODEL";
        public const string PDGBPIPRA = "PDGBPIPRA";
        public const string DGTNOTREG = "DGTNOTREG";
        public const string DGTCONCEP = "DGTCONCEP";
        public const string DGTDESGLO = "DGTDESGLO";
        public const string DGTINF601M = "DGTINF601M";
        public const string DGT437EXP = "DGT437EXP";
        public const string DGTEXPPER = "DGTEXPPER";
        public const string DGTFECSUB = "DGTFECSUB";
        public const string DGTTESDOC = "DGTTESDOC";
        public const string DGTTESSET = "DGTTESSET";
        public const string DGTTESSEG = "DGTTESSEG";
        public const string DGTTESOTI = "DGTTESOTI";
        public const string DGTTESOTP = "DGTTESOTP";
        public const string DGTTESSAL = "DGTTESSAL";
        public const string DGTTESSAI = "DGTTESSAI";
        public const string DGTTESGEN = "DGTTESGEN";
        public const string DGTTESVAL = "DGTTESVAL";
        public const string DGTOBSEXP = "DGTOBSEXP";
        public const string DGTARCEXC = "DGTARCEXC";
        public const string DGTARCHIV = "DGTARCHIV";
        public const string DGTARCCAR = "DGTARCCAR";
        public const string DGTPROFAV = "DGTPROFAV";
        /// <summary>
        /// DGTABONOS is bare. Abono, LineaAbono, AbonoSuplido and AbonoDescuento below are under
        /// the Gen schema of DB_Skynet, so the two groups do not have to live in the same database.
        /// </summary>
        public const string DGTABONOS = "DGTABONOS";

        /// <summary>
        /// From here on the entries are static fields, not consts. Each qualified initializer calls
        /// Configuracion.GetItemValue("DB_Central") on its own and passes the result to
        /// string.Format, which puts it in place of {0}. For a setting value of CentralDb, this
        /// field holds CentralDb.DBO.DGTPROCED. The class has no static constructor, so the runtime
        /// may run these initializers at any moment before the first static field is read, not
        /// exactly at that read. The strings are never rebuilt afterwards.
        /// </summary>
        public static string DGTPROCED = string.Format("{0}.DBO.DGTPROCED", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// If any GetItemValue call in these initializers throws, type initialization fails and the
        /// caller gets a TypeInitializationException. Every later read of any static field of
        /// TipoTablaBD in that application domain then fails the same way. This includes the static
        /// entries that hold only a plain literal and never touch configuration. Const entries are
        /// unaffected, because they are compiled into their callers.
        /// </summary>
        public static string DGTDOCUMT = string.Format("{0}.DBO.DGTDOCUMT", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// string.Format inserts the configured value unquoted. A setting of CentralDb gives
        /// CentralDb.DBO.DGTNOTARI. A database name that is not a regular identifier, for example
        /// one containing a space or starting with a digit, only works if the setting itself
        /// already carries the brackets, such as [Central Db].
        /// </summary>
        public static string DGTNOTARI = string.Format("{0}.DBO.DGTNOTARI", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// The schema part is written in upper case as DBO. SQL Server matches schema names under
        /// the database's collation, so this reaches the dbo schema only where that collation
        /// treats case as equal.
        /// </summary>
        public static string DGTWEBSER = string.Format("{0}.DBO.DGTWEBSER", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// A three-part name addresses a database on the same server instance as the open
        /// connection. The DB_Central setting therefore has to name a database there that the
        /// connection's login can open. Nothing in this class checks that, so a wrong setting first
        /// shows up as an error from the statement that uses the name.
        /// </summary>
        public static string DGTWSEACT = string.Format("{0}.DBO.DGTWSEACT", Configuracion.GetItemValue("DB_Central"));
        public static string DGTOFICIN = string.Format("{0}.DBO.DGTOFICIN", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTASADO = string.Format("{0}.DBO.DGTTASADO", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// The prefix does not tell which kind of entry a field is. INTEMPLEA is pinned to
        /// DB_Central, INTHOJGAS further down is bare, and Empleado sits under the Skynet schema of
        /// DB_Skynet.
        /// </summary>
        public static string INTEMPLEA = string.Format("{0}.DBO.INTEMPLEA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCARPET = string.Format("{0}.DBO.DGTCARPET", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCUENTA = string.Format("{0}.DBO.DGTCUENTA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCUEPRO = string.Format("{0}.DBO.DGTCUEPRO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMOBI = string.Format("{0}.DBO.DGTINMOBI", Configuracion.GetItemValue("DB_Central"));
        public static string DGTGESTOR = string.Format("{0}.DBO.DGTGESTOR", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCENFOR = string.Format("{0}.DBO.DGTCENFOR", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCUEGES = string.Format("{0}.DBO.DGTCUEGES", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCENCUE = string.Format("{0}.DBO.DGTCENCUE", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMPRO = string.Format("{0}.DBO.DGTINMPRO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCENOFI = string.Format("{0}.DBO.DGTCENOFI", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCONTACT = string.Format("{0}.DBO.DGTCONTACT", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCANALES = string.Format("{0}.DBO.DGTCANALES", Configuracion.GetItemValue("DB_Central"));
        public static string DGTORGOFI = string.Format("{0}.DBO.DGTORGOFI", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTASPRO = string.Format("{0}.DBO.DGTTASPRO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTMINUTA = string.Format("{0}.DBO.DGTMINUTA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTZONAS = string.Format("{0}.DBO.DGTZONAS", Configuracion.GetItemValue("DB_Central"));
        public static string DGTENTIDAD = string.Format("{0}.DBO.DGTENTIDAD", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCUENOT = string.Format("{0}.DBO.DGTCUENOT", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSEGURO = string.Format("{0}.DBO.DGTSEGURO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCALNDR = string.Format("{0}.DBO.DGTCALNDR", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCODIFI = string.Format("{0}.DBO.DGTCODIFI", Configuracion.GetItemValue("DB_Central"));
        public static string DGTFAMCOD = string.Format("{0}.DBO.DGTFAMCOD", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// Every ADM entry in this class is pinned to DB_Central. This includes ADMACCESO,
        /// ADMACCION and ADMGRUPOACCESO further down. None of them is bare or read through
        /// DB_Skynet, so all of them follow a change of that one setting together.
        /// </summary>
        public static string ADMUSUARIO = string.Format("{0}.DBO.ADMUSUARIO", Configuracion.GetItemValue("DB_Central"));
        public static string ADMACCIONSEGURIDAD = string.Format("{0}.DBO.ADMACCIONSEGURIDAD", Configuracion.GetItemValue("DB_Central"));
        public static string ADMENTIDADSEGURIDAD = string.Format("{0}.DBO.ADMENTIDADSEGURIDAD", Configuracion.GetItemValue("DB_Central"));
        public static string ADMGRUPO = string.Format("{0}.DBO.ADMGRUPO", Configuracion.GetItemValue("DB_Central"));
        public static string ADMGRUPOENTIDAD = string.Format("{0}.DBO.ADMGRUPOENTIDAD", Configuracion.GetItemValue("DB_Central"));
        public static string INTNOTICI = string.Format("{0}.DBO.INTNOTICI", Configuracion.GetItemValue("DB_Central"));
        public static string ADMGRUPOACCION = string.Format("{0}.DBO.ADMGRUPOACCION", Configuracion.GetItemValue("DB_Central"));
        public static string ADMUSUARIOGRUPO = string.Format("{0}.DBO.ADMUSUARIOGRUPO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTFACAGR = string.Format("{0}.DBO.DGTFACAGR", Configuracion.GetItemValue("DB_Central"));
        public static string DGTXRTLIM = string.Format("{0}.DBO.DGTXRTLIM", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// INTCOMAUT, INTMUNICI, INTPROVIN and INTPAISES are in DB_Central. ComunidadAutonoma,
        /// Municipio, Provincia and Pais sit under the Skynet schema of DB_Skynet. Even when both
        /// settings name the same database, these are different tables, because both the schema and
        /// the table names differ.
        /// </summary>
        public static string INTCOMAUT = string.Format("{0}.DBO.INTCOMAUT", Configuracion.GetItemValue("DB_Central"));
        public static string INTMUNICI = string.Format("{0}.DBO.INTMUNICI", Configuracion.GetItemValue("DB_Central"));
        public static string INTPROVIN = string.Format("{0}.DBO.INTPROVIN", Configuracion.GetItemValue("DB_Central"));
        public static string INTPAISES = string.Format("{0}.DBO.INTPAISES", Configuracion.GetItemValue("DB_Central"));
        public static string INTEMPRES = string.Format("{0}.DBO.INTEMPRES", Configuracion.GetItemValue("DB_Central"));
        public static string INTDESPAC = string.Format("{0}.DBO.INTDESPAC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTMPREC = string.Format("{0}.DBO.DGTTMPREC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTEQUIVA = string.Format("{0}.DBO.DGTEQUIVA", Configuracion.GetItemValue("DB_Central"));
        public static string INTSUBDEP = string.Format("{0}.DBO.INTSUBDEP", Configuracion.GetItemValue("DB_Central"));
        public static string INTEMPSDE = string.Format("{0}.DBO.INTEMPSDE", Configuracion.GetItemValue("DB_Central"));
        public static string DGTREGIST = string.Format("{0}.DBO.DGTREGIST", Configuracion.GetItemValue("DB_Central"));
        public static string DGTACTIVI = string.Format("{0}.DBO.DGTACTIVI", Configuracion.GetItemValue("DB_Central"));
        public static string ADMACCESO = string.Format("{0}.DBO.ADMACCESO", Configuracion.GetItemValue("DB_Central"));
        public static string ADMACCION = string.Format("{0}.DBO.ADMACCION", Configuracion.GetItemValue("DB_Central"));
        public static string ADMGRUPOACCESO = string.Format("{0}.DBO.ADMGRUPOACCESO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCONFIG = string.Format("{0}.DBO.DGTCONFIG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCFGPCS = string.Format("{0}.DBO.DGTCFGPCS", Configuracion.GetItemValue("DB_Central"));
        public static string DGTXRTN34 = string.Format("{0}.DBO.DGTXRTN34", Configuracion.GetItemValue("DB_Central"));
        public static string DGTXRTN19 = string.Format("{0}.DBO.DGTXRTN19", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPERSON = string.Format("{0}.DBO.DGTPERSON", Configuracion.GetItemValue("DB_Central"));
        public static string DGTJUZGAD = string.Format("{0}.DBO.DGTJUZGAD", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCUEEMP = string.Format("{0}.DBO.DGTCUEEMP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTBASLEG = string.Format("{0}.DBO.DGTBASLEG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCONLEG = string.Format("{0}.DBO.DGTCONLEG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTLEGTII = string.Format("{0}.DBO.DGTLEGTII", Configuracion.GetItemValue("DB_Central"));
        public static string DGTLEGSTI = string.Format("{0}.DBO.DGTLEGSTI", Configuracion.GetItemValue("DB_Central"));
        public static string DGTMATLEG = string.Format("{0}.DBO.DGTMATLEG", Configuracion.GetItemValue("DB_Central"));
        public static string INTDOCUME = string.Format("{0}.DBO.INTDOCUME", Configuracion.GetItemValue("DB_Central"));
        public static string INTTIPDOC = string.Format("{0}.DBO.INTTIPDOC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPNSSOL = string.Format("{0}.DBO.DGTPNSSOL", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTERRIT = string.Format("{0}.DBO.DGTTERRIT", Configuracion.GetItemValue("DB_Central"));
        public static string INTDEPART = string.Format("{0}.DBO.INTDEPART", Configuracion.GetItemValue("DB_Central"));
        public static string INTEMPDEP = string.Format("{0}.DBO.INTEMPDEP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTIPIMT = string.Format("{0}.DBO.DGTTIPIMT", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTIPIMP = string.Format("{0}.DBO.DGTTIPIMP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSTIIMP = string.Format("{0}.DBO.DGTSTIIMP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTIMDOC = string.Format("{0}.DBO.DGTTIMDOC", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// INTDELEGA is in DB_Central. DGTDELEGA above is bare, and Delegacion sits under the
        /// Skynet schema of DB_Skynet.
        /// </summary>
        public static string INTDELEGA = string.Format("{0}.DBO.INTDELEGA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTITESC = string.Format("{0}.DBO.DGTTITESC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPRHGEN = string.Format("{0}.DBO.DGTPRHGEN", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPRHOPE = string.Format("{0}.DBO.DGTPRHOPE", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPRHINT = string.Format("{0}.DBO.DGTPRHINT", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTIPNOT = string.Format("{0}.DBO.DGTTIPNOT", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTNOPRV = string.Format("{0}.DBO.DGTTNOPRV", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// INTPROVEE is in DB_Central, while Proveedor and TipoProveedor sit under the Skynet
        /// schema of DB_Skynet. The INT form therefore follows DB_Central and the others follow
        /// DB_Skynet.
        /// </summary>
        public static string INTPROVEE = string.Format("{0}.DBO.INTPROVEE", Configuracion.GetItemValue("DB_Central"));
        public static string DGTACTUSU = string.Format("{0}.DBO.DGTACTUSU", Configuracion.GetItemValue("DB_Central"));
        public static string DGTUNIPOB = string.Format("{0}.DBO.DGTUNIPOB", Configuracion.GetItemValue("DB_Central"));
        public static string DGTAMBCOR = string.Format("{0}.DBO.DGTAMBCOR", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINGDOC = string.Format("{0}.DBO.DGTINGDOC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINGTPF = string.Format("{0}.DBO.DGTINGTPF", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINGEST = string.Format("{0}.DBO.DGTINGEST", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCATFIC = string.Format("{0}.DBO.DGTCATFIC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPROCAF = string.Format("{0}.DBO.DGTPROCAF", Configuracion.GetItemValue("DB_Central"));
        public static string INTSPRINT = string.Format("{0}.DBO.INTSPRINT", Configuracion.GetItemValue("DB_Central"));
        public static string INTSPIHPE = string.Format("{0}.DBO.INTSPIHPE", Configuracion.GetItemValue("DB_Central"));
        public static string INTTAREAS = string.Format("{0}.DBO.INTTAREAS", Configuracion.GetItemValue("DB_Central"));
        public static string INTACTUAC = string.Format("{0}.DBO.INTACTUAC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTIPOPC = string.Format("{0}.DBO.DGTTIPOPC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSIGVIA = string.Format("{0}.DBO.DGTSIGVIA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTIPINI = string.Format("{0}.DBO.DGTTIPINI", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSERCEN = string.Format("{0}.DBO.DGTSERCEN", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPROSCC = string.Format("{0}.DBO.DGTPROSCC", Configuracion.GetItemValue("DB_Central"));
        public static string INTPRVTAR = string.Format("{0}.DBO.INTPRVTAR", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINGGDO = string.Format("{0}.DBO.DGTINGGDO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTNOTARA = string.Format("{0}.DBO.DGTNOTARA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTDIVISI = string.Format("{0}.DBO.DGTDIVISI", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCLAVES = string.Format("{0}.DBO.DGTCLAVES", Configuracion.GetItemValue("DB_Central"));
        public static string DGTUNIDEL = string.Format("{0}.DBO.DGTUNIDEL", Configuracion.GetItemValue("DB_Central"));
        public static string DGTMEDPAG = string.Format("{0}.DBO.DGTMEDPAG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTBSTEXP = string.Format("{0}.DBO.DGTBSTEXP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCUEORG = string.Format("{0}.DBO.DGTCUEORG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCUEJUZ = string.Format("{0}.DBO.DGTCUEJUZ", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCUEREG = string.Format("{0}.DBO.DGTCUEREG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTNOTHOM = string.Format("{0}.DBO.DGTNOTHOM", Configuracion.GetItemValue("DB_Central"));
        public static string DGTZONNOT = string.Format("{0}.DBO.DGTZONNOT", Configuracion.GetItemValue("DB_Central"));
        public static string DGTNOTNOA = string.Format("{0}.DBO.DGTNOTNOA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCUEOLI = string.Format("{0}.DBO.DGTCUEOLI", Configuracion.GetItemValue("DB_Central"));
        public static string DGTAMBCOM = string.Format("{0}.DBO.DGTAMBCOM", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTIPSUB = string.Format("{0}.DBO.DGTTIPSUB", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPROITC = string.Format("{0}.DBO.DGTPROITC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPARTES = string.Format("{0}.DBO.DGTPARTES", Configuracion.GetItemValue("DB_Central"));
        public static string DGTOFILIQ = string.Format("{0}.DBO.DGTOFILIQ", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSOLICI = string.Format("{0}.DBO.DGTSOLICI", Configuracion.GetItemValue("DB_Central"));
        public static string DGTVACSVE = string.Format("{0}.DBO.DGTVACSVE", Configuracion.GetItemValue("DB_Central"));
        public static string DGTVACRDI = string.Format("{0}.DBO.DGTVACRDI", Configuracion.GetItemValue("DB_Central"));
        public static string DGTVACRES = string.Format("{0}.DBO.DGTVACRES", Configuracion.GetItemValue("DB_Central"));
        public static string DGTVACCAL = string.Format("{0}.DBO.DGTVACCAL", Configuracion.GetItemValue("DB_Central"));
        public static string DGTVACCDI = string.Format("{0}.DBO.DGTVACCDI", Configuracion.GetItemValue("DB_Central"));
        public static string DGTVACCEM = string.Format("{0}.DBO.DGTVACCEM", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCONCOB = string.Format("{0}.DBO.DGTCONCOB", Configuracion.GetItemValue("DB_Central"));
        public static string DGTGESSUP = string.Format("{0}.DBO.DGTGESSUP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSERVIC = string.Format("{0}.DBO.DGTSERVIC", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// DGT600TEL needs no brackets in T-SQL for the same reason as DGTINF600M: its first
        /// character is a letter, and digits after that are allowed in a regular identifier.
        /// </summary>
        public static string DGT600TEL = string.Format("{0}.DBO.DGT600TEL", Configuracion.GetItemValue("DB_Central"));
        public static string DGTVACDEV = string.Format("{0}.DBO.DGTVACDEV", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPNSINJ = string.Format("{0}.DBO.DGTPNSINJ", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPNSIJC = string.Format("{0}.DBO.DGTPNSIJC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTRECDEU = string.Format("{0}.DBO.DGTRECDEU", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSITPOS = string.Format("{0}.DBO.DGTSITPOS", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPROSIP = string.Format("{0}.DBO.DGTPROSIP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSIJUFI = string.Format("{0}.DBO.DGTSIJUFI", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPROSJF = string.Format("{0}.DBO.DGTPROSJF", Configuracion.GetItemValue("DB_Central"));
        public static string DGTRECSEG = string.Format("{0}.DBO.DGTRECSEG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSITCOM = string.Format("{0}.DBO.DGTSITCOM", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPROSIC = string.Format("{0}.DBO.DGTPROSIC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTRECPOS = string.Format("{0}.DBO.DGTRECPOS", Configuracion.GetItemValue("DB_Central"));
        public static string DGTRECTIF = string.Format("{0}.DBO.DGTRECTIF", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPRORTF = string.Format("{0}.DBO.DGTPRORTF", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCALIDA = string.Format("{0}.DBO.DGTCALIDA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCALIND = string.Format("{0}.DBO.DGTCALIND", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSITNEG = string.Format("{0}.DBO.DGTSITNEG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPROSIN = string.Format("{0}.DBO.DGTPROSIN", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPROSLE = string.Format("{0}.DBO.DGTPROSLE", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSITLET = string.Format("{0}.DBO.DGTSITLET", Configuracion.GetItemValue("DB_Central"));
        public static string DGTCOSNOT = string.Format("{0}.DBO.DGTCOSNOT", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINCSUB = string.Format("{0}.DBO.DGTINCSUB", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINCTIP = string.Format("{0}.DBO.DGTINCTIP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTITECOT = string.Format("{0}.DBO.DGTITECOT", Configuracion.GetItemValue("DB_Central"));
        public static string DGTGRUITC = string.Format("{0}.DBO.DGTGRUITC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTERRITC = string.Format("{0}.DBO.DGTERRITC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTRECEST = string.Format("{0}.DBO.DGTRECEST", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPRORES = string.Format("{0}.DBO.DGTPRORES", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPRORAP = string.Format("{0}.DBO.DGTPRORAP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTEXMREG = string.Format("{0}.DBO.DGTEXMREG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTEXMNOT = string.Format("{0}.DBO.DGTEXMNOT", Configuracion.GetItemValue("DB_Central"));
        public static string DGTEXMNOA = string.Format("{0}.DBO.DGTEXMNOA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPROSIG = string.Format("{0}.DBO.DGTPROSIG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTMPSAL = string.Format("{0}.DBO.DGTTMPSAL", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSITPPO = string.Format("{0}.DBO.DGTSITPPO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPNSIJP = string.Format("{0}.DBO.DGTPNSIJP", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// These fields are static, like the DB_Central entries around them, but they hold plain
        /// text and do no configuration lookup. So they resolve in the connection's database, just
        /// like the consts. Unlike consts, their values are read from the field at run time rather
        /// than copied into callers, so a change here reaches other assemblies without rebuilding
        /// them. They are still assigned by the same type initializer, though, so they depend on
        /// every lookup in it succeeding.
        /// </summary>
        public static string DGTSEGPRO = "DGTSEGPRO";
        public static string DGTRAPLIN = "DGTRAPLIN";
        public static string DGTPROBAN = "DGTPROBAN";
        public static string DGTCARBAN = "DGTCARBAN";
        public static string DGTPRESUP = "DGTPRESUP";
        /// <summary>
        /// TES entries are split. TESPARENT through TESBONESC are bare, while TESVIVFAM, TESMULTAS,
        /// TESREDINC, TESTARIFA, TESREDADI, TESREDPAR, TESSEGVID and TESCOECAT further down are
        /// pinned to DB_Central. Separate entries under the Git schema of DB_Skynet, such as
        /// Parentesco, also exist. Which of these a query reaches depends only on the entry chosen.
        /// </summary>
        public static string TESPARENT = "TESPARENT";
        public static string TESPARCAU = "TESPARCAU";
        public static string TESGRUPAR = "TESGRUPAR";
        public static string TESGRUCAU = "TESGRUCAU";
        public static string TESPARGRU = "TESPARGRU";
        public static string TESTRAMOS = "TESTRAMOS";
        public static string TESTITSUC = "TESTITSUC";
        public static string TESGRBCAU = "TESGRBCAU";
        public static string TESGRUBIE = "TESGRUBIE";
        public static string TESTBICAU = "TESTBICAU";
        public static string TESTIPBIE = "TESTIPBIE";
        public static string TESBIENES = "TESBIENES";
        public static string TESCHATIT = "TESCHATIT";
        public static string TESCAUHAB = "TESCAUHAB";
        public static string TESPRESUP = "TESPRESUP";
        public static string TESCONADQ = "TESCONADQ";
        public static string TESCADCOM = "TESCADCOM";
        public static string TESESTCIV = "TESESTCIV";
        public static string TESECICAU = "TESECICAU";
        public static string TESCOEMUL = "TESCOEMUL";
        public static string TESREPBIE = "TESREPBIE";
        public static string TESTIPUSU = "TESTIPUSU";
        public static string TESTUSCCA = "TESTUSCCA";
        public static string TESREGMAT = "TESREGMAT";
        public static string TESRMACAU = "TESRMACAU";
        public static string TESTIPSUC = "TESTIPSUC";
        public static string TESSUCCCA = "TESSUCCCA";
        public static string TESREDPRE = "TESREDPRE";
        public static string TESREDCCA = "TESREDCCA";
        public static string TESREDUCC = "TESREDUCC";
        public static string TESLIQUID = "TESLIQUID";
        public static string TESMINUSV = "TESMINUSV";
        public static string TESBENEFI = "TESBENEFI";
        public static string TESINTDEM = "TESINTDEM";
        public static string TESBONIFI = "TESBONIFI";
        public static string TESHONORA = "TESHONORA";
        public static string TESGESTIO = "TESGESTIO";
        public static string TESGESCLI = "TESGESCLI";
        public static string TESGESDOC = "TESGESDOC";
        public static string TESPREPLU = "TESPREPLU";
        public static string TESBONESC = "TESBONESC";
        /// <summary>
        /// Neighbouring DGTINM names do not share a kind. DGTINMTSE is bare, DGTINMSER right after
        /// it is pinned to DB_Central, and bare DGTINM entries appear again from DGTINMSUP on. A
        /// new DGTINM entry has to take its form from the database where its table lives, not from
        /// the line next to it.
        /// </summary>
        public static string DGTINMTSE = "DGTINMTSE";
        public static string DGTINMSER = string.Format("{0}.DBO.DGTINMSER", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMUEB = string.Format("{0}.DBO.DGTINMUEB", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMCOM = string.Format("{0}.DBO.DGTINMCOM", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMCCC = string.Format("{0}.DBO.DGTINMCCC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMGES = string.Format("{0}.DBO.DGTINMGES", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMGSP = string.Format("{0}.DBO.DGTINMGSP", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// TESVIVFAM is in DB_Central, while TESPARENT and the TES entries before it are bare.
        /// ViviendaFamiliar, under the Git schema of DB_Skynet, is a separate entry that points to
        /// a different database setting.
        /// </summary>
        public static string TESVIVFAM = string.Format("{0}.DBO.TESVIVFAM", Configuracion.GetItemValue("DB_Central"));
        public static string TESMULTAS = string.Format("{0}.DBO.TESMULTAS", Configuracion.GetItemValue("DB_Central"));
        public static string TESREDINC = string.Format("{0}.DBO.TESREDINC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMCLI = string.Format("{0}.DBO.DGTINMCLI", Configuracion.GetItemValue("DB_Central"));
        public static string TESTARIFA = string.Format("{0}.DBO.TESTARIFA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTAVITIP = string.Format("{0}.DBO.DGTAVITIP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTAVIROL = string.Format("{0}.DBO.DGTAVIROL", Configuracion.GetItemValue("DB_Central"));
        public static string DGTAVISOS = string.Format("{0}.DBO.DGTAVISOS", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMPED = string.Format("{0}.DBO.DGTINMPED", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMPCL = string.Format("{0}.DBO.DGTINMPCL", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMPSU = string.Format("{0}.DBO.DGTINMPSU", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMGSE = string.Format("{0}.DBO.DGTINMGSE", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMSPP = string.Format("{0}.DBO.DGTINMSPP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMCAP = string.Format("{0}.DBO.DGTINMCAP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMECO = string.Format("{0}.DBO.DGTINMECO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMOBS = string.Format("{0}.DBO.DGTINMOBS", Configuracion.GetItemValue("DB_Central"));
        public static string TESREDADI = string.Format("{0}.DBO.TESREDADI", Configuracion.GetItemValue("DB_Central"));
        public static string TESREDPAR = string.Format("{0}.DBO.TESREDPAR", Configuracion.GetItemValue("DB_Central"));
        public static string DGTLIMFAC = string.Format("{0}.DBO.DGTLIMFAC", Configuracion.GetItemValue("DB_Central"));
        public static string TESSEGVID = string.Format("{0}.DBO.TESSEGVID", Configuracion.GetItemValue("DB_Central"));
        public static string INTEMPDEL = string.Format("{0}.DBO.INTEMPDEL", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMESU = string.Format("{0}.DBO.DGTINMESU", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMOSU = string.Format("{0}.DBO.DGTINMOSU", Configuracion.GetItemValue("DB_Central"));
        public static string TESCOECAT = string.Format("{0}.DBO.TESCOECAT", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMROP = string.Format("{0}.DBO.DGTINMROP", Configuracion.GetItemValue("DB_Central"));
        public static string INTPROIVA = string.Format("{0}.DBO.INTPROIVA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMTEN = string.Format("{0}.DBO.DGTINMTEN", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMENP = string.Format("{0}.DBO.DGTINMENP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTMARCFG = string.Format("{0}.DBO.DGTMARCFG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMSIV = string.Format("{0}.DBO.DGTINMSIV", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTIPPAH = string.Format("{0}.DBO.DGTTIPPAH", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPAHPRO = string.Format("{0}.DBO.DGTPAHPRO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTAUDITO = string.Format("{0}.DBO.DGTAUDITO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTIMPFAC = string.Format("{0}.DBO.DGTIMPFAC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTFACLIN = string.Format("{0}.DBO.DGTFACLIN", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMPSE = string.Format("{0}.DBO.DGTINMPSE", Configuracion.GetItemValue("DB_Central"));
        public static string DGTVACCBA = string.Format("{0}.DBO.DGTVACCBA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMTGA = string.Format("{0}.DBO.DGTINMTGA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTTIPFIC = string.Format("{0}.DBO.DGTTIPFIC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPROLOP = string.Format("{0}.DBO.DGTPROLOP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMPRV = string.Format("{0}.DBO.DGTINMPRV", Configuracion.GetItemValue("DB_Central"));
        public static string DGTPROHFA = string.Format("{0}.DBO.DGTPROHFA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMESG = string.Format("{0}.DBO.DGTINMESG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTAPLICA = string.Format("{0}.DBO.DGTAPLICA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMCAA = string.Format("{0}.DBO.DGTINMCAA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMADM = string.Format("{0}.DBO.DGTINMADM", Configuracion.GetItemValue("DB_Central"));
        public static string DGTMARGES = string.Format("{0}.DBO.DGTMARGES", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMPER = string.Format("{0}.DBO.DGTINMPER", Configuracion.GetItemValue("DB_Central"));
        public static string DGTAMBORG = string.Format("{0}.DBO.DGTAMBORG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTOPRDES = string.Format("{0}.DBO.DGTOPRDES", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMPMO = string.Format("{0}.DBO.DGTINMPMO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMPMS = string.Format("{0}.DBO.DGTINMPMS", Configuracion.GetItemValue("DB_Central"));
        public static string DGTBSTDOC = string.Format("{0}.DBO.DGTBSTDOC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTBSTEDO = string.Format("{0}.DBO.DGTBSTEDO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMCRE = string.Format("{0}.DBO.DGTINMCRE", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMSOC = string.Format("{0}.DBO.DGTINMSOC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTSIMTAR = string.Format("{0}.DBO.DGTSIMTAR", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMREM = string.Format("{0}.DBO.DGTINMREM", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMFAT = string.Format("{0}.DBO.DGTINMFAT", Configuracion.GetItemValue("DB_Central"));       
        public static string DGTINMLOF = string.Format("{0}.DBO.DGTINMLOF", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMSEG= string.Format("{0}.DBO.DGTINMSEG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTAGSSFO = string.Format("{0}.DBO.DGTAGSSFO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMFAC = string.Format("{0}.DBO.DGTINMFAC", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMLPR = string.Format("{0}.DBO.DGTINMLPR", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// This is the only entry with an underscore in its name, and it starts in lower case. The
        /// text is used as written, so under a case-sensitive collation the table must carry
        /// exactly this casing. It is pinned to DB_Central: for a setting of CentralDb it holds
        /// CentralDb.DBO.auDGTEXPEDI_EXPCLICTA.
        /// </summary>
        public static string auDGTEXPEDI_EXPCLICTA = string.Format("{0}.DBO.auDGTEXPEDI_EXPCLICTA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMOLL = string.Format("{0}.DBO.DGTINMOLL", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMTLL = string.Format("{0}.DBO.DGTINMTLL", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMTAP = string.Format("{0}.DBO.DGTINMTAP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMGBA = string.Format("{0}.DBO.DGTINMGBA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMTPE = string.Format("{0}.DBO.DGTINMTPE", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMLLA = string.Format("{0}.DBO.DGTINMLLA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMTCO = string.Format("{0}.DBO.DGTINMTCO", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMTCV = string.Format("{0}.DBO.DGTINMTCV", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMDEU = string.Format("{0}.DBO.DGTINMDEU", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMCHL = string.Format("{0}.DBO.DGTINMCHL", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMGCH = string.Format("{0}.DBO.DGTINMGCH", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMTVS = string.Format("{0}.DBO.DGTINMTVS", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMTPN = string.Format("{0}.DBO.DGTINMTPN", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMPPN = string.Format("{0}.DBO.DGTINMPPN", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMPRP = string.Format("{0}.DBO.DGTINMPRP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTDOCFIR = string.Format("{0}.DBO.DGTDOCFIR", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMGCE = string.Format("{0}.DBO.DGTINMGCE", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMTCT = string.Format("{0}.DBO.DGTINMTCT", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMTGP = string.Format("{0}.DBO.DGTINMTGP", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMCON = string.Format("{0}.DBO.DGTINMCON", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMTMV = string.Format("{0}.DBO.DGTINMTMV", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMMVA = string.Format("{0}.DBO.DGTINMMVA", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMGVC = string.Format("{0}.DBO.DGTINMGVC", Configuracion.GetItemValue("DB_Central"));
        /// <summary>
        /// Another run of bare static names begins here. It continues until the entries just before
        /// the DB_Skynet group and is broken only by DGTSOLPAG, which carries the DB_Central
        /// prefix. Each name in the run resolves against the database the connection has open when
        /// the statement runs.
        /// </summary>
        public static string DGTDOCNOM = "DGTDOCNOM";
        public static string DGTEXPREL = "DGTEXPREL";
        public static string DGTEXMOLQ = "DGTEXMOLQ";
        public static string DGTINMSUP = "DGTINMSUP";
        public static string DGTDEVGAS = "DGTDEVGAS";
        /// <summary>
        /// INTHOJGAS through INTHLIEXP are bare INT entries. They resolve in the connection's
        /// database, unlike the INT entries higher up, which are all formatted with DB_Central.
        /// </summary>
        public static string INTHOJGAS = "INTHOJGAS";
        public static string INTANTICI = "INTANTICI";
        public static string INTHOJSAL = "INTHOJSAL";
        public static string INTHOJLIN = "INTHOJLIN";
        public static string INTHOJPAG = "INTHOJPAG";
        public static string INTHLIEXP = "INTHLIEXP";
        public static string DGTINMGRE = "DGTINMGRE";
        public static string DGTINMEGE = "DGTINMEGE";
        public static string DGTINMEST = "DGTINMEST";
        public static string TESSUBBIE = "TESSUBBIE";
        public static string TESSUBCAU = "TESSUBCAU";
        /// <summary>
        /// DGTVAC entries are split as well. DGTVACSVE through DGTVACCEM, DGTVACDEV and DGTVACCBA
        /// are pinned to DB_Central, while DGTVACGEM and DGTVACDEE here are bare. Two DGTVAC tables
        /// in one statement can therefore sit in different databases.
        /// </summary>
        public static string DGTVACGEM = "DGTVACGEM";
        public static string DGTVACDEE = "DGTVACDEE";
        public static string DGTTRACUE = "DGTTRACUE";
        public static string DGTLINTCU = "DGTLINTCU";
        public static string DGTTCCCAB = "DGTTCCCAB";
        public static string DGTTRAFAC = "DGTTRAFAC";
        public static string DGTTCCLIN = "DGTTCCLIN";
        public static string DGTINMCSE = "DGTINMCSE";
        public static string DGTMANDAT = "DGTMANDAT";
        public static string DGTENTBIC = "DGTENTBIC";
        public static string DGTSIVUNI = "DGTSIVUNI";
        public static string DGTSIVENC = "DGTSIVENC";
        public static string DGTAGSLOT = "DGTAGSLOT";
        public static string DGTAGSLLO = "DGTAGSLLO";
        public static string DGTGASADM = "DGTGASADM";
        public static string DGTINMTVI = "DGTINMTVI";
        public static string DGTINMTIN = "DGTINMTIN";
        public static string DGTINMSTD = "DGTINMSTD";
        public static string DGTINMSTV = "DGTINMSTV";
        public static string DGTINMSTI = "DGTINMSTI";
        public static string DGTINMTPA = "DGTINMTPA";
        public static string DGTINMSTP = "DGTINMSTP";
        public static string DGTINMSIP = "DGTINMSIP";
        public static string DGTINMSVP = "DGTINMSVP";
        public static string DGTINMSDP = "DGTINMSDP";
        public static string DGTINMGIN = "DGTINMGIN";
        public static string DGTINMGVI = "DGTINMGVI";
        public static string DGTINMGPA = "DGTINMGPA";
        public static string DGTTARPLU = "DGTTARPLU";
        public static string DGTCOPSIM = "DGTCOPSIM";
        public static string DGTINMTAR = "DGTINMTAR";
        public static string DGTINMTIS = "DGTINMTIS";
        public static string DGTINMTTA = "DGTINMTTA";
        public static string DGTTARHON = "DGTTARHON";        
        public static string DGTINMZOT = "DGTINMZOT";
        public static string DGTINMZOG = "DGTINMZOG";
        public static string DGTINMRER = "DGTINMRER";
        public static string DGTINMCAD = "DGTINMCAD";
        public static string DGTAPEAUT = "DGTAPEAUT";
        public static string DGTTIFISA = "DGTTIFISA";
        public static string DGTINMPPV = "DGTINMPPV";
        public static string DGTBIETIP = "DGTBIETIP";
        public static string DGTINMFIN = "DGTINMFIN";
        public static string DGTISLAS = "DGTISLAS";
        public static string DGTINMACP = "DGTINMACP";
        /// <summary>
        /// DGTSOLPAG is the one entry in this run with the DB_Central prefix. For a setting of
        /// CentralDb it holds CentralDb.DBO.DGTSOLPAG, while every neighbour keeps just its bare
        /// name.
        /// </summary>
        public static string DGTSOLPAG = string.Format("{0}.DBO.DGTSOLPAG", Configuracion.GetItemValue("DB_Central"));
        public static string DGTINMCOG = "DGTINMCOG";
        public static string DGTINMFPR = "DGTINMFPR";
        public static string DGTINMFGE = "DGTINMFGE";
        public static string DGTINMSLA = "DGTINMSLA";
        /// <summary>
        /// The DORNETEC entries are plain names resolved against the current database, the same as
        /// the bare DGT names.
        /// </summary>
        public static string BBVABIEN = "BBVABIEN";
        public static string BBVAESTADOS = "BBVAESTADOS";
        public static string BBVACASONATURALEZA = "BBVACASONATURALEZA";
        public static string BBVACLIENTE = "BBVACLIENTE";
        public static string BBVAINCIDENCIAPR = "BBVAINCIDENCIAPR";
        public static string BBVATIPONATURALEZA = "BBVATIPONATURALEZA";
        public static string BBVATIPOSOLICITUD = "BBVATIPOSOLICITUD";
        public static string BBVATIPOTITULARIDAD = "BBVATIPOTITULARIDAD";
        public static string BBVACODIGOINCIDENCIABIEN = "BBVACODIGOINCIDENCIABIEN";
        public static string BBVACODIGOINCIDENCIACLIENTE = "BBVACODIGOINCIDENCIACLIENTE";
        public static string BBVAESTADOSINTERNOS = "BBVAESTADOSINTERNOS";
        /// <summary>
        /// DGTINMGPN sits among the plain entries of this group but is pinned to DB_Central. For a
        /// setting of CentralDb it holds CentralDb.DBO.DGTINMGPN, so it does not follow the
        /// connection the way the names around it do.
        /// </summary>
        public static string DGTINMGPN = string.Format("{0}.DBO.DGTINMGPN", Configuracion.GetItemValue("DB_Central"));
        public static string BBVATITULARESADICIONALES = "BBVATITULARESADICIONALES";

        /// <summary>
        /// EntradaAsientosContables is a static field, while the two entries after it are consts. A
        /// switch over table names can use EntradaAsientosContablesBis and
        /// EntradaAsientosContablesHojasGasto as case labels but not this one. All three are bare
        /// and resolve in the connection's database.
        /// </summary>
        public static string EntradaAsientosContables = "EntradaAsientosContables";
        public const string EntradaAsientosContablesBis = "EntradaAsientosContablesBis";
        /// <summary>
        /// The text ends in HojaGasto, without the s that the field name has. SQL always reaches
        /// the table named by the value, so searches in the database have to use the value's
        /// spelling.
        /// </summary>
        public const string EntradaAsientosContablesHojasGasto = "EntradaAsientosContablesHojaGasto";
        /// <summary>
        /// The square brackets are part of the stored text. A T-SQL regular identifier cannot start
        /// with a digit, so a name beginning with 465 has to be delimited. Pasted into SQL as it
        /// is, this value gives the valid delimited identifier [465Empleados]. The name has no
        /// database or schema part, so it resolves in the connection's database.
        /// </summary>
        public const string Dynamics465Empleados = "[465Empleados]";
        /// <summary>
        /// DynamicsClientes holds just Clientes, with no database, schema or brackets, so it is
        /// read from the connection's database. Only the value takes part in the SQL text, never
        /// the Dynamics part of the field name.
        /// </summary>
        public static string DynamicsClientes = "Clientes";

        /// <summary>
        /// These initializers read DB_Skynet, a setting separate from DB_Central, so this group can
        /// point to a different database from the DBO entries. For a DB_Skynet value of SkyDb, Pais
        /// holds SkyDb.Skynet.Pais. The same rules apply as for DB_Central: the value is inserted
        /// unquoted, read once during type initialization, and a failing lookup stops the whole
        /// type.
        /// </summary>
        public static string Pais = string.Format("{0}.Skynet.Pais", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoVia = string.Format("{0}.Skynet.TipoVia", Configuracion.GetItemValue("DB_Skynet"));
        public static string Municipio = string.Format("{0}.Skynet.Municipio", Configuracion.GetItemValue("DB_Skynet"));
        public static string Direccion = string.Format("{0}.Skynet.Direccion", Configuracion.GetItemValue("DB_Skynet"));
        public static string Provincia = string.Format("{0}.Skynet.Provincia", Configuracion.GetItemValue("DB_Skynet"));
        public static string ComunidadAutonoma = string.Format("{0}.Skynet.ComunidadAutonoma", Configuracion.GetItemValue("DB_Skynet"));
        public static string Territorial = string.Format("{0}.Skynet.Territorial", Configuracion.GetItemValue("DB_Skynet"));
        public static string Delegacion = string.Format("{0}.Skynet.Delegacion", Configuracion.GetItemValue("DB_Skynet"));
        public static string ClienteComercial = string.Format("{0}.Skynet.ClienteComercial", Configuracion.GetItemValue("DB_Skynet"));
        public static string LineaNegocio = string.Format("{0}.Skynet.LineaNegocio", Configuracion.GetItemValue("DB_Skynet"));
        public static string Servicio = string.Format("{0}.Skynet.Servicio", Configuracion.GetItemValue("DB_Skynet"));
        public static string ClienteOperativo = string.Format("{0}.Skynet.ClienteOperativo", Configuracion.GetItemValue("DB_Skynet"));
        public static string UnidadOperativa = string.Format("{0}.Skynet.UnidadOperativa", Configuracion.GetItemValue("DB_Skynet"));
        /// <summary>
        /// The field is named TipoPagoTerceros, but the text ends in TipoPagoTercero, without the
        /// s. For SkyDb it holds SkyDb.Skynet.TipoPagoTercero. TarifaPagoTercero and
        /// SubtipoPagoTercero use the same singular form.
        /// </summary>
        public static string TipoPagoTerceros = string.Format("{0}.Skynet.TipoPagoTercero", Configuracion.GetItemValue("DB_Skynet"));
        public static string Empresa = string.Format("{0}.Skynet.Empresa", Configuracion.GetItemValue("DB_Skynet"));
        public static string Producto = string.Format("{0}.Skynet.Producto", Configuracion.GetItemValue("DB_Skynet"));
        public static string ProductoRelacionado = string.Format("{0}.Skynet.ProductoRelacionado", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoPrecio = string.Format("{0}.Skynet.TipoPrecio", Configuracion.GetItemValue("DB_Skynet"));
        public static string ProductoUnidadOperativa = string.Format("{0}.Skynet.ProductoUnidadOperativa", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoDocumentoIdentificativo = string.Format("{0}.Skynet.TipoDocumentoIdentificativo", Configuracion.GetItemValue("DB_Skynet"));
        public static string Precio = string.Format("{0}.Skynet.Precio", Configuracion.GetItemValue("DB_Skynet"));
        public static string LineaPrecio = string.Format("{0}.Skynet.LineaPrecio", Configuracion.GetItemValue("DB_Skynet"));
        public static string Persona = string.Format("{0}.Skynet.Persona", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoEstadoCivil = string.Format("{0}.Skynet.TipoEstadoCivil", Configuracion.GetItemValue("DB_Skynet"));
        public static string Notaria = string.Format("{0}.Skynet.Notaria", Configuracion.GetItemValue("DB_Skynet"));
        public static string NotariaCuentaCorriente = string.Format("{0}.Skynet.NotariaCuentaCorriente", Configuracion.GetItemValue("DB_Skynet"));
        public static string Rol = string.Format("{0}.Skynet.Rol", Configuracion.GetItemValue("DB_Skynet"));
        public static string Objeto = string.Format("{0}.Skynet.Objeto", Configuracion.GetItemValue("DB_Skynet"));
        public static string RolObjeto = string.Format("{0}.Skynet.RolObjeto", Configuracion.GetItemValue("DB_Skynet"));
        public static string Contacto = string.Format("{0}.Skynet.Contacto", Configuracion.GetItemValue("DB_Skynet"));
        public static string Juzgado = string.Format("{0}.Skynet.Juzgado", Configuracion.GetItemValue("DB_Skynet"));
        public static string Oficina = string.Format("{0}.Skynet.Oficina", Configuracion.GetItemValue("DB_Skynet"));
        public static string Zona = string.Format("{0}.Skynet.Zona", Configuracion.GetItemValue("DB_Skynet"));
        public static string CentroTrabajo = string.Format("{0}.Skynet.CentroTrabajo", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoRegistro = string.Format("{0}.Skynet.TipoRegistro", Configuracion.GetItemValue("DB_Skynet"));
        public static string Registro = string.Format("{0}.Skynet.Registro", Configuracion.GetItemValue("DB_Skynet"));
        public static string RegistroCuentaCorriente = string.Format("{0}.Skynet.RegistroCuentaCorriente", Configuracion.GetItemValue("DB_Skynet"));
        public static string ClienteFacturacion = string.Format("{0}.Skynet.ClienteFacturacion", Configuracion.GetItemValue("DB_Skynet"));
        public static string GrupoTrabajo = string.Format("{0}.Skynet.GrupoTrabajo", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoProveedor = string.Format("{0}.Skynet.TipoProveedor", Configuracion.GetItemValue("DB_Skynet"));
        public static string Empleado = string.Format("{0}.Skynet.Empleado", Configuracion.GetItemValue("DB_Skynet"));
        public static string Proveedor = string.Format("{0}.Skynet.Proveedor", Configuracion.GetItemValue("DB_Skynet"));
        public static string TarifaPagoTercero = string.Format("{0}.Skynet.TarifaPagoTercero", Configuracion.GetItemValue("DB_Skynet"));
        public static string Usuario = string.Format("{0}.Skynet.Usuario", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoAdministracionPublica = string.Format("{0}.Skynet.TipoAdministracionPublica", Configuracion.GetItemValue("DB_Skynet"));
        public static string AdministracionPublica = string.Format("{0}.Skynet.AdministracionPublica", Configuracion.GetItemValue("DB_Skynet"));
        public static string AdministracionPublicaCuentaCorriente = string.Format("{0}.Skynet.AdministracionPublicaCuentaCorriente", Configuracion.GetItemValue("DB_Skynet"));
        public static string UnidadPoblacional = string.Format("{0}.Skynet.UnidadPoblacional", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoJuzgado = string.Format("{0}.Skynet.TipoJuzgado", Configuracion.GetItemValue("DB_Skynet"));
        public static string JuzgadoCuentaCorriente = string.Format("{0}.Skynet.JuzgadoCuentaCorriente", Configuracion.GetItemValue("DB_Skynet"));
        public static string SeccionTipoRegistro = string.Format("{0}.Skynet.SeccionTipoRegistro", Configuracion.GetItemValue("DB_Skynet"));
        public static string RegistroAmbitoCompetencial = string.Format("{0}.Skynet.RegistroAmbitoCompetencial", Configuracion.GetItemValue("DB_Skynet"));
        public static string RegistroSeccion = string.Format("{0}.Skynet.RegistroSeccion", Configuracion.GetItemValue("DB_Skynet"));
        public static string JuzgadoAmbitoCompetencial = string.Format("{0}.Skynet.JuzgadoAmbitoCompetencial", Configuracion.GetItemValue("DB_Skynet"));
        public static string AdministracionPublicaAmbitoCompetencial = string.Format("{0}.Skynet.AdministracionPublicaAmbitoCompetencial", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoClienteOperativo = string.Format("{0}.Skynet.TipoClienteOperativo", Configuracion.GetItemValue("DB_Skynet"));
        public static string EmpresaServicio = string.Format("{0}.Skynet.EmpresaServicio", Configuracion.GetItemValue("DB_Skynet"));
        public static string EmpresaServicioCuentaCorriente = string.Format("{0}.Skynet.EmpresaServicioCuentaCorriente", Configuracion.GetItemValue("DB_Skynet"));
        public static string SubtipoPagoTercero = string.Format("{0}.Skynet.SubtipoPagoTercero", Configuracion.GetItemValue("DB_Skynet"));
        public static string SubtipoDocumentoIdentificativo = string.Format("{0}.Skynet.SubtipoDocumentoIdentificativo", Configuracion.GetItemValue("DB_Skynet"));
        public static string PersonaOtrosDocumentosIdentificativos = string.Format("{0}.Skynet.PersonaOtrosDocumentosIdentificativos", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoAplicacionGrupoAD = string.Format("{0}.Skynet.TipoAplicacionGrupoAD", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoAplicacionUO = string.Format("{0}.Skynet.TipoAplicacionUO", Configuracion.GetItemValue("DB_Skynet"));
        public static string UnidadOperativaNotarioHomologado = string.Format("{0}.Skynet.UnidadOperativaNotarioHomologado", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoProfesionalIndependiente = string.Format("{0}.Skynet.TipoProfesionalIndependiente", Configuracion.GetItemValue("DB_Skynet"));
        public static string ProfesionalIndependiente = string.Format("{0}.Skynet.ProfesionalIndependiente", Configuracion.GetItemValue("DB_Skynet"));
        public static string FiscalidadIIVTNU = string.Format("{0}.Skynet.FiscalidadIIVTNU", Configuracion.GetItemValue("DB_Skynet"));
        public static string FiscalidadIIVTNUCoeficiente = string.Format("{0}.Skynet.FiscalidadIIVTNUCoeficiente", Configuracion.GetItemValue("DB_Skynet"));
        public static string MunicipioSinonimo = string.Format("{0}.Skynet.MunicipioSinonimo", Configuracion.GetItemValue("DB_Skynet"));
        public static string ProvinciaSinonimo = string.Format("{0}.Skynet.ProvinciaSinonimo", Configuracion.GetItemValue("DB_Skynet"));
        public static string Forma = string.Format("{0}.Skynet.Forma", Configuracion.GetItemValue("DB_Skynet"));
        public static string GrupoActo = string.Format("{0}.Skynet.GrupoActo", Configuracion.GetItemValue("DB_Skynet"));
        public static string Acto = string.Format("{0}.Skynet.Acto", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoFiscalidad = string.Format("{0}.Skynet.TipoFiscalidad", Configuracion.GetItemValue("DB_Skynet"));
        public static string SubtipoFiscalidad = string.Format("{0}.Skynet.SubtipoFiscalidad", Configuracion.GetItemValue("DB_Skynet"));
        public static string MunicipioOrdenanza = string.Format("{0}.Skynet.MunicipioOrdenanza", Configuracion.GetItemValue("DB_Skynet"));
        public static string ProductoActo = string.Format("{0}.Skynet.ProductoActo", Configuracion.GetItemValue("DB_Skynet"));
        public static string ZonaRegistro = string.Format("{0}.Skynet.ZonaRegistro", Configuracion.GetItemValue("DB_Skynet"));
        public static string RegistroZonaRegistro = string.Format("{0}.Skynet.RegistroZonaRegistro", Configuracion.GetItemValue("DB_Skynet"));
        public static string ZonaNotaria = string.Format("{0}.Skynet.ZonaNotaria", Configuracion.GetItemValue("DB_Skynet"));
        public static string NotariaZonaNotaria = string.Format("{0}.Skynet.NotariaZonaNotaria", Configuracion.GetItemValue("DB_Skynet"));
        public static string TarifaZonaNotaria = string.Format("{0}.Skynet.TarifaZonaNotaria", Configuracion.GetItemValue("DB_Skynet"));
        public static string TarifaLineaZonaNotaria = string.Format("{0}.Skynet.TarifaLineaZonaNotaria", Configuracion.GetItemValue("DB_Skynet"));
        public static string TarifaZonaRegistro = string.Format("{0}.Skynet.TarifaZonaRegistro", Configuracion.GetItemValue("DB_Skynet"));
        public static string TarifaLineaZonaRegistro = string.Format("{0}.Skynet.TarifaLineaZonaRegistro", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoEmpresaServicio = string.Format("{0}.Skynet.TipoEmpresaServicio", Configuracion.GetItemValue("DB_Skynet"));
        public static string UsuarioUnidadOperativa = string.Format("{0}.Skynet.UsuarioUnidadOperativa", Configuracion.GetItemValue("DB_Skynet"));
        public static string ActoTipoPagoTercero = string.Format("{0}.Skynet.ActoTipoPagoTercero", Configuracion.GetItemValue("DB_Skynet"));
        public static string CodigoTarifaActo = string.Format("{0}.Skynet.CodigoTarifaActo", Configuracion.GetItemValue("DB_Skynet"));
        public static string CodigoTarifaEscalado = string.Format("{0}.Skynet.CodigoTarifaEscalado", Configuracion.GetItemValue("DB_Skynet"));
        public static string CodigoTarifa = string.Format("{0}.Skynet.CodigoTarifa", Configuracion.GetItemValue("DB_Skynet"));
        public static string SubtipoPagoTerceroVencimiento = string.Format("{0}.Skynet.SubtipoPagoTerceroVencimiento", Configuracion.GetItemValue("DB_Skynet"));
        public static string CodigoTarifaRelacionado = string.Format("{0}.Skynet.CodigoTarifaRelacionado", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoViaUso = string.Format("{0}.Skynet.TipoViaUso", Configuracion.GetItemValue("DB_Skynet"));
        public static string GrupoParametro = string.Format("{0}.Skynet.GrupoParametro", Configuracion.GetItemValue("DB_Skynet"));
        public static string GrupoParametroPorCodigoTarifa = string.Format("{0}.Skynet.GrupoParametroPorCodigoTarifa", Configuracion.GetItemValue("DB_Skynet"));
        public static string Parametro = string.Format("{0}.Skynet.Parametro", Configuracion.GetItemValue("DB_Skynet"));
        public static string ParametroPorGrupo = string.Format("{0}.Skynet.ParametroPorGrupo", Configuracion.GetItemValue("DB_Skynet"));
        public static string ActoFormaGrupo = string.Format("{0}.Skynet.ActoFormaGrupo", Configuracion.GetItemValue("DB_Skynet"));
        public static string AccesoWeb = string.Format("{0}.Skynet.AccesoWeb", Configuracion.GetItemValue("DB_Skynet"));
        public static string Vertical = string.Format("{0}.Skynet.Vertical", Configuracion.GetItemValue("DB_Skynet"));
        public static string Equivalencia = string.Format("{0}.Skynet.Equivalencia", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoFacturacionBelralor = string.Format("{0}.Skynet.TipoFacturacionBelralor", Configuracion.GetItemValue("DB_Skynet"));
        public static string UnidadOperativaActosGastosBanco = string.Format("{0}.Skynet.UnidadOperativaActosGastosBanco", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoClienteBelralor = string.Format("{0}.Skynet.TipoClienteBelralor", Configuracion.GetItemValue("DB_Skynet"));
        public static string ProductoUnidadOperativaOperacion = string.Format("{0}.Skynet.ProductoUnidadOperativaOperacion", Configuracion.GetItemValue("DB_Skynet"));
        public static string ProductoUOOperacionActo = string.Format("{0}.Skynet.ProductoUOOperacionActo", Configuracion.GetItemValue("DB_Skynet"));
        public static string UnidadOperativaOportunidadVenta = string.Format("{0}.Skynet.UnidadOperativaOportunidadVenta", Configuracion.GetItemValue("DB_Skynet"));
        public static string ServicioActividad = string.Format("{0}.Skynet.ServicioActividad", Configuracion.GetItemValue("DB_Skynet"));
        public static string PersonaCuentaCorriente = string.Format("{0}.Skynet.PersonaCuentaCorriente", Configuracion.GetItemValue("DB_Skynet"));
        /// <summary>
        /// The schema changes to Gen here, while the database part still comes from DB_Skynet. For
        /// SkyDb, Factura holds SkyDb.Gen.Factura. The bare DGTFACTURA const and DGTFACLIN, which
        /// is in DB_Central, are different tables from Factura and LineaFactura.
        /// </summary>
        public static string Factura = string.Format("{0}.Gen.Factura", Configuracion.GetItemValue("DB_Skynet"));
        public static string LineaFactura = string.Format("{0}.Gen.LineaFactura", Configuracion.GetItemValue("DB_Skynet"));
        public static string SerieFacturacion = string.Format("{0}.Gen.SerieFacturacion", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoGravamen = string.Format("{0}.Gen.TipoGravamen", Configuracion.GetItemValue("DB_Skynet"));
        public static string PlazoPago = string.Format("{0}.Gen.PlazoPago", Configuracion.GetItemValue("DB_Skynet"));
        public static string MetodoPago = string.Format("{0}.Gen.MetodoPago", Configuracion.GetItemValue("DB_Skynet"));
        public static string CuentaContable = string.Format("{0}.Gen.CuentaContable", Configuracion.GetItemValue("DB_Skynet"));
        /// <summary>
        /// CuentaCorriente is under Gen, while NotariaCuentaCorriente, RegistroCuentaCorriente,
        /// PersonaCuentaCorriente and the other CuentaCorriente entries above are under the Skynet
        /// schema. All of them take their database from DB_Skynet.
        /// </summary>
        public static string CuentaCorriente = string.Format("{0}.Gen.CuentaCorriente", Configuracion.GetItemValue("DB_Skynet"));
        public static string CondicionPagoUO = string.Format("{0}.Gen.CondicionPagoUO", Configuracion.GetItemValue("DB_Skynet"));
        public static string GrupoImpuesto = string.Format("{0}.Gen.GrupoImpuesto", Configuracion.GetItemValue("DB_Skynet"));
        public static string GrupoImpuestoProvincia = string.Format("{0}.Gen.GrupoImpuestoProvincia", Configuracion.GetItemValue("DB_Skynet"));
        public static string ImpuestoAplicable = string.Format("{0}.Gen.ImpuestoAplicable", Configuracion.GetItemValue("DB_Skynet"));
        public static string Abono = string.Format("{0}.Gen.Abono", Configuracion.GetItemValue("DB_Skynet"));
        public static string LineaAbono = string.Format("{0}.Gen.LineaAbono", Configuracion.GetItemValue("DB_Skynet"));
        public static string DiasCierreFacturacion = string.Format("{0}.Gen.DiasCierreFacturacion", Configuracion.GetItemValue("DB_Skynet"));
        public static string LineaPropuesta = string.Format("{0}.Gen.LineaPropuesta", Configuracion.GetItemValue("DB_Skynet"));
        public static string Propuesta = string.Format("{0}.Gen.Propuesta", Configuracion.GetItemValue("DB_Skynet"));
        public static string FacturaDescuento = string.Format("{0}.Gen.FacturaDescuento", Configuracion.GetItemValue("DB_Skynet"));
        public static string CuentaContableConceptoUO = string.Format("{0}.Gen.CuentaContableConceptoUO", Configuracion.GetItemValue("DB_Skynet"));
        public static string PropuestaDescuento = string.Format("{0}.Gen.PropuestaDescuento", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoSuplido = string.Format("{0}.Gen.TipoSuplido", Configuracion.GetItemValue("DB_Skynet"));
        public static string FacturaSuplido = string.Format("{0}.Gen.FacturaSuplido", Configuracion.GetItemValue("DB_Skynet"));
        public static string PropuestaSuplido = string.Format("{0}.Gen.PropuestaSuplido", Configuracion.GetItemValue("DB_Skynet"));
        public static string AbonoSuplido = string.Format("{0}.Gen.AbonoSuplido", Configuracion.GetItemValue("DB_Skynet"));
        public static string AbonoDescuento = string.Format("{0}.Gen.AbonoDescuento", Configuracion.GetItemValue("DB_Skynet"));
        public static string ResumenFinanciero = string.Format("{0}.Gen.ResumenFinanciero", Configuracion.GetItemValue("DB_Skynet"));
        public static string BICSWIFTEntidadFinanciera = string.Format("{0}.Gen.BICSWIFTEntidadFinanciera", Configuracion.GetItemValue("DB_Skynet"));
        public static string ConsideracionHonorarios = string.Format("{0}.Gen.ConsideracionHonorarios", Configuracion.GetItemValue("DB_Skynet"));
        public static string VariacionHonorarios = string.Format("{0}.Gen.VariacionHonorarios", Configuracion.GetItemValue("DB_Skynet"));
        public static string Pago = string.Format("{0}.Gen.Pago", Configuracion.GetItemValue("DB_Skynet"));
        public static string PagoHistorico = string.Format("{0}.Gen.PagoHistorico", Configuracion.GetItemValue("DB_Skynet"));
        public static string Cobro = string.Format("{0}.Gen.Cobro", Configuracion.GetItemValue("DB_Skynet"));
        public static string CobroHistorico = string.Format("{0}.Gen.CobroHistorico", Configuracion.GetItemValue("DB_Skynet"));
        public static string FacturaProveedor = string.Format("{0}.Gen.FacturaProveedor", Configuracion.GetItemValue("DB_Skynet"));
        public static string SujetoPasivo = string.Format("{0}.Gen.SujetoPasivo", Configuracion.GetItemValue("DB_Skynet"));
        public static string FacturaElectronica = string.Format("{0}.Gen.FacturaElectronica", Configuracion.GetItemValue("DB_Skynet"));
        public static string EquivalenciaCuenta = string.Format("{0}.Gen.EquivalenciaCuenta", Configuracion.GetItemValue("DB_Skynet"));
        /// <summary>
        /// The digits in TablasParametricasAs400 and TablasCicasAs400 come after letters, so both
        /// names are valid regular identifiers and go into SQL unquoted.
        /// </summary>
        public static string TablasParametricasAs400 = string.Format("{0}.Gen.TablasParametricasAs400", Configuracion.GetItemValue("DB_Skynet"));
        public static string TablasCicasAs400 = string.Format("{0}.Gen.TablasCicasAs400", Configuracion.GetItemValue("DB_Skynet"));
        /// <summary>
        /// From Parentesco on, the schema is Git, still in the DB_Skynet database. For SkyDb,
        /// Parentesco holds SkyDb.Git.Parentesco. The bare TES entries higher up, such as TESPARENT
        /// and TESGRUPAR, are different tables read from the connection's database.
        /// </summary>
        public static string Parentesco = string.Format("{0}.Git.Parentesco", Configuracion.GetItemValue("DB_Skynet"));
        public static string GrupoParentesco = string.Format("{0}.Git.GrupoParentesco", Configuracion.GetItemValue("DB_Skynet"));
        public static string RegimenMatrimonial = string.Format("{0}.Git.RegimenMatrimonial", Configuracion.GetItemValue("DB_Skynet"));
        public static string ParentescoRegion = string.Format("{0}.Git.ParentescoRegion", Configuracion.GetItemValue("DB_Skynet"));
        public static string GrupoParentescoRegion = string.Format("{0}.Git.GrupoParentescoRegion", Configuracion.GetItemValue("DB_Skynet"));
        public static string RegimenMatrimonialRegion = string.Format("{0}.Git.RegimenMatrimonialRegion", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoGrupoBien = string.Format("{0}.Git.TipoGrupoBien", Configuracion.GetItemValue("DB_Skynet"));
        public static string GrupoTipoBien = string.Format("{0}.Git.GrupoTipoBien", Configuracion.GetItemValue("DB_Skynet"));
        public static string GrupoTipoBienRegion = string.Format("{0}.Git.GrupoTipoBienRegion", Configuracion.GetItemValue("DB_Skynet"));
        public static string Reduccion = string.Format("{0}.Git.Reduccion", Configuracion.GetItemValue("DB_Skynet"));
        public static string ReduccionRegion = string.Format("{0}.Git.ReduccionRegion", Configuracion.GetItemValue("DB_Skynet"));
        public static string ReduccionIncompatible = string.Format("{0}.Git.ReduccionIncompatible", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoIncompatibilidad = string.Format("{0}.Git.TipoIncompatibilidad", Configuracion.GetItemValue("DB_Skynet"));
        public static string ParentescoGrupoParentesco = string.Format("{0}.Git.ParentescoGrupoParentesco", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoBien = string.Format("{0}.Git.TipoBien", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoBienRegion = string.Format("{0}.Git.TipoBienRegion", Configuracion.GetItemValue("DB_Skynet"));
        /// <summary>
        /// InteresDemora sits under the Git schema of DB_Skynet, while TESINTDEM above is bare.
        /// Moving a query from one to the other changes both the database and the table it reaches.
        /// </summary>
        public static string InteresDemora = string.Format("{0}.Git.InteresDemora", Configuracion.GetItemValue("DB_Skynet"));
        public static string ViviendaFamiliar = string.Format("{0}.Git.ViviendaFamiliar", Configuracion.GetItemValue("DB_Skynet"));
        public static string ReduccionParentesco = string.Format("{0}.Git.ReduccionParentesco", Configuracion.GetItemValue("DB_Skynet"));
        public static string SeguroVida = string.Format("{0}.Git.SeguroVida", Configuracion.GetItemValue("DB_Skynet"));
        public static string Bonificacion = string.Format("{0}.Git.Bonificacion", Configuracion.GetItemValue("DB_Skynet"));
        public static string BonificacionEscalado = string.Format("{0}.Git.BonificacionEscalado", Configuracion.GetItemValue("DB_Skynet"));
        public static string SubTipoBien = string.Format("{0}.Git.SubTipoBien", Configuracion.GetItemValue("DB_Skynet"));
        public static string SubTipoBienRegion = string.Format("{0}.Git.SubTipoBienRegion", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoUsufructo = string.Format("{0}.Git.TipoUsufructo", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoUsufructoRegion = string.Format("{0}.Git.TipoUsufructoRegion", Configuracion.GetItemValue("DB_Skynet"));
        public static string Minusvalia = string.Format("{0}.Git.Minusvalia", Configuracion.GetItemValue("DB_Skynet"));
        public static string Recargo = string.Format("{0}.Git.Recargo", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoSucesion = string.Format("{0}.Git.TipoSucesion", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipoSucesionRegion = string.Format("{0}.Git.TipoSucesionRegion", Configuracion.GetItemValue("DB_Skynet"));
        public static string ValorMinimoFiscal = string.Format("{0}.Git.ValorMinimoFiscal", Configuracion.GetItemValue("DB_Skynet"));
        public static string ConceptoAdquisicion = string.Format("{0}.Git.ConceptoAdquisicion", Configuracion.GetItemValue("DB_Skynet"));
        public static string ConceptoAdquisicionRegion = string.Format("{0}.Git.ConceptoAdquisicionRegion", Configuracion.GetItemValue("DB_Skynet"));
        public static string CoeficienteMultiplicador = string.Format("{0}.Git.CoeficienteMultiplicador", Configuracion.GetItemValue("DB_Skynet"));
        public static string TituloSucesorio = string.Format("{0}.Git.TituloSucesorio", Configuracion.GetItemValue("DB_Skynet"));
        public static string Tramos = string.Format("{0}.Git.Tramos", Configuracion.GetItemValue("DB_Skynet"));
        public static string ReduccionAdicional = string.Format("{0}.Git.ReduccionAdicional", Configuracion.GetItemValue("DB_Skynet"));
        public static string SubTipoBienUO = string.Format("{0}.Git.SubTipoBienUO", Configuracion.GetItemValue("DB_Skynet"));
        public static string Tarifa = string.Format("{0}.Git.Tarifa", Configuracion.GetItemValue("DB_Skynet"));
        /// <summary>
        /// Extension, Categoria, Subcategoria and Fichero use the Doc schema of DB_Skynet. For
        /// SkyDb, Fichero holds SkyDb.Doc.Fichero.
        /// </summary>
        public static string Extension = string.Format("{0}.Doc.Extension", Configuracion.GetItemValue("DB_Skynet"));
        public static string Categoria = string.Format("{0}.Doc.Categoria", Configuracion.GetItemValue("DB_Skynet"));
        public static string Subcategoria = string.Format("{0}.Doc.Subcategoria", Configuracion.GetItemValue("DB_Skynet"));
        public static string Fichero = string.Format("{0}.Doc.Fichero", Configuracion.GetItemValue("DB_Skynet"));
        /// <summary>
        /// Soa entries from here down to ImpuestoBien take their database from DB_Skynet. The six
        /// Soa entries after them use the fixed database part instead. Tables that share the Soa
        /// schema name can therefore sit in two different databases, and only the first group
        /// follows the setting.
        /// </summary>
        public static string PeticionNotaSimple = string.Format("{0}.Soa.PeticionNotaSimple", Configuracion.GetItemValue("DB_Skynet"));
        public static string NotaSimple = string.Format("{0}.Soa.NotaSimple", Configuracion.GetItemValue("DB_Skynet"));
        public static string EnvioSMS = string.Format("{0}.Soa.EnvioSMS", Configuracion.GetItemValue("DB_Skynet"));
        public static string AlteracionCatastral = string.Format("{0}.Soa.AlteracionCatastral", Configuracion.GetItemValue("DB_Skynet"));
        public static string AlteracionCatastralRC = string.Format("{0}.Soa.AlteracionCatastralRC", Configuracion.GetItemValue("DB_Skynet"));
        public static string Impuesto = string.Format("{0}.Soa.Impuesto", Configuracion.GetItemValue("DB_Skynet"));
        public static string ImpuestoInterviniente = string.Format("{0}.Soa.ImpuestoInterviniente", Configuracion.GetItemValue("DB_Skynet"));
        public static string ImpuestoBien = string.Format("{0}.Soa.ImpuestoBien", Configuracion.GetItemValue("DB_Skynet"));
        /// <summary>
        /// The database part here is the literal "SelveRo", not a configuration value. These names
        /// do not follow changes to "DB_Skynet" or "DB_Central". Using string.Format on a constant
        /// only joins fixed text.
        /// </summary>
        public static string ErroresSubsanablesAncert = string.Format("{0}.Soa.ErroresSubsanablesAncert", "SelveRo");
        
        /// <summary>
        /// The text here ends in upper-case ANCERT, while the entry above ends in Ancert. Each
        /// string is sent exactly as written, so under a case-sensitive collation each must match
        /// its table's stored name.
        /// </summary>
        public static string ErroresInternosServiciosANCERT = string.Format("{0}.Soa.ErroresInternosServiciosANCERT", "SelveRo");
        public static string ComunicacionCGN = string.Format("{0}.Soa.ComunicacionCGN", "SelveRo");
        public static string ComunicacionCGNSeguimiento = string.Format("{0}.Soa.ComunicacionCGNSeguimiento", "SelveRo");
        public static string TramiteCorpme = string.Format("{0}.Soa.TramiteCorpme", "SelveRo");
        public static string MensajeCorpme = string.Format("{0}.Soa.MensajeCorpme", "SelveRo");
        /// <summary>
        /// From GrupoServicioProcedencia on, the database part comes from DB_Skynet again and the
        /// schema is Embargo. For SkyDb, Gestion holds SkyDb.Embargo.Gestion, and GestionTitular
        /// and GestionSeguimiento follow the same pattern.
        /// </summary>
        public static string GrupoServicioProcedencia = string.Format("{0}.Embargo.GrupoServicioProcedencia", Configuracion.GetItemValue("DB_Skynet"));
        public static string EstadoGestion = string.Format("{0}.Embargo.EstadoGestion", Configuracion.GetItemValue("DB_Skynet"));
        public static string SubEstadoGestion = string.Format("{0}.Embargo.SubEstadoGestion", Configuracion.GetItemValue("DB_Skynet"));
        public static string TipologiaGestion = string.Format("{0}.Embargo.TipologiaGestion", Configuracion.GetItemValue("DB_Skynet"));
        public static string SubTipologiaGestion = string.Format("{0}.Embargo.SubTipologiaGestion", Configuracion.GetItemValue("DB_Skynet"));
        public static string Gestion = string.Format("{0}.Embargo.Gestion", Configuracion.GetItemValue("DB_Skynet"));
        public static string GestionTitular = string.Format("{0}.Embargo.GestionTitular", Configuracion.GetItemValue("DB_Skynet"));
        public static string GestionSeguimiento = string.Format("{0}.Embargo.GestionSeguimiento", Configuracion.GetItemValue("DB_Skynet"));
        #region Tablas Gestion Herencia
        /// <summary>
        /// Every entry in this region is a bare static name. Each one is read from the connection's
        /// database and needs no configuration lookup, although it is still assigned by the shared
        /// type initializer.
        /// </summary>
        public static string UTIEXCCFG = "UTIEXCCFG";
        public static string UTIEXCMAP = "UTIEXCMAP";
        public static string UTIEXCLOG = "UTIEXCLOG";
        public static string UTIEEXCFG = "UTIEEXCFG";
        public static string UTIEEXMAP = "UTIEEXMAP";
        public static string UTIVOLCAD = "UTIVOLCAD";
        /// <summary>
        /// DGTDOCECO and DGTLOGECO are bare, like the UTI entries before them. A statement using
        /// them only works when the connection is open on a database that holds these tables.
        /// </summary>
        public static string DGTDOCECO = "DGTDOCECO";
        public static string DGTLOGECO = "DGTLOGECO";
        #endregion

        #endregion Campos y Propiedades
    }

}
