namespace Shared.BusinessLogic.Gen.SEPA.SDD
{
    /// <summary>
    /// Local instrument of a direct-debit block; the name is written as the LclInstrm code.
    /// </summary>
    public enum TipoCobroGet
    {
        CORE,
        COR1,
        B2B
    }
}
