namespace Shared.BusinessLogic.CRM
{
    /// <summary>
    /// Kind of notification whose history is asked of the CRM (Utiles.UtilesCRM).
    /// </summary>
    public enum TipoNotificacion
    {
        SMS,
        Email,
        Telefono
    }
}
