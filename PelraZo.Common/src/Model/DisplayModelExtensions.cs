/*
 * Wraps any value in a DisplayModel<T>; the name-only overload makes a new GUID id per call, so
 * repeated wraps never compare equal.
 */
using System;

namespace PelraZo.Common.Model
{
    public static class DisplayModelExtensions
    {
        public static DisplayModel<T> ToDisplayModel<T> (this T value, string name)
        {
            return new DisplayModel<T> (Guid.NewGuid().ToString(), name, value);
        }

        public static DisplayModel<T> ToDisplayModel<T> (this T value, string id, string name)
        {
            return new DisplayModel<T> (id, name, value);
        }
    }
}
