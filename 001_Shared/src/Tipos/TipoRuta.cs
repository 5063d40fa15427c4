/*
 * Holds relative folder paths for banking files. Each format (AEB19, AEB34, AEB341, SCT, SDD) has
 * a FIRMA folder for pending signature and an ENVIO folder for pending sending. The ESTADOS
 * folders hold files that were sent, rejected or had their signature rejected.
 */
namespace Shared.Tipos
{
  public class TipoRuta
  {
    public const string Todo = "Todo";
    /// <summary>
    /// Each path starts with a backslash, so Path.Combine on Windows treats it as rooted and drops
    /// the base folder, whereas string concatenation keeps the base.
    /// </summary>
    public const string EnvioRealizado = @"\ESTADOS\ENVIOREALIZADO";
    public const string EnvioRechazado = @"\ESTADOS\ENVIORECHAZADO";
    public const string FirmaRechazado = @"\ESTADOS\FIRMARECHAZADA";
    public const string PendienteFirmaAE19 = @"\AEB19\FIRMA";
    public const string PenfienteFirmaAE34 = @"\AEB34\FIRMA";
    public const string PendienteFirmaAE341 = @"\AEB341\FIRMA";
    public const string PendienteFirmaSCT = @"\SCT\FIRMA";
    public const string PendienteFirmaSDD = @"\SDD\FIRMA";
    public const string PendienteEnvioAE19 = @"\AEB19\ENVIO";
    public const string PenfienteEnvioAE34 = @"\AEB34\ENVIO";
    public const string PendienteEnvioAE341 = @"\AEB341\ENVIO";
    public const string PendienteEnvioSCT = @"\SCT\ENVIO";
    public const string PendienteEnvioSDD = @"\SDD\ENVIO"; 
  }
}
