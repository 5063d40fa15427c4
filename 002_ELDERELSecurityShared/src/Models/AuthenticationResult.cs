/*
 * Carries the outcome of an authentication check: a status from the enum, an error flag and
 * exception text.
 */
using System;
using ELDEREL.Security.Shared.Logging;

namespace ELDEREL.Security.Shared.Models
{
    public class AuthenticationResult
    {
        public enum AuthenticationResultType
        {
            SIN_AUTENTICAR,
            SIN_PERMISOS,
            TOKEN_INVALIDO,
            AUTENTICADO,
            FALTA_DOBLE_AUTENTICACION
        }

        public AuthenticationResult.AuthenticationResultType Result { get; set; }
        public Boolean IsError { get; set; }
        public string Exception { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public AuthenticationResult()
        {
            // Starts as SIN_AUTENTICAR so a result that is never filled in reads as not
            // authenticated.
            Result = AuthenticationResultType.SIN_AUTENTICAR;
        }
    }
}
