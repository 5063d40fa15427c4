/*
 * Finds the identity server's certificate in the local machine's personal store, matching the
 * serial number held in the PublicSerialIdentity setting.
 */
using ELDEREL.Security.Shared.Interfaces.Services;
using System;
using System.Security.Cryptography.X509Certificates;

namespace ELDEREL.Security.Shared.Services.Identity
{
    public class CertificateService : ICertificateService
    {
        public X509Certificate2 GetIdentityCertificate()
        {
            string serialNumber = Configuracion.GetItemValue("PublicSerialIdentity");

            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);
            // validOnly true returns only certificates that pass chain validation, so an expired
            // or untrusted match is left out.
            X509Certificate2Collection certificates = store.Certificates.Find(X509FindType.FindBySerialNumber, serialNumber, true);

            store.Close();

            // With no match, including when the setting is unset, the exception message names the
            // serial searched; with several matches the first is returned.
            if (certificates.Count == 0)
            {
                throw new Exception("El servidor no tiene conexión a los servicios debido a que ha imposible encontrar el certificado necesario instalado en la máquina (" + serialNumber + ")");
            }
            return certificates[0];
        }
    }
}
