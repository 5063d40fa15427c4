namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA
{
    /// <summary>
    /// Kind of party (initiating party, debtor, creditor, payer, beneficiary) in the SEPA documents.
    /// </summary>
    public enum TipoParteImplicada
    {
        PersonaJuridica,
        PersonaFisica,
        Otro
    }

    /// <summary>
    /// Payment method of a PmtInf block. The names are the ISO 20022 codes that the builders turn
    /// into PaymentMethod3Code (transfers: CHK, TRF, TRA) or PaymentMethod2Code (direct debits: DD)
    /// with Enum.Parse.
    /// </summary>
    public enum TipoMetodoPago
    {
        CHK,
        TRF,
        TRA,
        DD
    }

    /// <summary>
    /// Instruction priority of a transfer block; the names are the ISO 20022 Priority2Code codes.
    /// </summary>
    public enum TipoPagoGet
    {
        HIGH,
        NORM
    }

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
