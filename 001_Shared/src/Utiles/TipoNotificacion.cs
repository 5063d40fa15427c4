namespace Shared.BusinessLogic.CRM
{
    /// <summary>
    /// Kind of CRM notification whose history UtilesCRM.GetHistorialNotificaciones asks for: each
    /// one has its own history service.
    /// </summary>
    public enum TipoNotificacion
    {
        SMS,
        Email,
        Telefono
    }
}
