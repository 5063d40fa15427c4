// Framework members that the rest of BusinessLogic names and the framework part does not hold
// (yet). Written by the "blrest" part.

namespace Generic.ModeledBusiness
{
    /// <summary>
    /// Kind of change an audit row records (Comun.Auditoria's TipoAuditoria is typed with it).
    /// Nothing in the repository writes an audit row, so the stored codes are the members' order.
    /// </summary>
    public enum AuditType
    {
        Insert,
        Update,
        Delete,
    }
}
