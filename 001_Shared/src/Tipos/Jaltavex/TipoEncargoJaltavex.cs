namespace Shared.Tipos.Jaltavex
{
    /// <summary>
    /// The P-prefix step number is different from the value. For example P03 is 1 and P07 is 5, so
    /// store the value and not the number in the name.
    /// </summary>
    public enum TipoEncargoJaltavex
    {
        /// <summary>
        /// Envío de provisión de fondos
        /// </summary>
        P03_EnvioProvisionFondos=1,
        /// <summary>
        /// Notificar Desglose de gastos
        /// </summary>
        P04_NotificarDesgloseDeGastos=2,
        /// <summary>
        /// Notificar consolidación del asiento diario
        /// </summary>
        P05_NotificarConsolidacionAsientoDiario=3,
        /// <summary>
        /// Notificar pago y presentar tributos
        /// </summary>
        P06_NotificarPagoYPresentarTributos=4,
        /// <summary>
        /// Notificar inscripción
        /// </summary>
        P07_NotificarInscripcionRegistral=5,
    }
}
