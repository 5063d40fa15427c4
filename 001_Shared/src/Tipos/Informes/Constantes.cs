/*
 * Integer group codes for reports; both constants equal 1.
 */
using System;

namespace Shared.Tipos.Informes
{
    public class Constantes
    {        
        public const Int32 COD_GRUPO_ELDEREL = 1;       
        public const Int32 COD_DIAGONAL_GEST = 1;
    }
}
