namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme
{
    /// <summary>
    /// Porcentaje_IRPF is a string, not a number. It only has meaning when Aplicar_IRPF says the
    /// withholding applies.
    /// </summary>
    public class IrpfType
    {
        /// <summary>
        /// Indica si ha de aplicarse la retención de IRPF o no
        /// </summary>
        public IRPF_TypeAplicar Aplicar_IRPF { get; set; }

        /// <summary>
        /// En caso de aplicarse, indica el porcentaje de IRPF a aplicar
        /// </summary>
        public string Porcentaje_IRPF { get; set; }
    }
}
