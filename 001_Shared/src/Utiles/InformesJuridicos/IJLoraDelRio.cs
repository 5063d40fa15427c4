namespace Shared.Utiles.InformesJuridicos
{
    // No parser of its own: runs the generic extraction of UtilesProcesarNotas.Procesar.
    public class IJLoraDelRio : UtilesProcesarNotas
    {
    }
}
