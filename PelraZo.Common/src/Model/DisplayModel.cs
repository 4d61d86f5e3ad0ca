/*
 * Wraps an id and a display name as a bindable item that raises change notifications, and a
 * generic subclass adds a value, a selection flag, a change flag and an index. Equality and
 * hashing in both classes use only id and name, so two items with different values but the same id
 * and name compare equal. GetNone builds the placeholder item, and Create or the constructors
 * build the generic form.
 */
using PelraZo.Wpf.Extensions.Base;
using System;
using System.Collections.Generic;

namespace PelraZo.Common.Model
{
    public class DisplayModel : BindableBase
    {
        private string _id;
        private string _name;

        public DisplayModel () : this(Guid.Empty.ToString(), string.Empty)
        {
        }

        public DisplayModel (string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id
        {
            get => _id;
            set
            {
                // A null id is ignored and raises no notification, so Id keeps its previous value;
                // on a new object that value is null.
                if (value != null)
                {
                    _id = value;
                    OnPropertyChanged();
                }
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                OnPropertyChanged();
            }
        }

        public static DisplayModel<TValue> Create<TValue> (string id, string name, TValue value)
        {
            return new DisplayModel<TValue>(id, name, value);
        }

        #region EqualityComparer

        protected bool Equals (DisplayModel other)
        {
            // Static string.Equals compares ordinally and case-sensitively, and two null fields
            // count as equal.
            return string.Equals(_id, other._id) && string.Equals(_name, other._name);
        }

        public override bool Equals (object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Exact runtime types must match, so a DisplayModel never equals a DisplayModel<T>
            // with the same id and name.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return Equals((DisplayModel) obj);
        }

        public override int GetHashCode ()
        {
            unchecked
            {
                // Multiplies the id hash by 397 and XORs in the name hash inside unchecked, so
                // overflow wraps instead of throwing; a null field adds 0, so both null gives 0.
                return ((_id != null
                    ? _id.GetHashCode()
                    : 0) * 397) ^ (_name != null
                    ? _name.GetHashCode()
                    : 0);
            }
        }

        public override string ToString ()
        {
            return Name;
        }

        #endregion EqualityComparer

        public static DisplayModel GetNone ()
        {
            // The placeholder always has the id "-1" and the text found under the key labelNone.
            return new DisplayModel("-1", Ac.Mui.Localization.GetString("labelNone"));
        }
    }

    public class DisplayModel<T> : DisplayModel, IEquatable<DisplayModel<T>>
    {
        private bool _isSelected;
        private bool _valueChanged;

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public bool ValueChanged
        {
            get => _valueChanged;
            set => SetProperty(ref _valueChanged, value);
        }

        public int Index { get; set; }

        public T Value { get; set; }

        public DisplayModel () : this(Guid.Empty.ToString(), string.Empty, default)
        {
        }

        public DisplayModel (string id, string name, T value) : base(id, name)
        {
            Value = value;
        }

        #region EqualityComparer

        /// <summary>
        /// The as cast gives null for any other type, including the base DisplayModel, and the
        /// typed Equals then returns false.
        /// </summary>
        public override bool Equals (object obj)
        {
            return this.Equals(obj as DisplayModel<T>);
        }

        /// <summary>
        /// Compares by the id and name; a null other gives false.
        /// </summary>
        public bool Equals (DisplayModel<T> other)
        {
            return other != null && base.Equals(other);
        }

        /// <summary>
        /// Matches Equals: Value, IsSelected, ValueChanged and Index take no part.
        /// </summary>
        public override int GetHashCode ()
        {
            return base.GetHashCode();
        }

        #endregion EqualityComparer
    }
}
