namespace ELDEREL.Shared.Tipos.BPIWS 
{
    public enum TipoFinalidadeComercial
    {
        /// <summary>
        /// TODOS LOS CRÉDITOS
        /// </summary>
        Todos,
        /// <summary>
        /// SÓLO CRÉDITOS COMERCIALES
        /// </summary>
        SoloCreditosComerciales,
        /// <summary>
        /// EXCLUYENDO LOS CRÉDITOS COMERCIALES
        /// </summary>
        ExcluirCreditosComerciales
    }
}
