namespace Shared.BusinessLogic.Gen.SEPA
{
    /// <summary>
    /// Kind of party (initiating party, debtor, creditor, beneficiary) in the SEPA documents of
    /// V3 and SDD.
    /// </summary>
    public enum TipoParteImplicada
    {
        PersonaJuridica,
        PersonaFisica,
        Otro
    }
}
