/*
 * SMS delivery states grouped by range: 0 to 3, 100 to 101, and 1000 to 1003.
 */
namespace Shared.Tipos.Soa
{
    public enum TipoEstadoEnvioSMS
    {
        NOTSENT = 0,
        ACKED = 1,
        BUFFRED = 2,
        UNK = 3,
        DELIVRD = 100,
        ACKD = 101,
        FAILED = 1000,
        REJECTD = 1001,
        DELETD = 1002,
        UNDELV = 1003
    }
}
