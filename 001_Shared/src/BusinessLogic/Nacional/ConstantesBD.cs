/*
 * Declares seven top-level static classes of string constants: four of them nest further static
 * classes, three are flat, and no member holds state or runs code. Within every class the
 * constants run in ordinal order. Inside each nested class they share one prefix, such as REG in
 * CampoTablaBD.DGTREGIST or BIE in CampoTablaBD.TESBIENES. Many strings are declared in more than
 * one class, PROCODIGO five times. Each copy is its own const, compiled into its callers, so
 * changing one leaves the others as they were, and renaming a name means finding every copy.
 */
namespace Shared.BusinessLogic.Nacional
{
    // Column and table names that the Nacional request and model classes build their SQL and
    // DataTableColumnAssignation attributes from. Each constant holds the database name it is
    // called by (attribute arguments need them to be const).

    public static class CampoTablaBD
    {
        /// <summary>
        /// A nested class name is not a string. Code that needs it as text can use nameof:
        /// nameof(CampoTablaBD.DGTREGIST) yields "DGTREGIST" without the outer class name.
        /// </summary>
        public static class DGTREGIST
        {
            public const string REGNOMBRE = "REGNOMBRE";
            public const string REGNUMINT = "REGNUMINT";
            public const string REGNUMREG = "REGNUMREG";
        }

        public static class DGTSIGVIA
        {
            public const string SIGCODIGO = "SIGCODIGO";
            public const string SIGDESCRI = "SIGDESCRI";
        }

        /// <summary>
        /// Holds only CAUCODIGO. TablaBaseDatosColumna.INTCOMAUTColumna declares the same string
        /// plus CAUNOMBRE, so code reading CAUNOMBRE has to take it from that class.
        /// </summary>
        public static class INTCOMAUT
        {
            public const string CAUCODIGO = "CAUCODIGO";
        }

        public static class INTMUNICI
        {
            public const string MUNCODIGO = "MUNCODIGO";
            public const string MUNNOMBRE = "MUNNOMBRE";
        }

        /// <summary>
        /// PROCODIGO and PRONOMBRE here are separate constants from the equal strings in
        /// TablasBD.DGTPROCED, Campos, TablaBaseDatosColumna.INTPROVINColumna and
        /// TipoCampoBD.CatProcedencia. PROCOMAUT exists only in this class.
        /// </summary>
        public static class INTPROVIN
        {
            public const string PROCODIGO = "PROCODIGO";
            public const string PROCOMAUT = "PROCOMAUT";
            public const string PRONOMBRE = "PRONOMBRE";
        }

        /// <summary>
        /// The largest group in CampoTablaBD: 52 constants, each beginning with BIE and kept in
        /// ordinal order. BIECODVIA sorts before BIECONTRA because D comes before N at the sixth
        /// character, and a new name keeps that order by the same comparison.
        /// </summary>
        public static class TESBIENES
        {
            public const string BIEACTEMP = "BIEACTEMP";
            public const string BIEAPROVE = "BIEAPROVE";
            public const string BIECODAMB = "BIECODAMB";
            public const string BIECODDER = "BIECODDER";
            public const string BIECODGTC = "BIECODGTC";
            public const string BIECODIGO = "BIECODIGO";
            public const string BIECODMUN = "BIECODMUN";
            public const string BIECODPOS = "BIECODPOS";
            public const string BIECODPRE = "BIECODPRE";
            public const string BIECODPRV = "BIECODPRV";
            public const string BIECODREG = "BIECODREG";
            public const string BIECODTBC = "BIECODTBC";
            public const string BIECODTSC = "BIECODTSC";
            public const string BIECODVIA = "BIECODVIA";
            public const string BIECONTRA = "BIECONTRA";
            public const string BIECOTIPR = "BIECOTIPR";
            public const string BIECTACLI = "BIECTACLI";
            public const string BIEDESCRI = "BIEDESCRI";
            public const string BIEDIRESC = "BIEDIRESC";
            public const string BIEDIRLET = "BIEDIRLET";
            public const string BIEDIRNOM = "BIEDIRNOM";
            public const string BIEDIRNUM = "BIEDIRNUM";
            public const string BIEDIRPAJ = "BIEDIRPAJ";
            public const string BIEDIRPAR = "BIEDIRPAR";
            public const string BIEDIRPIS = "BIEDIRPIS";
            public const string BIEDIRPOL = "BIEDIRPOL";
            public const string BIEDIRPUE = "BIEDIRPUE";
            public const string BIEDURACI = "BIEDURACI";
            public const string BIEEMINIF = "BIEEMINIF";
            public const string BIEEMIRSO = "BIEEMIRSO";
            public const string BIEENTASE = "BIEENTASE";
            public const string BIEENTDEP = "BIEENTDEP";
            public const string BIEEPIGRA = "BIEEPIGRA";
            public const string BIEEXENTO = "BIEEXENTO";
            public const string BIEFECCON = "BIEFECCON";
            public const string BIEFINREG = "BIEFINREG";
            public const string BIEIMPGAS = "BIEIMPGAS";
            public const string BIENUMPOL = "BIENUMPOL";
            public const string BIENUMTIT = "BIENUMTIT";
            public const string BIEPARENT = "BIEPARENT";
            public const string BIEPORTIT = "BIEPORTIT";
            public const string BIEREFCAT = "BIEREFCAT";
            public const string BIESUPERF = "BIESUPERF";
            public const string BIEVALBEN = "BIEVALBEN";
            public const string BIEVALCAT = "BIEVALCAT";
            public const string BIEVALCON = "BIEVALCON";
            public const string BIEVALCOT = "BIEVALCOT";
            public const string BIEVALFIS = "BIEVALFIS";
            public const string BIEVALPCA = "BIEVALPCA";
            public const string BIEVALSUE = "BIEVALSUE";
            public const string BIEVALTOT = "BIEVALTOT";
            public const string BIEVIVFAM = "BIEVIVFAM";
        }

        /// <summary>
        /// Its two constants start with GPC rather than with letters of the class name.
        /// TablaBaseDatosColumna.TESGRUCAUColumna declares the same two strings independently.
        /// </summary>
        public static class TESGRBCAU
        {
            public const string GPCCODGRP = "GPCCODGRP";
            public const string GPCCODIGO = "GPCCODIGO";
        }

        public static class TESGRUBIE
        {
            public const string GTBABREVI = "GTBABREVI";
            public const string GTBCODIGO = "GTBCODIGO";
            public const string GTBDESCRI = "GTBDESCRI";
            public const string GTBTIPBIE = "GTBTIPBIE";
        }

        /// <summary>
        /// TESSUBBIE, TESSUBCAU and TESTBICAU each hold one ...CODIGO constant and one other, under
        /// the three-letter prefixes TSB, TSC and TBC respectively.
        /// </summary>
        public static class TESSUBBIE
        {
            public const string TSBCODIGO = "TSBCODIGO";
            public const string TSBSUBTIP = "TSBSUBTIP";
        }

        public static class TESSUBCAU
        {
            public const string TSCCODIGO = "TSCCODIGO";
            public const string TSCCODTFB = "TSCCODTFB";
        }

        public static class TESTBICAU
        {
            public const string TBCCODIGO = "TBCCODIGO";
            public const string TBCCODTIB = "TBCCODTIB";
        }

        /// <summary>
        /// Repeats the ABREVI, CODIGO and DESCRI endings of TESGRUBIE under the TIB prefix instead
        /// of GTB. TESGRUBIE also has GTBTIPBIE, which has no counterpart here.
        /// </summary>
        public static class TESTIPBIE
        {
            public const string TIBABREVI = "TIBABREVI";
            public const string TIBCODIGO = "TIBCODIGO";
            public const string TIBDESCRI = "TIBDESCRI";
        }
    }

    /// <summary>
    /// Nested the same way as CampoTablaBD. INTEMPLEA.EMLCODUSU matches
    /// TipoCampoBD.Empleados.EMLCODUSU, INTEMPRES matches TipoCampoBD.CatEmpresas and DGTPROCED
    /// matches TipoCampoBD.CatProcedencia, each as an independent copy.
    /// </summary>
    public static class TablasBD
    {
        public static class DGTPROCED
        {
            public const string PROCODIGO = "PROCODIGO";
            public const string PRONOMBRE = "PRONOMBRE";
        }

        /// <summary>
        /// 69 constants, all prefixed N34. The numbered families have a fixed shape: BR1 has LI1
        /// and LI2, BR2 to BR9 have only LI1, OR1 has LI1 to LI3, and OR2 to OR6 have LI1 and LI2.
        /// </summary>
        public static class DGTXRTN34
        {
            public const string N34BENCCC = "N34BENCCC";
            public const string N34BENCON = "N34BENCON";
            public const string N34BENCPP = "N34BENCPP";
            public const string N34BENCUE = "N34BENCUE";
            public const string N34BENDNI = "N34BENDNI";
            /// <summary>
            /// Ordinal order puts a digit before a letter, so N34BENDO2 precedes N34BENDOM and
            /// N34BENTR2 precedes N34BENTRA.
            /// </summary>
            public const string N34BENDO2 = "N34BENDO2";
            public const string N34BENDOM = "N34BENDOM";
            public const string N34BENENT = "N34BENENT";
            public const string N34BENGAS = "N34BENGAS";
            public const string N34BENIDB = "N34BENIDB";
            public const string N34BENIMP = "N34BENIMP";
            public const string N34BENNOM = "N34BENNOM";
            public const string N34BENOFI = "N34BENOFI";
            public const string N34BENORD = "N34BENORD";
            public const string N34BENPRO = "N34BENPRO";
            public const string N34BENREF = "N34BENREF";
            public const string N34BENTR2 = "N34BENTR2";
            public const string N34BENTRA = "N34BENTRA";
            public const string N34BR1LI1 = "N34BR1LI1";
            public const string N34BR1LI2 = "N34BR1LI2";
            public const string N34BR2LI1 = "N34BR2LI1";
            public const string N34BR3LI1 = "N34BR3LI1";
            public const string N34BR4LI1 = "N34BR4LI1";
            public const string N34BR5LI1 = "N34BR5LI1";
            public const string N34BR6LI1 = "N34BR6LI1";
            public const string N34BR7LI1 = "N34BR7LI1";
            public const string N34BR8LI1 = "N34BR8LI1";
            public const string N34BR9LI1 = "N34BR9LI1";
            public const string N34CODEMP = "N34CODEMP";
            public const string N34CODEXP = "N34CODEXP";
            public const string N34CODIGO = "N34CODIGO";
            public const string N34CODPRO = "N34CODPRO";
            public const string N34CTABAN = "N34CTABAN";
            public const string N34FECCRE = "N34FECCRE";
            public const string N34FECFIC = "N34FECFIC";
            public const string N34LINCCO = "N34LINCCO";
            public const string N34LINCLI = "N34LINCLI";
            public const string N34LINCON = "N34LINCON";
            public const string N34LINDEL = "N34LINDEL";
            public const string N34LINEST = "N34LINEST";
            public const string N34LINSTI = "N34LINSTI";
            public const string N34LINTIP = "N34LINTIP";
            public const string N34NOMFIC = "N34NOMFIC";
            /// <summary>
            /// N34OR6LI2 comes before N34ORDCAR below because, at the sixth character, the digit 6
            /// sorts before D.
            /// </summary>
            public const string N34OR1LI1 = "N34OR1LI1";
            public const string N34OR1LI2 = "N34OR1LI2";
            public const string N34OR1LI3 = "N34OR1LI3";
            public const string N34OR2LI1 = "N34OR2LI1";
            public const string N34OR2LI2 = "N34OR2LI2";
            public const string N34OR3LI1 = "N34OR3LI1";
            public const string N34OR3LI2 = "N34OR3LI2";
            public const string N34OR4LI1 = "N34OR4LI1";
            public const string N34OR4LI2 = "N34OR4LI2";
            public const string N34OR5LI1 = "N34OR5LI1";
            public const string N34OR5LI2 = "N34OR5LI2";
            public const string N34OR6LI1 = "N34OR6LI1";
            public const string N34OR6LI2 = "N34OR6LI2";
            public const string N34ORDCAR = "N34ORDCAR";
            public const string N34ORDCCC = "N34ORDCCC";
            public const string N34ORDCOD = "N34ORDCOD";
            public const string N34ORDCUE = "N34ORDCUE";
            public const string N34ORDDEC = "N34ORDDEC";
            public const string N34ORDDOM = "N34ORDDOM";
            public const string N34ORDENT = "N34ORDENT";
            public const string N34ORDNEC = "N34ORDNEC";
            public const string N34ORDNOM = "N34ORDNOM";
            public const string N34ORDOFI = "N34ORDOFI";
            public const string N34ORDPLA = "N34ORDPLA";
            public const string N34USUCRE = "N34USUCRE";
            public const string N34USUGFI = "N34USUGFI";
        }

        /// <summary>
        /// CnstGeneral.INTEMPLEA in Shared.Constantes holds this nested class's name as a string,
        /// and CnstGeneral.EMPLEMLCODUSU holds the same value as EMLCODUSU here.
        /// </summary>
        public static class INTEMPLEA
        {
            public const string EMLCODUSU = "EMLCODUSU";
        }

        public static class INTEMPRES
        {
            public const string EMPCODIGO = "EMPCODIGO";
            public const string EMPNOMBRE = "EMPNOMBRE";
        }
    }

    /// <summary>
    /// A flat class. Names with the prefixes PPV, PRO, TCT, TGP, TLL, TPE and TPN sit side by side,
    /// with no nested class per prefix, so only the prefix groups them.
    /// </summary>
    public static class Campos
    {
        public const string PPVCODIGO = "PPVCODIGO";
        public const string PPVCODPER = "PPVCODPER";
        public const string PPVFECDES = "PPVFECDES";
        public const string PPVFECHAS = "PPVFECHAS";
        public const string PPVNPLAZO = "PPVNPLAZO";
        public const string PROCODIGO = "PROCODIGO";
        public const string PRONOMBRE = "PRONOMBRE";
        public const string TCTCODIGO = "TCTCODIGO";
        public const string TCTNOMBRE = "TCTNOMBRE";
        public const string TGPAPARTA = "TGPAPARTA";
        public const string TGPCAPITU = "TGPCAPITU";
        public const string TGPCODIGO = "TGPCODIGO";
        public const string TGPCODPRO = "TGPCODPRO";
        public const string TGPCTAGAS = "TGPCTAGAS";
        public const string TGPDESCRI = "TGPDESCRI";
        public const string TGPPARTID = "TGPPARTID";
        public const string TGPSCTGAS = "TGPSCTGAS";
        public const string TLLCODIGO = "TLLCODIGO";
        public const string TLLCODPRO = "TLLCODPRO";
        public const string TLLNOMBRE = "TLLNOMBRE";
        public const string TPECODIGO = "TPECODIGO";
        public const string TPECODPRO = "TPECODPRO";
        public const string TPENOMBRE = "TPENOMBRE";
        public const string TPNCODIGO = "TPNCODIGO";
        public const string TPNCODPRO = "TPNCODPRO";
        public const string TPNIMPORT = "TPNIMPORT";
        public const string TPNNOMBRE = "TPNNOMBRE";
        public const string TPNPORCEN = "TPNPORCEN";
    }

    /// <summary>
    /// Every nested class name here ends in Columna, so
    /// nameof(TablaBaseDatosColumna.INTPROVINColumna) gives "INTPROVINColumna", not the shorter
    /// name used in CampoTablaBD.
    /// </summary>
    public static class TablaBaseDatosColumna
    {
        public static class INTCOMAUTColumna
        {
            public const string CAUCODIGO = "CAUCODIGO";
            public const string CAUNOMBRE = "CAUNOMBRE";
        }

        public static class INTPROVINColumna
        {
            public const string PROCODIGO = "PROCODIGO";
            public const string PRONOMBRE = "PRONOMBRE";
        }

        /// <summary>
        /// Uses the prefix CDC. Its five constants are the most of any ...Columna class except
        /// TESCOEMULColumna, which has nine.
        /// </summary>
        public static class TESCADCOMColumna
        {
            public const string CDCCODCAD = "CDCCODCAD";
            public const string CDCCODCAU = "CDCCODCAU";
            public const string CDCCODIGO = "CDCCODIGO";
            public const string CDCCODPRV = "CDCCODPRV";
            public const string CDCREFEXT = "CDCREFEXT";
        }

        public static class TESCHATITColumna
        {
            public const string CHTCODCAH = "CHTCODCAH";
            public const string CHTCODIGO = "CHTCODIGO";
            public const string CHTCODTIS = "CHTCODTIS";
            public const string CHTPORCEN = "CHTPORCEN";
        }

        /// <summary>
        /// Uses the prefix TES, the same letters that start the class name, unlike TESCADCOMColumna
        /// (CDC) or TESCHATITColumna (CHT).
        /// </summary>
        public static class TESCOEMULColumna
        {
            public const string TESCODCOM = "TESCODCOM";
            public const string TESCODGPR = "TESCODGPR";
            public const string TESCODIGO = "TESCODIGO";
            public const string TESCODPRV = "TESCODPRV";
            public const string TESCOEFIC = "TESCOEFIC";
            public const string TESPATDES = "TESPATDES";
            public const string TESPATHAS = "TESPATHAS";
            public const string TESVIGDES = "TESVIGDES";
            public const string TESVIGHAS = "TESVIGHAS";
        }

        public static class TESCONADQColumna
        {
            public const string CADCODIGO = "CADCODIGO";
            public const string CADESUSUF = "CADESUSUF";
            public const string CADNOMBRE = "CADNOMBRE";
        }

        /// <summary>
        /// Shares both of its strings with CampoTablaBD.TESGRBCAU.
        /// </summary>
        public static class TESGRUCAUColumna
        {
            public const string GPCCODGRP = "GPCCODGRP";
            public const string GPCCODIGO = "GPCCODIGO";
        }

        public static class TESGRUPARColumna
        {
            public const string GRPCODIGO = "GRPCODIGO";
            public const string GRPDESCRI = "GRPDESCRI";
        }

        public static class TESTITSUCColumna
        {
            public const string TISCODIGO = "TISCODIGO";
            public const string TISDESCRI = "TISDESCRI";
        }
    }

    /// <summary>
    /// A flat class whose names use the prefixes CAR, COB, EXP, FVI and PRV.
    /// </summary>
    public static class DataBasePropierties
    {
        public const string CARCODINT = "CARCODINT";
        public const string CARDESCRI = "CARDESCRI";
        public const string CARLISNOM = "CARLISNOM";
        public const string CARTIPCOD = "CARTIPCOD";
        public const string COBPRVID = "COBPRVID";
        public const string EXPCODINT = "EXPCODINT";
        public const string EXPNUMBAN = "EXPNUMBAN";
        public const string EXPPROCOD = "EXPPROCOD";
        public const string FVIBSDATE = "FVIBSDATE";
        public const string FVIBSTDOC = "FVIBSTDOC";
        public const string FVICATFIC = "FVICATFIC";
        public const string FVICODINT = "FVICODINT";
        public const string FVICODTDO = "FVICODTDO";
        public const string FVIDELEGA = "FVIDELEGA";
        public const string FVIDESCRI = "FVIDESCRI";
        public const string FVIENVBAN = "FVIENVBAN";
        public const string FVIESTADO = "FVIESTADO";
        public const string FVIEXPEID = "FVIEXPEID";
        public const string FVIEXPELE = "FVIEXPELE";
        public const string FVIEXTFIC = "FVIEXTFIC";
        public const string FVIINCBSB = "FVIINCBSB";
        public const string FVINOMBSB = "FVINOMBSB";
        public const string FVINOMEXP = "FVINOMEXP";
        public const string FVINOMFIC = "FVINOMFIC";
        public const string FVINORDEN = "FVINORDEN";
        public const string FVIRECAFI = "FVIRECAFI";
        public const string FVIRUTARC = "FVIRUTARC";
        public const string FVITIPCOD = "FVITIPCOD";
        public const string FVIUSUARI = "FVIUSUARI";
        /// <summary>
        /// The only name with an underscore. Ordinal order puts it after FVIUSUARI because '_'
        /// (0x5F) sorts after 'U' (0x55) at the fourth character.
        /// </summary>
        public const string FVI_FECHA = "FVI_FECHA";
        public const string PRVDELEGA = "PRVDELEGA";
        public const string PRVFECHA = "PRVFECHA";
        public const string PRVIMPORT = "PRVIMPORT";
        public const string PRVNUMERO = "PRVNUMERO";
        public const string PRVOBSERV = "PRVOBSERV";
        public const string PRVORIGEN = "PRVORIGEN";
    }

    /// <summary>
    /// Nested like CampoTablaBD. Three of its four groups repeat strings from TablasBD; only
    /// Facturas, with 20 FAC constants, repeats none here.
    /// </summary>
    public static class TipoCampoBD
    {
        public static class CatEmpresas
        {
            public const string EMPCODIGO = "EMPCODIGO";
            public const string EMPNOMBRE = "EMPNOMBRE";
        }

        public static class CatProcedencia
        {
            public const string PROCODIGO = "PROCODIGO";
            public const string PRONOMBRE = "PRONOMBRE";
        }

        public static class Empleados
        {
            public const string EMLCODUSU = "EMLCODUSU";
            public const string EMLNOMBRE = "EMLNOMBRE";
        }

        public static class Facturas
        {
            public const string FACCODEMP = "FACCODEMP";
            public const string FACCODINT = "FACCODINT";
            public const string FACCODPRO = "FACCODPRO";
            public const string FACCODTIM = "FACCODTIM";
            public const string FACCONTAB = "FACCONTAB";
            public const string FACCTAING = "FACCTAING";
            public const string FACESGECL = "FACESGECL";
            public const string FACFECBAN = "FACFECBAN";
            public const string FACFECCRE = "FACFECCRE";
            /// <summary>
            /// Eight characters long. It sits between FACFECCRE and FACFECVOL because H falls
            /// between C and V.
            /// </summary>
            public const string FACFECHA = "FACFECHA";
            public const string FACFECVOL = "FACFECVOL";
            public const string FACGESCOD = "FACGESCOD";
            public const string FACIMPBAS = "FACIMPBAS";
            public const string FACIMPIVA = "FACIMPIVA";
            public const string FACIMPTOT = "FACIMPTOT";
            public const string FACNUMBAN = "FACNUMBAN";
            public const string FACNUMFAC = "FACNUMFAC";
            public const string FACPORIVA = "FACPORIVA";
            public const string FACUSUCRE = "FACUSUCRE";
            public const string FACUSUVOL = "FACUSUVOL";
        }
    }

    /// <summary>
    /// A flat class with the prefixes CEM, CUE, EXP, PAG and PRO. Name lengths vary, from five
    /// characters in PAGID to eleven in PAGLINEXPID and PAGLINPROID.
    /// </summary>
    public static class TipoNombreCampo
    {
        public const string CEMCODCUE = "CEMCODCUE";
        public const string CEMCODEMP = "CEMCODEMP";
        public const string CEMCTABCO = "CEMCTABCO";
        public const string CUECODIGO = "CUECODIGO";
        public const string CUENUMERO = "CUENUMERO";
        /// <summary>
        /// Holds the same string as DataBasePropierties.EXPCODINT, as a separate constant.
        /// </summary>
        public const string EXPCODINT = "EXPCODINT";
        public const string EXPDELEGA = "EXPDELEGA";
        public const string PAGCODEMP = "PAGCODEMP";
        public const string PAGCTABAN = "PAGCTABAN";
        public const string PAGDELEGA = "PAGDELEGA";
        public const string PAGID = "PAGID";
        public const string PAGLINEXPID = "PAGLINEXPID";
        public const string PAGLINPROID = "PAGLINPROID";
        public const string PROCODINT = "PROCODINT";
        public const string PRODELEGA = "PRODELEGA";
    }
}
