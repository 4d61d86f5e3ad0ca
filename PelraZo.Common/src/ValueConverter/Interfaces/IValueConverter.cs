/*
 * Converts a TIn to a TOut; appendUnitSymbol is true when the caller omits it.
 */
namespace PelraZo.Common.ValueConverter.Interfaces
{
    public interface IValueConverter<TOut, TIn>
    {
        TOut Convert(TIn val, bool appendUnitSymbol = true);
    }
}
