using System.Security.Cryptography.X509Certificates;

namespace Generic.Utiles
{
    public static class UtilesCertificado
    {
        /// <summary>
        /// Certificates of the store that match the value; with validOnly only those whose chain is
        /// valid on this machine. The store is opened with the given flags and closed again.
        /// </summary>
        public static X509Certificate2Collection findCert(StoreName storeName, StoreLocation storeLocation, OpenFlags openFlags, X509FindType findType, object findValue, bool validOnly)
        {
            X509Store store = new X509Store(storeName, storeLocation);
            store.Open(openFlags);
            try
            {
                return store.Certificates.Find(findType, findValue, validOnly);
            }
            finally
            {
                store.Close();
            }
        }
    }
}
