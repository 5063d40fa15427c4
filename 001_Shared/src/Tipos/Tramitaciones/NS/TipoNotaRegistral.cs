/*
 * Registry note kinds numbered 1 to 6, then 9 to 11; no member has 0, 7 or 8.
 */
namespace Shared.Tipos.Tramitaciones.NS
{
    public enum TipoNotaRegistral
    {
        PostfirmaCancelacionesTerceros = 1,
        PostfirmaLiquidaciones = 2,
        Titulizacion = 3,
        GestionCancelaciones = 4,
        InformeJuridico = 5,
        VerificaciónRegistral = 6,
        Subsanaciones = 9,
        NotasInforegistro = 10,
        GestionCancelacionesUrgente = 11
    }
}
