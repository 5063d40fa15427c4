/*
 * Contract for getting the X.509 certificate used for identity.
 */
using System.Security.Cryptography.X509Certificates;

namespace ELDEREL.Security.Shared.Interfaces.Services
{
    public interface ICertificateService
    {
        X509Certificate2 GetIdentityCertificate();
    }
}
