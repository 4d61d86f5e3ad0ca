/*
 * Declares generic contracts that read a value from one item or from a pair of items, and write a
 * value to one item.
 */
namespace PelraZo.Common.ValueProviders.Interfaces;

public interface IValueProvider<T, TValue>
{
    TValue Provide(T item);
}

public interface IValueSetter<T, TValue>
{
    bool SetValue(T item, TValue value);
}

public interface IValueProvider<T, Y, TValue>
{
    TValue Provide(T tItem, Y yItem);
}
