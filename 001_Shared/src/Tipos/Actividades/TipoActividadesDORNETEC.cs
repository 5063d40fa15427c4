namespace Shared.Tipos.Actividades
{
    /// <summary>
    /// Activity codes. They are not in order: Liquidacion is 27 and the Defecto variants are 24 to
    /// 26. Values 17 to 23 are unused here, so look them up by value.
    /// </summary>
    public enum TipoActividadesDORNETEC
    {
        /// <summary>
        /// Retirada Notaria
        /// </summary>
        RetiradaNotaria=10,
        /// <summary>
        /// Consolidar Asiento
        /// </summary>
        ConsolidarAsiento = 11,
        /// <summary>
        /// Pago Impuesto
        /// </summary>
        PagoImpuesto = 12,
        /// <summary>
        /// Presentación Registro
        /// </summary>
        PresentacionRegistro = 13,
        /// <summary>
        /// Retirada Registro
        /// </summary>
        RetiradaRegistro = 14,
        /// <summary>
        /// Subsanar Defecto
        /// </summary>
        SubsanarDefecto = 15,
        /// <summary>
        /// Envio Archivo
        /// </summary>
        EnvioArchivo = 16,
        /// <summary>
        /// Liquidacion
        /// </summary>
        Liquidacion=27,
        /// <summary>
        /// Retirada Notaria Defecto
        /// </summary>
        RetiradaNotariaDefecto = 24,
        /// <summary>
        /// Presentación Registro Defecto
        /// </summary>
        PresentacionRegistroDefecto = 25,
        /// <summary>
        /// Retirada Registro Defecto
        /// </summary>
        RetiradaRegistroDefecto = 26

    }

}
