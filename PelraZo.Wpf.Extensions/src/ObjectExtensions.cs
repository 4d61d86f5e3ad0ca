/*
 * Casts with as: null when the object is null or is not a T.
 */
namespace PelraZo.Wpf.Extensions;

public static class ObjectExtensions
{
    public static T As<T>(this object obj) where T : class
    {
        return obj as T;
    }
}
