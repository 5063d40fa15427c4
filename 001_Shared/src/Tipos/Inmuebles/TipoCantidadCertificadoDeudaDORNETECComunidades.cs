/*
 * Periods for community debt certificates, monthly through yearly, numbered 0 to 3.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoCantidadCertificadoDeudaDORNETECComunidades { Mensual, Trimestral, Semestral, Anual }
}
