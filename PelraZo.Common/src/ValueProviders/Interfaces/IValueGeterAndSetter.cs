namespace PelraZo.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Reads and writes a value of an item through the source (e.g. a parameter) that
    /// ParameterProvider finds on it.
    /// </summary>
    public interface IValueGeterAndSetter<T, TSource, TValue> : IValueProvider<T, TValue>, IValueSetter<T, TValue>
    {
        IValueProvider<T, TSource> ParameterProvider { get; set; }
    }
}
