/*
 * Holds names of net.tcp binding configurations, one streamed and two buffered and secured by user
 * name or certificate. The names are kept as strings for matching.
 */
namespace Shared.Tipos.Servicios
{
  public class ServiceBindingsConfigurations: TipoBaseString<ServiceBindingsConfigurations>
  {
    public const string TcpStreamed = "NetTcpBinding_Streamed";
    public const string TcpBufferedUserName = "NetTcpBinding_BufferedSecuredUserName";
    public const string TcpBufferedCertiticate = "NetTcpBinding_BufferedSecuredCertificate";
  }
}
