
namespace Shared.Utiles.InformesJuridicos
{
    public partial class IJCerdanyola2 : UtilesProcesarNotas
    {
    }
}
