namespace Shared.Tipos.Maestros
{
    /// <summary>
    /// The numbers are stored and looked up by value, so keep them fixed. Several names also appear
    /// in TipoFicheroDORNETEC with different numbers, and the two lists are not interchangeable.
    /// </summary>
    public enum TipoCategoriaFichero
    {
        Valija = 1,
        NotaSimple = 2,
        InformeJuridico = 3,
        CertificadoDeuda = 4,
        PeticionCancelaciónRegistral = 5,
        /// <summary>
        /// CopiaSimple is 6 here but 9 in TipoFicheroDORNETEC; never cast a value from one list
        /// into the other.
        /// </summary>
        CopiaSimple = 6,
        JustificanteReclamacionPF = 7,
        ProvisionFondos = 8,
        JustificanteSaldoCero = 9,
        JustificanteConsolidacion = 10,
        ModeloHacienda = 11,
        Escritura = 12,
        CalificacionRegistralConDefecto = 13,
        DocumentoSuspensiva = 14,
        DocumentoLiquidacion = 15,
        CopiaSimpleSubsanada = 16,
        CopiaSimpleNovacionAmpliacion = 17,
        EscrituraNovacionAmpliacion = 18,
        FacturaNotaria = 19,
        FacturaRegistro = 20,
        Provisiones = 21,
        MayorProvision = 22,
        Notario = 23,
        Impuestos = 24,
        RegistroDeLaPropiedad = 25,
        Liquidacion = 26,
        HonorariosDeGestion = 27,
        CuadernoParticional = 28,
        CertificadoDefuncion = 29,
        OrdenDeDisposicion = 30,
        LiquidacionDeImpuesto = 31,
        OtrasEscriturasCopiaSimple = 32,
        OtrasEscriturasOriginal = 33,
        InformacionEconomica = 34,
        DocumentacionIdentificativaCliente = 35,
        InformacionExternaVarios = 36,
        NotasSimplesYTasaciones = 37,
        EscrituraPolizayAnexos = 38,
        OtraDocumentacionContractual = 39,
        AutorizacionesInformesDeRiesgos = 40
    }
}
