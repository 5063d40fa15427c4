/*
 * Treats two EntInmueblesGestionPagoModel instances as equal when their Codigo values match.
 */
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Inmuebles {
	public class GestionPagoComparer : IEqualityComparer<EntInmueblesGestionPagoModel> {
        public bool Equals(EntInmueblesGestionPagoModel x, EntInmueblesGestionPagoModel y) {
            // A null on either side, even when both are null, gives false.
            if (x == null || y == null) return false;
            else return x.Codigo == y.Codigo;
        }
        public int GetHashCode(EntInmueblesGestionPagoModel gestionpago) {
            // Every model hashes to zero, so Equals alone decides matches.
            return default(int);
        }
    }
}
