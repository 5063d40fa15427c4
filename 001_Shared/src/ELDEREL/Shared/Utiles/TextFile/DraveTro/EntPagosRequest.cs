/*
 * Declares an empty internal class that has no members or behaviour.
 */
namespace ELDEREL.Shared.Utiles.TextFile.DraveTro
{
    class EntPagosRequest
    {
    }
}
