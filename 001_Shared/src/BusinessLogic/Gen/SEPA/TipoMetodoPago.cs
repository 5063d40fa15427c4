namespace Shared.BusinessLogic.Gen.SEPA
{
    /// <summary>
    /// Payment method of a PmtInf block. The names are the ISO 20022 codes: Enum.Parse turns them
    /// into PaymentMethod3Code (transfers: CHK, TRF, TRA) or PaymentMethod2Code (direct debits:
    /// DD).
    /// </summary>
    public enum TipoMetodoPago
    {
        CHK,
        TRF,
        TRA,
        DD
    }
}
