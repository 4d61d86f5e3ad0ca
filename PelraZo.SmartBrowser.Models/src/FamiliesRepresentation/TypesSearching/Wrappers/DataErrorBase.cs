/*
 * Keeps per-property validation messages for WPF binding through INotifyDataErrorInfo. Derived
 * classes fill _errors and call OnErrorsChanged for each property. ClearErrors removes every entry
 * and raises ErrorsChanged once per removed property, so bound views drop stale messages.
 */
using PelraZo.CollectionExtensions;
using PelraZo.Wpf.Extensions.Base;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.Wrappers
{
    /// <summary>
    /// base class, that implements <see cref="INotifyDataErrorInfo"/>
    /// </summary>
    public class DataErrorBase : BindableBase, INotifyDataErrorInfo
    {
        #region Protected members

        /// <summary>
        /// properties with errors in model
        /// </summary>
        protected Dictionary<string, IEnumerable<string>> _errors;

        #endregion

        #region Initialize

        /// <summary>
        /// Initialize
        /// </summary>
        public DataErrorBase()
        {
            _errors = new();
        }

        #endregion

        #region INotifyDataErrorInfo

        public bool HasErrors
        {
            // True as soon as any key exists, even if its message list is empty.
            get { return _errors.Count > 0; }
        }

        public void ClearErrors()
        {
            // The keys are copied to an array first, because removing from a Dictionary while
            // enumerating its own keys throws InvalidOperationException.
            _errors.Keys.ToArray().ForEachExt(p =>
            {
                _errors.Remove(p);
                OnErrorsChanged(p);
            });
            
        }

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public IEnumerable GetErrors(string propertyName)
        {
            // A null or empty name, which the interface uses for object-level errors, returns an
            // empty sequence rather than null. So does a name that has no entry.
            if (string.IsNullOrEmpty(propertyName) || !_errors.ContainsKey(propertyName))
            {
                return Enumerable.Empty<string>();
            }

            return _errors[propertyName];
        }

        /// <summary>
        /// Invokes <see cref="ErrorsChanged"/>
        /// </summary>
        /// <param name="propertyName"></param>
        public void OnErrorsChanged(string propertyName)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }
        #endregion
    }
}
