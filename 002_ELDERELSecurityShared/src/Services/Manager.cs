/*
 * Service locator holding one shared instance of each identity service. Each instance is created
 * on first read and can be replaced through its setter, for example with a test double.
 * ValidateTokenService reaches the certificate service through this class, so replacing
 * CertificateService changes the signing key it uses.
 */
using ELDEREL.Security.Shared.Interfaces.Services;
using ELDEREL.Security.Shared.Services.Identity;

namespace ELDEREL.Security.Shared.Services
{
    public class Manager
    {
        private static ICertificateService _certificateService;
        public static ICertificateService CertificateService
        {
            get
            {
                // Created on first read; assigning null makes the next read build a fresh default
                // CertificateService.
                if(_certificateService == null)
                {
                    _certificateService = new CertificateService();
                }
                return _certificateService;
            }
            set
            {
                _certificateService = value;
            }
        }
        private static IUserService _userService;
        public static IUserService UserService
        {
            get
            {
                // Same lazy default as CertificateService, producing a UserService.
                if (_userService == null)
                {
                    _userService = new UserService();
                }
                return _userService;
            }
            set
            {
                _userService = value;
            }
        }
        private static IValidateTokenService _validateTokenService;
        public static IValidateTokenService ValidateTokenService
        {
            get
            {
                // Same lazy default, producing a ValidateTokenService.
                if (_validateTokenService == null)
                {
                    _validateTokenService = new ValidateTokenService();
                }
                return _validateTokenService;
            }
            set
            {
                _validateTokenService = value;
            }
        }
        /// <summary>
        /// Has no default instance and stays null until a caller assigns one.
        /// </summary>
        public static IDoubleCheckService DoubleCheckService { get; set; }
    }
}
