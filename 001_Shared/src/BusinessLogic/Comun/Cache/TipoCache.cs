using System;

namespace Shared.BusinessLogic.Comun.Cache
{
    /// <summary>
    /// Kind of cached object that IServiceCache.Remove/RemoveByName drop. No code names its members.
    /// </summary>
    public enum TipoObjetoCache
    {
    }

    /// <summary>
    /// Security caches that IServiceCache.ReloadSecurityByFlags reloads, as flags. No code names its members.
    /// </summary>
    [Flags]
    public enum TipoSeguridadCache
    {
    }
}
