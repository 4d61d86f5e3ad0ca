using Autodesk.Revit.DB;
using PelraZo.Wpf.Extensions.Base;
using System;
using System.Collections.Generic;

namespace PelraZo.BimTreeCore.UI.QuickHide.Models
{
    /// <summary>
    /// A tree node (a category or one element) with the ids of its elements. Ticked means shown;
    /// changing the tick also ticks the children and raises CheckedChanged once, for this node.
    /// </summary>
    public class QuickHideNode : BindableBase
    {
        private bool _isChecked;

        public string Name { get; }
        public List<ElementId> ElementIds { get; }
        public List<QuickHideNode> Children { get; } = new List<QuickHideNode>();

        public event Action<QuickHideNode> CheckedChanged;

        public QuickHideNode(string name, List<ElementId> elementIds, bool isChecked)
        {
            Name = name;
            ElementIds = elementIds;
            _isChecked = isChecked;
        }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                if (!SetProperty(ref _isChecked, value))
                {
                    return;
                }

                foreach (var child in Children)
                {
                    child.SetProperty(ref child._isChecked, value, nameof(IsChecked));
                }

                CheckedChanged?.Invoke(this);
            }
        }
    }
}
