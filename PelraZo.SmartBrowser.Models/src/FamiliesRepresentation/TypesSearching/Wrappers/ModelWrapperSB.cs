using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.Wrappers
{
    /// <summary>
    /// Base for wrappers that write through to a model by reflection, remember original values for
    /// undo, and validate after each change.
    /// </summary>
    public abstract class ModelWrapperSB<ModelT> : DataErrorBase, IValidatableObject where ModelT : class
    {
        #region Privete fields

        /// <summary>
        /// Properties are looked up on ModelT by the wrapper property's name, so both must use the
        /// same name.
        /// </summary>
        private Type _modelType;
        private IDictionary<string, object> _originalValues;

        #endregion

        #region Initialize

        public ModelWrapperSB(ModelT model)
        {
            // Every accessor dereferences Model, so a null model is rejected at once.
            if (model == null)
            {
                throw new ArgumentNullException(nameof(model));
            }
            Model = model;
            Initiliaze();

        }

        /// <summary>
        /// wrapper initialization
        /// </summary>
        private void Initiliaze()
        {
            _modelType = typeof(ModelT);
            _originalValues = new Dictionary<string, object>();
        }

        #endregion

        #region Public members

        /// <summary>
        /// wrapped model
        /// </summary>
        public ModelT Model { get; private set; }

        /// <summary>
        /// returns true, if model is changed
        /// </summary>
        public bool HasChanges
        {
            // Only properties whose value still differs from the original are kept, so setting a
            // value back to its start clears the flag.
            get { return _originalValues.Count > 0; }
        }

        /// <summary>
        /// Apply all changes to the model
        /// </summary>
        public void AcceptChanges()
        {
            // Forgets the originals; the model already holds the new values, so nothing else is
            // written.
            _originalValues.Clear();
        }

        /// <summary>
        /// Reject all changes, that have been made to model
        /// </summary>
        public void RejectChanges()
        {
            // Copies first because each SetValue changes _originalValues while the loop runs.
            foreach (var originalValue in _originalValues.ToList())
            {
                SetValue(originalValue.Value, originalValue.Key);
            }
            // Clears any entry left behind by a setter that did not undo cleanly.
            AcceptChanges();
        }

        /// <summary>
        /// Validation
        /// </summary>
        /// <param name="validationContext"></param>
        /// <returns></returns>
        public virtual IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            yield break;
        }

        #endregion

        #region Protected members

        /// <summary>
        /// sets value of some propety
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <param name="propertyName"></param>
        protected void SetValue<T>(T value, [CallerMemberName]string propertyName = "")
        {
            // The name comes from CallerMemberName; a wrapper property with no matching model
            // property makes property null and throws here.
            var property = _modelType.GetProperty(propertyName);
            T currentValue = (T)property.GetValue(Model);
            // Equal values skip notification, change tracking and validation.
            if (!Equals(currentValue, value))
            {
                property.SetValue(Model, value);
                OnPropertyChanged(propertyName);
                // Runs after the model is written, using the value read before it.
                UpdateChanges(propertyName, currentValue, value);
                // Validates the whole object, so errors on other properties are refreshed as well.
                Validate();
            }
        }

        /// <summary>
        /// gets value of some property
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        protected T GetValue<T>([CallerMemberName]string propertyName = "")
        {
            return (T)_modelType.GetProperty(propertyName).GetValue(Model);
        }


        /// <summary>
        /// updates changes, that were applied to the model
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <param name="currentValue"></param>
        /// <param name="newValue"></param>
        private void UpdateChanges<T>(string propertyName, T currentValue, T newValue)
        {
            // For example, Name "A" set to "B" stores "A"; a later "B" to "A" matches the stored
            // original and removes it.
            if (_originalValues.ContainsKey(propertyName))
            {
                if (Equals(_originalValues[propertyName], newValue))
                {
                    _originalValues.Remove(propertyName);
                }
            }
            else
            {
                // Stored only on the first change, so later edits keep the true original.
                _originalValues.Add(propertyName, currentValue);
            }
        }
        
        /// <summary>
        /// returns, does property changed
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        protected bool GetIsChanged(string propertyName)
        {
            return _originalValues.ContainsKey(propertyName);
        }


        /// <summary>
        /// execute model validation
        /// </summary>
        protected void Validate()
        {
            // Old errors are cleared and raised before the new ones are added, so every stored
            // error is replaced.
            ClearErrors();
            var results = new List<ValidationResult>();
            var context = new ValidationContext(this);
            // With true, all attribute rules run, then IValidatableObject.Validate is called if
            // they pass.
            Validator.TryValidateObject(this, context, results, true);
            if (results.Count > 0)
            {
                // Results with no member names give no entry and so never set HasErrors.
                var propertyNames = results.SelectMany(e => e.MemberNames.Select(n => n)).Distinct().ToList();
                foreach(var propertyName in propertyNames)
                {
                    // Add cannot clash because ClearErrors emptied the dictionary and the names
                    // are distinct.
                    _errors.Add(propertyName, results.Where(e => e.MemberNames.Contains(propertyName)).Select(e => e.ErrorMessage).Distinct().ToList());
                    OnErrorsChanged(propertyName);
                }
            }
        }


        #endregion
    }
}
