/*
 * Contract for a second verification step on a principal: checking whether it is done, sending a
 * check with an optional force flag, and verifying a submitted value.
 */
using ELDEREL.Security.Shared.Models.Principal;

namespace ELDEREL.Security.Shared.Interfaces.Services
{
    public interface IDoubleCheckService
    {
        bool IsDoubleCheckAuthenticated(CustomPrincipal principal);

        bool SendDoubleCheck(CustomPrincipal principal, bool forze_mode);

        bool CheckDoubleCheck(CustomPrincipal principal, string double_check_value);
    }
}
