/*
 * Day kinds valued 0 to 5 by declaration order; Festivo is last.
 */
namespace Shared.Tipos.Personal.Vacaciones
{
    public enum TipoDia
    {
        FestivoNacional,
        FestivoLocal,
        FestivoAutonomico,
        Intensiva,
        Convenio,
        Festivo
    }
}
