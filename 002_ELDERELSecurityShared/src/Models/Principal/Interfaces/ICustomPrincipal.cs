/*
 * Internal principal contract that adds a numeric id and first and last names to IPrincipal.
 */
using System.Security.Principal;

namespace ELDEREL.Security.Shared.Models.Principal.Interfaces
{
    interface ICustomPrincipal : IPrincipal
    {
        #region Base

        int Id { get; set; }

        string FirstName { get; set; }

        string LastName { get; set; }

        #endregion Base
    }
}
