/*
 * Backs one filter row in a WPF view: the user picks a filter from AvailableFilters,
 * AvailableCriterias follows CurrentFilter, and CurrentCriteria falls back to the first available
 * criteria when its stored one is absent. For the criteria matched in
 * CheckIfSearchCriteriasAreAvailable, the search term is disabled and cleared. Setting
 * CurrentFilter or CurrentCriteria re-runs that check. Validation runs through the IDataErrorInfo
 * indexer, which asks the current filter's CriteriaValueChecker about CurrentSearchTerm.
 */
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Wpf.Extensions.Base;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using PelraZo.Common.Filtering.Implementations.CriteriaComparers;
using BooleanComparers = PelraZo.Common.Filtering.Implementations.CriteriaComparers.BooleanComparers;


namespace PelraZo.Common.Filtering.Model
{
    /// <summary>
    /// Extended presentation model
    /// </summary>
    /// <typeparam name="TElement"></typeparam>
    /// <typeparam name="TParameter"></typeparam>
    public class FilterVmModelExtended<TElement, TParameter, TValue> : ViewModelBaseWithUIValidation, IDataErrorInfo
    {
        /// <summary>
        /// Control property
        /// </summary>
        public bool Lodaded { get; set; }


        /// <summary>
        /// List returned filters
        /// </summary>
        private List<IFilterBy<TElement, TParameter, TValue>> _availableFilters = new List<IFilterBy<TElement, TParameter, TValue>>();
        /// <summary>
        /// List of supported filters
        /// </summary>
        public List<IFilterBy<TElement, TParameter, TValue>> AvailableFilters
        {
            get => _availableFilters;
            set => SetProperty(ref _availableFilters, value, "AvailableFilters");
        }
        /// <summary>
        /// Criterias of the filter currently chosen by user
        /// </summary>

        public List<ICriteriaComparer<TElement, TParameter, TValue>> AvailableCriterias
        {
            get
            {
                if (CurrentFilter != null)
                {
                    // Returns whatever the filter exposes. With no filter, the line below gives a
                    // fresh empty list, so CurrentCriteria then resolves to null.
                    return CurrentFilter.Criterias;
                }

                return new List<ICriteriaComparer<TElement, TParameter, TValue>>();
            }
        }


        private IFilterBy<TElement, TParameter, TValue> _currentFilter;
        public virtual IFilterBy<TElement, TParameter, TValue> CurrentFilter
        {
            get => _currentFilter;
            set
            {
                SetProperty(ref _currentFilter, value, "CurrentFilter");
                // Runs after the filter is stored, because it resolves CurrentCriteria against the
                // new filter's criteria.
                CheckIfSearchCriteriasAreAvailable();
                // Both are derived from CurrentFilter, so their bindings are told to re-read.
                OnPropertyChanged("AvailableCriterias");
                OnPropertyChanged("CurrentCriteria");
                // Until Lodaded is set, switching filters keeps the current search term; after
                // that, each switch clears it.
                if (Lodaded)
                {
                    CurrentSearchTerm = "";
                    OnPropertyChanged("CurrentSearchTerm");
                }
            }
        }
        /// <summary>
        /// Criteria currently chosen by user
        /// </summary>
        private ICriteriaComparer<TElement, TParameter, TValue> _currentCriteria;
        public virtual ICriteriaComparer<TElement, TParameter, TValue> CurrentCriteria
        {
            get
            {
                // Matching is by Guid. If the stored criteria's Guid is not in the current list,
                // the first available one is returned, or null for an empty list. The field keeps
                // its value, so switching back to a filter holding that Guid restores it.
                if (_currentCriteria == null || AvailableCriterias.All(x => x.Guid != _currentCriteria.Guid))
                {
                    return AvailableCriterias.FirstOrDefault();
                }
                return _currentCriteria;
            }
            set
            {
                SetProperty(ref _currentCriteria, value, "CurrentCriteria");
                // Runs after the field is stored because the check reads the resolved getter value.
                CheckIfSearchCriteriasAreAvailable();
                // Raised so bindings re-read the term and, through the indexer, its validation
                // error.
                OnPropertyChanged("CurrentSearchTerm");
            }
        }

        /// <summary>
        /// Search value
        /// </summary>
        private string _currentSearchTerm;
        public virtual string CurrentSearchTerm
        {
            get => _currentSearchTerm;
            set => SetProperty(ref _currentSearchTerm, value, "CurrentSearchTerm");
        }

        private FilterBooleanOperation _currentBooleanOperation;
        /// <summary>
        /// Operation  user choose
        /// </summary>
        public virtual FilterBooleanOperation CurrentBooleanOperation
        {
            get => _currentBooleanOperation;
            set => SetProperty(ref _currentBooleanOperation, value, "CurrentBooleanOperation");
        }

        private Visibility _booleanOperationVisibility;
        /// <summary>
        /// Boolean operation visibility
        /// </summary>
        public Visibility BooleanOperationVisibility
        {
            get => _booleanOperationVisibility;
            set => SetProperty(ref _booleanOperationVisibility, value, "BooleanOperationVisibility");
        }


        /// <summary>
        /// Starts true, so the term is editable until a criteria check disables it.
        /// </summary>
        private bool _searchTermAvailable = true;
        /// <summary>
        /// Flag to check if search term is available
        /// </summary>
        public bool SearchTermAvailable
        {
            get => _searchTermAvailable;
            set
            {
                SetProperty(ref _searchTermAvailable, value, "SearchTermAvailable");
                // Makes bound views query the indexer again, so CollectErrors sees the new
                // availability.
                OnPropertyChanged("CurrentSearchTerm");
            }
        }

        /// <summary>
        /// Only per-property errors are reported, and they go through the indexer.
        /// </summary>
        public string Error => string.Empty;


       
        /// <summary>
        /// Indexer validation
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public string this[string columnName]
        {
            get
            {
                // Only this column triggers fresh validation; other columns return whatever was
                // recorded earlier.
                if (columnName == "CurrentSearchTerm")
                {
                    CollectErrors();
                }
                // A missing key means no error, which is reported as an empty string.
                if (!_uiErrors.ContainsKey(columnName))
                {
                    return string.Empty;
                }
                return _uiErrors[columnName];
            }
        }

        public void CheckIfSearchCriteriasAreAvailable()
        {
            // Read once, since the getter recomputes the fallback on each access.
            var currentCriteria = CurrentCriteria;
            // A null criteria, or one whose Guid equals any of the listed comparer constants,
            // disables the term input.
            if (currentCriteria == null || currentCriteria?.Guid == CriteriaComparersConstants.EmptyCriteriaComparerGuid ||
                currentCriteria?.Guid == ParameterNotNullCriteriaComparer<TElement, TParameter>.ValueNotNullCriteriaComparerGUID ||
                currentCriteria?.Guid == ParameterNullCriteriaComparer<TElement, TParameter>.ValueNullCriteriaComparerGUID ||
                currentCriteria?.Guid == BooleanComparers.BooleanYes<TElement, TParameter>.BooleanYesGuid ||
                currentCriteria?.Guid == BooleanComparers.BooleanNo<TElement, TParameter>.BooleanNoGuid ||
                currentCriteria?.Guid == BooleanComparers.BooleanNotYes<TElement, TParameter>.BooleanNotYesGuid ||
                currentCriteria?.Guid == BooleanComparers.BooleanNotNo<TElement, TParameter>.BooleanNotNoGuid)
            {
                SearchTermAvailable = false;
                // Writing the field directly raises no notification of its own; the
                // CurrentCriteria setter raises CurrentSearchTerm after this method returns.
                _currentSearchTerm = "";
            }
            else
            {
                SearchTermAvailable = true;
            }
        }

        /// <summary>
        /// Collector of validation errors
        /// </summary>
        private void CollectErrors()
        {
            // Clears the previous message first, so a corrected value loses its stale error.
            RemoveUIValidationError("CurrentSearchTerm");
            if (SearchTermAvailable)
            {
                var error = "";
                // Precondition: CurrentFilter must be set whenever SearchTermAvailable is true,
                // because its CriteriaValueChecker is read without a null check.
                if (!_currentFilter.CriteriaValueChecker.CheckValue(CurrentSearchTerm))
                {
                    error = _currentFilter.CriteriaValueChecker.CheckMessage;
                }
                // An empty or whitespace message counts as valid, even if CheckValue failed.
                if (!string.IsNullOrWhiteSpace(error))
                {
                    AddUIValidationError("CurrentSearchTerm", error);
                    return;
                }
            }
            else
            {
                // Goes through the setter, so the cleared term is announced while the indexer is
                // still being read.
                CurrentSearchTerm = "";
            }
        }


    }
}
