/*
 * Compares EntGrupoAccionModel items by AccionID only; a null on either side, even on both, counts
 * as unequal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using Generic;
using Generic.Data;
using Generic.Data.Storages.Statics;
using Generic.Data.Storages.Alias;

namespace Shared.BusinessLogic.Seguridad
{
    public class GrupoAccionComparer : IEqualityComparer<EntGrupoAccionModel>
    {
        public bool Equals(EntGrupoAccionModel x, EntGrupoAccionModel y)
        {
            if ((x == null) || (y == null))
                return (false);
            return (x.AccionID == y.AccionID);
        }
        
        public Int32 GetHashCode(EntGrupoAccionModel grupoAccion)
        {
            // Every item hashes to 0, consistent with Equals, so hash lookups rely on Equals
            // alone.
            return (0);
        }
    }
}
