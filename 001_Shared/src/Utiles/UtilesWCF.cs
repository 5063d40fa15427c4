/*
 * Builds a new WCF EndpointAddress from an existing one, keeping its identity, headers and
 * metadata and extension readers. Either the host-and-port text is swapped for a given IP:port, or
 * the whole address is replaced; with replace false, the original URI is kept.
 */
using System;
using System.Net.NetworkInformation;
using System.ServiceModel;

namespace Shared.Utiles
{
    public static class UtilesWCF
    {
        public static EndpointAddress ReplaceIPServiceURI(string pip, EndpointAddress o, bool replace)
        {
            try
            {

                string newUri = o.Uri.ToString();

                if (replace)
                {
                    if (!(pip.Split(".".ToCharArray()).Length == 4 && pip.Split(":".ToCharArray()).Length >= 2))
                        throw new Exception("La ip pasada por parámetro no sigue el formato NNN.NNN.NNN.NNN:Puerto.");

                    string ip = o.Uri.ToString().Split("/".ToCharArray())[2].Split("/".ToCharArray())[0];

                    if (!(ip.Split(".".ToCharArray()).Length == 4 && ip.Split(":".ToCharArray()).Length >= 2))
                        throw new Exception("No se ha podido obtener la IP contenida en la URI del servicio o no sigue el formato esperado (el método espera una ip en la configuración de extremo y no un nombre de host).");
                    
                    newUri = o.Uri.ToString().Replace(ip, pip);
                }

                var uri = new Uri(newUri);

                return new EndpointAddress(uri, o.Identity, o.Headers, o.GetReaderAtMetadata(), o.GetReaderAtExtensions());
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public static EndpointAddress ReplaceAdressServiceURI(string newURI, EndpointAddress o)
        {
            try
            {
                var uri = new Uri(newURI);
                return new EndpointAddress(uri, o.Identity, o.Headers, o.GetReaderAtMetadata(), o.GetReaderAtExtensions());             
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



    }




}
