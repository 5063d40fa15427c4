namespace Shared.BusinessLogic.Gen.SEPA.V3
{
    /// <summary>
    /// Instruction priority of a transfer block; the names are the ISO 20022 Priority2Code codes
    /// that Enum.Parse maps them onto.
    /// </summary>
    public enum TipoPagoGet
    {
        HIGH,
        NORM
    }
}
