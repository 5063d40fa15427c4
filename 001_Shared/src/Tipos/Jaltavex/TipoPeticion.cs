/*
 * Holds two-digit request-type codes as compile-time constants, usable as switch labels. Entries
 * are sorted by name, not by code, and the codes run from 01 to 18 with no entry for 02.
 */
namespace Shared.Tipos.Jaltavex
{
  public class TipoPeticion : TipoBaseString<TipoPeticion>
  {
    public const string AsistenciaFirma = "06";
    public const string ConsolidacionAsiento = "01";
    public const string ControlCalidad = "03";
    public const string DesgloseGastos = "04";
    public const string DocumentosIniciales = "05";
    public const string InformeTecnicoJuridico = "08";
    public const string InscripcionRegistral = "09";
    public const string MediosPago = "10";
    public const string OfertaVinculante = "12";
    public const string ProvisionFondos = "13";
    public const string RemisionParteNotaria = "14";
    public const string SolicitudFormalizacion = "07";
    public const string SolicitudPostFirma = "17";
    public const string Tasacion = "15";
    public const string Tributos = "11";
    /// <summary>
    /// This code, 18, is separate from the general Tributos code, 11, so a check for tribute
    /// requests may need to test both.
    /// </summary>
    public const string TributosCataluna = "18";
    public const string VerificacionRegistral = "16";
  }
}
