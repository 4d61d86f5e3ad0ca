/*
 * View model for picking one DisplayModel<T> from a list with a live text filter. The list is
 * stored once, and each change to SearchCriteria runs SearchItems, which rebuilds AvailableItems
 * from that stored list. The OK and Cancel commands pass true or false to CloseView.
 */
using PelraZo.Wpf.Extensions.Base;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace PelraZo.Common.Model
{
    public class SelectItemViewModel<T> : ViewModelBase
    {
        private string _searchCriteria;

        private List<DisplayModel<T>> _initialAvailableItems;

        private ObservableCollection<DisplayModel<T>> _availableItems;

        private DisplayModel<T> _selectedItem;

        public string SearchCriteria
        {
            get => _searchCriteria;
            set
            {
                SetProperty(ref _searchCriteria, value);
                // Filtering runs on every assignment, after SetProperty has stored the text that
                // SearchItems reads.
                this.SearchItems();
            }
        }

        public RelayCommand OkCommand { get; private set; }

        public RelayCommand CancelCommand { get; private set; }

        public ObservableCollection<DisplayModel<T>> AvailableItems
        {
            get => _availableItems;
            set => SetProperty(ref _availableItems, value);
        }

        public DisplayModel<T> SelectedItem
        {
            get => _selectedItem;
            set => SetProperty(ref _selectedItem, value);
        }

        public SelectItemViewModel (List<DisplayModel<T>> availableItems)
        {
            this.InitializeCommands();

            //Keep a copy of the original list in case the search criteria changes
            _initialAvailableItems = availableItems;

            // Each rebuild wraps _initialAvailableItems in a new collection, so filtering never
            // removes anything from that list.
            AvailableItems = new ObservableCollection<DisplayModel<T>>(_initialAvailableItems);
            // Starts with the first item selected, or null for an empty list.
            SelectedItem = AvailableItems.FirstOrDefault();
        }

        private void InitializeCommands ()
        {
            OkCommand = new RelayCommand(ExecuteOkCommand);
            CancelCommand = new RelayCommand(ExecuteCancelCommand);
        }

        private void SearchItems ()
        {
            AvailableItems = null;

            if (!string.IsNullOrWhiteSpace(SearchCriteria))
            {
                // Keeps items whose Name contains the text anywhere, ignoring case: with "ALL",
                // "Wall" and "Small" stay and "Door" goes. SelectedItem is left as it was, even if
                // it is filtered out.
                AvailableItems = new ObservableCollection<DisplayModel<T>>(
                    _initialAvailableItems.FindAll(x =>
                            x.Name.IndexOf(SearchCriteria, System.StringComparison.OrdinalIgnoreCase) >= 0)
                        .ToList()
                );
            }
            else
            {
                // Empty or whitespace-only text restores the full list.
                AvailableItems = new ObservableCollection<DisplayModel<T>>(_initialAvailableItems);
            }
        }

        private void ExecuteOkCommand (object obj)
        {
            this.CloseView(true);
        }

        private void ExecuteCancelCommand (object obj)
        {
            this.CloseView(false);
        }
    }
}
