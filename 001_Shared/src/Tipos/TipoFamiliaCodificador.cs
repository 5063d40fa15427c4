/*
 * Holds unpadded numeric-string ids of coder families, such as 2 or 78, unlike the four-digit
 * codes. Several member names match code-list classes in Codificadores, such as TipoFichero and
 * TipoTraspasosBancarios. These are static fields, not constants, so they cannot be switch labels
 * and any code may reassign them.
 */
namespace Shared.Tipos
{
  public class TipoFamiliaCodificador : TipoBaseString<TipoFamiliaCodificador>
  {
    public static string TipoFichero = "78";
    public static string TipoDocumentoFichero = "93";
    public static string TipoCobro = "3";
    public static string TipoPago = "2";
    public static string TipoTraspasosBancarios = "98";
    public static string TipoTraspasosEntreCuentas = "48";
    public static string TipoSubTraspasosEntreCuentas = "55";
    public static string TipoConceptosLineasXRT = "103";
    public static string TipoInforme = "81";
    public static string TipoPersona = "79";
    public static string TipoLugarFirma = "8";
    public static string TipoEstadoPropuestaNorvalia = "47";
    public static string TipoSegmento = "95";
    public static string TipoDespesaProceso = "11";
    public static string TipoFinalidadHipotecaA9 = "112";
    public static string TipoAplicacionEscalado = "100";
    public static string TipoVencimiento = "101";
    public static string TipoFormaPago = "44";
    public static string TipoPartesNotaria = "45";
    public static string TipoSolicitante = "90";
    public static string TipoCargo = "7";
    /// <summary>
    /// This field and ObservacionesExpediente below both hold 91. They are separate fields, so
    /// reassigning one leaves the other unchanged.
    /// </summary>
    public static string TipoObservacionesExpediente = "91";
    public static string ConceptosGestion = "5";
    public static string TipoRappel = "39";
    public static string TipoPresupuesto = "9";   
  
    public static string ObservacionesExpediente = "91"; 

  }
}
