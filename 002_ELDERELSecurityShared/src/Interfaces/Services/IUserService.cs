/*
 * Contract for fetching the identity user's information.
 */
using ELDEREL.Security.Shared.Models.Identity;

namespace ELDEREL.Security.Shared.Interfaces.Services
{
    public interface IUserService
    {
        User GetIdentityUserInfo();
    }
}
