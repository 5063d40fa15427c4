namespace Shared.Tipos
{
    /// <summary>
    /// Codigo - Nombre carpeta
    /// </summary>
    public enum TipoCodigoCarpeta
    {
        /// <summary>
        /// 1
        /// Tasaciones
        /// </summary>
        Tasaciones = 1,

        /// <summary>
        /// 2
        /// Notas Registrales
        /// </summary>
        NotasRegistrales = 2,

        /// <summary>
        /// 3
        /// Informe Jurídico
        /// </summary>
        InformeJuridico = 3,

        /// <summary>
        /// 4
        /// Documentación Banco
        /// </summary>
        DocumentacionBanco = 4,

        /// <summary>
        /// 5
        /// Escrituras
        /// </summary>
        Escrituras = 5,

        /// <summary>
        /// 6
        /// FRAS Notarias
        /// </summary>
        FrasNotarias = 6,

        /// <summary>
        /// 7
        /// FRAS Registros
        /// </summary>
        FrasRegistros = 7,

        /// <summary>
        /// 8
        /// Impuestos
        /// </summary>
        Impuestos = 8,

        /// <summary>
        /// 9
        /// Certificados Cancelación
        /// </summary>
        CertificadosCancelacion = 9,

        /// <summary>
        /// 10
        /// Defectos
        /// </summary>
        Defectos = 10,

        /// <summary>
        /// 11
        /// Inscripciones Registrales
        /// </summary>
        InscripcionesRegistrales = 11,

        /// <summary>
        /// 12
        /// Consolidacion Diario
        /// </summary>
        ConsolidacionDiario = 12,

        /// <summary>
        /// 13
        /// Seguros
        /// </summary>
        Seguros = 13,

        /// <summary>
        /// 14
        /// Documentos Provision
        /// </summary>
        DocumentosProvision = 14,

        /// <summary>
        /// 15
        /// Documentación Cliente
        /// </summary>
        DocumentacionCliente = 15,

        /// <summary>
        /// 16
        /// Facturas Otros
        /// </summary>
        FacturasOtros = 16,

        /// <summary>
        /// 17
        /// Otros
        /// </summary>
        Otros = 17,

        /// <summary>
        /// 18
        /// Documentos Expediente
        /// </summary>
        DocumentosExpediente = 18,

        /// <summary>
        /// 19
        /// Cobros
        /// </summary>
        Cobros = 19,

        /// <summary>
        /// 20
        /// Pagos
        /// </summary>
        Pagos = 20,

        /// <summary>
        /// 21
        /// Escrituras Definitivas
        /// </summary>
        EscriturasDefinitivas = 21,

        /// <summary>
        /// 22
        /// Documentación Interna
        /// </summary>
        DocumentacionInterna = 22,

        /// <summary>
        /// 23
        /// Subsanacion
        /// </summary>
        Subsanacion = 23
    }
}
