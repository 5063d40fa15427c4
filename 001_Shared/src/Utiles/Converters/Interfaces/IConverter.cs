/*
 * Object-to-object conversion in both directions, untyped on input and on output.
 */
namespace Shared.Utiles.Converters.Interfaces
{
    public interface IConverter
    {
        object Convert(object value);
        object ConvertBack(object value);
    }
}
