/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace Shared.Utiles
{
    public class UtilesSyncfusion
    {
        public UtilesSyncfusion()
        {
        }
    }
}
