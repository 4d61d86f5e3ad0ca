using System;

namespace PelraZo.CollectionExtensions
{
    /// <summary>
    /// A value that may be absent; Some with a null value is the same as None.
    /// </summary>
    public class Maybe<T>
    {
        private readonly T _value;
        private readonly bool _hasValue;

        private Maybe(T value, bool hasValue)
        {
            _value = value;
            _hasValue = hasValue;
        }

        public static Maybe<T> Some(T value)
        {
            return new Maybe<T>(value, value != null);
        }

        public static Maybe<T> None()
        {
            return new Maybe<T>(default, false);
        }

        /// <summary>
        /// Runs the action only when a value is present.
        /// </summary>
        public void Do(Action<T> action)
        {
            if (_hasValue)
            {
                action(_value);
            }
        }
    }
}
