/*
 * Holds the ordering options from a provider and the selected one, and announces each selection
 * through the event aggregator. The constructor stores all dependencies before calling Initialize.
 * Initialize loads Items, then SetSelected reads _defaultGuid and the SelectedItem setter reads
 * _eventAggregator, so the first selection is already published during construction.
 */
using System.Collections.Generic;
using System.Linq;
using PelraZo.Common.Events;
using PelraZo.Common.Ordering.Interfaces;
using PelraZo.Common.ValueProviders.Interfaces;
using Prism.Events;
using PelraZo.Wpf.Extensions.Base;

namespace PelraZo.Common.Ordering.ViewModel
{
    public class OrderByViewModel<T> : BindableBase
    {
        private IEventAggregator _eventAggregator;

        private IProvider<List<IOrderBy<List<T>>>> _orderByCollectionProvider;

        public IOrderBy<List<T>> SelectedItem
        {
            get => _selectedItem;
            set
            {
                SetProperty(ref _selectedItem, value);
                // Publishes on every assignment, even when the value is unchanged, and skips
                // publishing when no aggregator was given.
                _eventAggregator?.GetEvent<ItemChangedEvent<IOrderBy<List<T>>>>().Publish(_selectedItem);
            }
        }

        public List<IOrderBy<List<T>>> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        private string _defaultGuid;
        private IOrderBy<List<T>> _selectedItem;
        private List<IOrderBy<List<T>>> _items;

        public OrderByViewModel (string guid, IEventAggregator eventAggregator,
            IProvider<List<IOrderBy<List<T>>>> orderByCollectionProvider, string defaultGuid = "")
        {
            _defaultGuid = defaultGuid;
            _eventAggregator = eventAggregator;
            _orderByCollectionProvider = orderByCollectionProvider;
            this.Initialize(guid);
        }

        private void Initialize (string guid)
        {
            Items = _orderByCollectionProvider.Provide();
            SetSelected(guid);
        }

        public void SetSelected (string guid)
        {
            // Order of choice: the requested identifier, then the default if it is non-blank and
            // present, then the first item. With an unknown guid and an empty default the first
            // option is chosen, and an empty Items gives null.
            if (Items.Any(x => x.Guid == guid))
            {
                SelectedItem = Items.Find(x => x.Guid == guid);
            }
            else if (!string.IsNullOrWhiteSpace(_defaultGuid) && Items.Any(x => x.Guid == _defaultGuid))
            {
                SelectedItem = Items.Find(x => x.Guid == _defaultGuid);
            }
            else
            {
                SelectedItem = Items.FirstOrDefault();
            }
        }
    }
}
