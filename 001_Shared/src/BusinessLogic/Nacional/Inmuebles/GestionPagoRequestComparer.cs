/*
 * Lets collections and LINQ operators match EntInmueblesGestionPagoRequest items by the text of
 * Codigo.Value.
 */
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    public class GestionPagoRequestComparer : IEqualityComparer<EntInmueblesGestionPagoRequest>
    {
        public bool Equals(EntInmueblesGestionPagoRequest x, EntInmueblesGestionPagoRequest y)
        {
            // Any null argument, even both, gives false.
            if ((object)x == null || (object)y == null)
                return false;
            else
                return x.Codigo.Value.ToString().Equals(y.Codigo.Value.ToString());
        }
        public int GetHashCode(EntInmueblesGestionPagoRequest gestionpago)
        {
            // Constant hash: matching rests wholly on Equals.
            return 0;
        }
    } 
}
