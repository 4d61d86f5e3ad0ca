/*
 * Holds one node of a filter hierarchy: each node wraps a filter, links to its parent and keeps a
 * list of child nodes. GetFromRoot follows the parent links to list the filters from the root down
 * to this node.
 */
using System.Collections.Generic;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Repositories;
using PelraZo.Wpf.Extensions.Base;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering
{
    public class FilterTree<T> : BindableBase
    {
        private bool _isExpanded;
        private bool _isSelected;

        public ITreeFilter<T> Filter { get; private set; }

        public FilterTree<T> Parent { get; private set; }

        public List<FilterTree<T>> InnerFilters { get; private set; }

        public bool IsExpanded
        {
            get => _isExpanded;
            set => SetProperty(ref _isExpanded, value, "IsExpanded");
        }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value, "IsSelected");
        }

        public FilterTree(ITreeFilter<T> filter, FilterTree<T> parent)
        {
            Filter = filter;
            Parent = parent;
            InnerFilters = new List<FilterTree<T>>();
            // Every child node starts expanded, and a root starts expanded only when its filter
            // has the repository's empty-filter GUID. The constructor does not add this node to
            // the parent's InnerFilters.
            IsExpanded = Parent != null || filter.GUID == FilterFactoryDisplayModelRepository.EmptyFilterGuid;
        }

        /// <summary>
        /// Being an iterator, it builds the path only when enumeration starts and reads it
        /// backwards: for root R, child C and grandchild G, calling it on G yields R, C, G.
        /// </summary>
        public IEnumerable<ITreeFilter<T>> GetFromRoot()
        {
            var inversePath = GetPathToRoot();
            for (int i = 0; i < inversePath.Count; i++)
            {
                yield return inversePath[inversePath.Count - 1 - i];
            }
        }

        private IList<ITreeFilter<T>> GetPathToRoot()
        {
            var path = new List<ITreeFilter<T>> { Filter };
            for (var node = Parent; node != null; node = node.Parent)
            {
                path.Add(node.Filter);
            }
            return path;
        }
    }
}
