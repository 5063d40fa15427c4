/*
 * Long-backed origin codes, where the first three members carry their own doc comments and the
 * rest start at 3. Values are not declared in numeric order and leave gaps, and two numbers, 157
 * and 504, each carry two names. Empresas, 0, is what an unset field holds. A stored number that
 * matches no member still casts to a valid but unnamed value, for which Enum.IsDefined returns
 * false.
 */
namespace Shared.Tipos
{
    /// <summary>
    /// Declared over long, so a 64-bit column value casts in without narrowing.
    /// </summary>
    public enum TipoProcedencia : long
    {
        /// <summary>
        /// Empresas
        /// </summary>
        Empresas = 0,
        /// <summary>
        /// Particulares
        /// </summary>
        Particulares = 1,
        /// <summary>
        /// Notarías
        /// </summary>
        Notarías = 2,
        /// <summary>
        /// From here on, members have no doc comments. Values 3 to 14 run in sequence, and then 15
        /// and 17 have no member.
        /// </summary>
        BancoBilbaoVizcaya = 3,
        BancoGuipuzcoano = 4,
        BancoPopular = 5,
        BancoBrivetro = 6,
        BancoPastor = 7,
        BancoGalrator = 8,
        CajaMadrid = 9,
        Hispamer = 10,
        DallaRia = 11,
        GarrilixGalicia = 12,
        Barclays = 13,

        ValsaNix = 14,

        CajaAhorrosMediterraneo = 16,
        CajaEspana =18,
        BrivetroBancaPrivada = 23,
        Bancaja = 25,
        DormeLor = 27,
        CALNEREL=31,
        ActivoBank = 34,
        GeneralElectric = 35,
        Bankinter = 36,
        BancoEtxeberria = 37,
        IbercajaHipotecario=44,
        Bancofar=47,
        /// <summary>
        /// 991 is declared among values in the 40s and 50s and is the largest number in the enum,
        /// so the next free code is not simply one above the last member declared.
        /// </summary>
        GARLATOR=991,
        DraraTia=55,
        INGTestamentarias= 57,
        ValsaNixDelSur=63,
        BancoMediolanum=65,
        DraveTro=67,
        /// <summary>
        /// 66 is declared after 67, so declaration order and numeric order differ here.
        /// </summary>
        Beltevex=66,
        EVRERIX=68,
        CAMDaciones=75,
        AlriRioRecuperacionPosesion=78,
        CajaMadridAdjudicaciones=81,
        CALNERELInmuebles=82,
        Belrelix = 89,
        CMAR_GestAntonioDiaz = 91,
        CMAR_GestAdminCasado = 94,
        CMAR_IsabelEspin = 98,
        LiberBank = 107,
        MareNostrum = 108,
        BancoGalratorRecuperacionPosesion = 117,
        BelrelixHabitatInmuebles=119,
        DORNETECInmuebles=120,
        ValsaNixAlmenara=124,
        ValsaNixCheste=125,
        ValsaNixXilxes=126,
        ValsaNixVilavella=127,
        GalratorIVIMA=129,
        BancoBrivetroDaciones=131,
        BancoBrivetroIVIMA=134,
        ValsaNixBurriana=139,
        BrivetroTestamentarias=140,
        GarrilixSantVicent=141,
        BrivetroInmuebles=143,
        AlraVikSuministros=144,
        InmueblesComunidadDORNETEC=145,
        DraraTiaBancorreos=147,
        Galrator_Norvalia=148,
        BancoBrivetroRequerimientosOficiales=149,
        /// <summary>
        /// GeneralElectricInmuebles and Milero share 157. Both names compare equal, and ToString or
        /// Enum.GetName for 157 may return either one.
        /// </summary>
        GeneralElectricInmuebles=157,
        Milero=157,
        BancoBrivetroConvenios=160,
        CCAGSOperacionsHipotecaries=161,
        CCAGSOperacionsHipotecariesBI=162,
        CCAGSProcam=163,
        CCSuccecionsDonacions=164,
        CCLeasing=165,
        BancoBrivetroRecuperacionPosesion=187,
        BPOGestionNotasALNEVEX=194,
        BancoBrivetroCustodiaLlaves=199,
        BancoBrivetroRevisionInformesHipotecarios=201,
        BancoBrivetroRevisionFondos=202,
        BancoBrivetroRevisionProductosBancarios=212,
        BancoPopularPastor = 213,
        BancoBrivetroCumplimientoNormativo=216,
        CajaSurInmobiliaria=223,
        DORNETECViviendaSocial=231,
        DormeLorFormalizacion=234,
        MileroInformesYSaneamientos = 243,
        MileroMediacion = 244,
        SarebDenuncias = 245,
        SarebMediacion = 246,
        DORNETECInmueblesPatrimonio = 248,
        AlnevexRecuperacionPosesion = 252,
        GarrilixTuris=253,
        GarrilixRuralVilareal=255,
        AzzamRecuperacionPosesion=256,
        GarrilixRuralVilafames=258,
        AbancaHipotecario=268,
        GarrilixRuralNules=274,
        Caixalqueries=275,
        GarrilixPetrer=276,
        GarrilixRuralTorrent=279,
        SyraDexDORNETECHipotecario=280,
        /// <summary>
        /// 254 is declared after 280, although numerically it falls between the members at 253 and
        /// 255.
        /// </summary>
        AlraVikFormalizacion=254,
        LanmelinRecuperacionPosesion=291,
        AlnevexGestionAlquileres=299,
        BMediolanumRevActivosFinancieros=307,
        AlnevexComunidades=312,
        AlririoCatastro=323,
        MileroMorosidadAlquiler=328,
        VELVIRARecuperacionPosesion=330,
        ZenrazoRecuperacionPosesion=433,
        CALNERELRecuperacionPosesion=437,
        AltamiraRecuperacionPosesion=454,
        CopernicusRecuperacionPosesion=458,
        BeltevexImpuestosTasas=464,
        BeltevexTaskForcePlusvalias=476,
        FidereRecuperacionPosesion=488,
        GraddoIITaskForceGenerica=494,
        LiberbankRecuperacionPosesion=499,
        BancoCaminos=503,
        FinsolutiaRecuperacionPosesion=504,
        DivarianRecuperacionPosesion=505,
        HayaRecuperacionPosesion=506,
        ChavarriRecuperacionPosesion=514,
        GenericoRecuperacionPosesion=515,
        SDIN_IBIyTasas=521,
        SDINComunidades=523,
        BancoEmpresasBrivetroHipotecario=525,
        IntrumRecuperacionPosesion=532,
        LanmelinNGSRecuperacionPosesion=543,
        DormelorSaneamientoJuridico=550,
        DormelorHiposervi=596,
        DORNETECVerificacionesRegistrales=597,
        MACCInformes=609,
        EBNHipotecasInversas=615,
        AfigalHipotecario=617,
        AlririoHipotecario=675,
        BTRPRecuperacionPosesion=708,
        LivingCenterRecuperacionPosesion=720,
        ElbeRa=724,
        HipogesRecuperacionPosesion=728,
        GesCobro=731,
        /// <summary>
        /// 497 is declared among the 700s, although numerically it falls between 494 and 499.
        /// </summary>
        InformeOcupacionalGescobro=497,
        /// <summary>
        /// Shares 504 with a member declared earlier, so the two compare equal, and ToString or
        /// Enum.GetName for 504 may return either name.
        /// </summary>
        InformeOcupacionalNPLFinsolutia=504,
        ANACAPRecuperacionPosesion=736,
        /// <summary>
        /// The values 690 to 693 are split: 690, 691 and 693 come here, and 692 a few lines below,
        /// after 727.
        /// </summary>
        ValsaNixAlginet=690,
        ValsaNixAltea=691,
        ValsanixVillar=693,
        DormeLorQuipert=727,
        ValsaNixCallosa=692,
        /// <summary>
        /// 719 follows 727 and 692, another place where reading order differs from numeric order.
        /// </summary>
        DormeLorVentas=719,
        AlririoOtrosServicios=745,
        UnicajaRecuperacionPosesion=746,
        /// <summary>
        /// Sources the exports and the service groups name; their codes follow the last one above.
        /// </summary>
        RennevanRecuperacionPosesion=747,
        DalmemexRecuperacionPosesion=748,
        TalvanexRecuperacionPosesion=749,
        DalmeliaRecuperacionPosesion=750,
        ElravioRecuperacionPosesion=751,
        VeltetorRecuperacionPosesion=752,
        ZenberoRecuperacionPosesion=753,
        /// <summary>
        /// 754 is the last declared value, ending the consecutive run 747 to 754, while 991,
        /// declared earlier, remains the largest value in the enum.
        /// </summary>
        IxrorioIITaskForceGenerica=754
    }

    
}
