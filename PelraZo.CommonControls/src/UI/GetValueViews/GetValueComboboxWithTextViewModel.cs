/*
 * Backs a dialog where the user picks one item from a list and can also enter text, which is
 * checked before OK closes the view. Instances come only from the static Create methods, which
 * fill AvailableItems and choose the selected item; SetTextValueValidation can then replace the
 * default non-empty rule in a fluent chain. Every PropertyChanged event makes OK re-check whether
 * it can run. The IDataErrorInfo indexer runs CollectErrors while the text box is visible, so
 * errors stored in _uiErrors drive both the binding feedback and whether OK is enabled.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using PelraZo.Common.Model;
using PelraZo.Wpf.Extensions;
using PelraZo.Wpf.Extensions.Base;
using PelraZo.Wpf.Extensions.ValidationRules;
using Ac.Mui;
using Localization = Ac.Mui.Localization;

namespace PelraZo.CommonControls.UI.GetValueViews;

public class GetValueComboboxWithTextViewModel<T> : ViewModelBaseWithUIValidation, IDataErrorInfo
{
  /// <summary>
  /// Stays false until ViewLoaded runs, and CollectErrors adds no error before then, so the dialog
  /// does not open already showing a text error.
  /// </summary>
  private bool _lodaded;
  public bool Lodaded
  {
    get => _lodaded;
    set => _lodaded = value;
  }
  public RelayCommand OkCommand { get; set; }
  public RelayCommand CancelCommand { get; set; }

  private Visibility _textValueVisible;
    
  public Visibility TextValueVisible
  {
    get => _textValueVisible;
    set => SetProperty(ref _textValueVisible, value);
  }

  private string _textValueWatermark = Localization.GetString("labelEnterValue");

  public string TextValueWatermark
  {
    get => _textValueWatermark;
    set => SetProperty(ref _textValueWatermark, value);
  }

  private string _textValueLabel = Localization.GetString("labelEnterValue");

  public string TextValueLabel
  {
    get => _textValueLabel;
    set => SetProperty(ref _textValueLabel, value);
  }

  private Visibility _comboboxVisible;
    
  public Visibility ComboboxVisible
  {
    get => _comboboxVisible;
    set => SetProperty(ref _comboboxVisible, value);
  }

  private string _comboboxLabel = Localization.GetString("labelSelectValue");

  public string ComboboxLabel
  {
    get => _comboboxLabel;
    set => SetProperty(ref _comboboxLabel, value);
  }

  private ValidationRule _textValueValidation;

  private string _textValue;

  public string TextValue
  {
    get => _textValue;
    set => SetProperty(ref _textValue, value);
  }

  private ObservableCollection<DisplayModel<T>> _availableItems;

  public ObservableCollection<DisplayModel<T>> AvailableItems
  {
    get => _availableItems;
    set => SetProperty(ref _availableItems, value);
  }

  private DisplayModel<T> _selectedItem;

  public DisplayModel<T> SelectedItem
  {
    get => _selectedItem;
    set => SetProperty(ref _selectedItem, value);
  }

  private GetValueComboboxWithTextViewModel()
  {
    _textValueValidation = new StringNotEmptyValidationRule {EmptyStringMessage = Localization.GetString("messageEmptyString")};
    
    InitializeCommands();
    
    // Re-evaluates whether OK is enabled after any property change, such as an edited TextValue.
    PropertyChanged += (s, e) =>
    {
      OkCommand.OnCanExecuteChanged();
    };
  }

  public static GetValueComboboxWithTextViewModel<T> Create(List<DisplayModel<T>> availableItems)
  {
    GetValueComboboxWithTextViewModel<T> viewModel = new()
    {
      AvailableItems = new ObservableCollection<DisplayModel<T>>(availableItems),
    };
    // Preselects the first item, or null when the list is empty.
    viewModel.SelectedItem = viewModel.AvailableItems
      .FirstOrDefault();
    return viewModel;
  }
  
  /// <summary>
  /// Uses selectedItem as given; it is not checked against availableItems.
  /// </summary>
  public static GetValueComboboxWithTextViewModel<T> Create(List<DisplayModel<T>> availableItems, DisplayModel<T> selectedItem)
  {
    return new()
    {
      AvailableItems = new ObservableCollection<DisplayModel<T>>(availableItems),
      SelectedItem = selectedItem,
    };
  }

  public GetValueComboboxWithTextViewModel<T> SetTextValueValidation(ValidationRule validation)
  {
    _textValueValidation = validation;
    return this;
  }
    
    
  private void InitializeCommands()
  {
    OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
    CancelCommand = new RelayCommand(ExecuteCancelCommand);
  }
    
  private bool CanExecuteOkCommand(object obj)
  {
    return !_uiErrors.Any();
  }
    
  private void ExecuteOkCommand(object obj)
  {
    // Validates again on click. Raising PropertyChanged for TextValue makes the binding re-read
    // the indexer so the error shows, and the dialog stays open.
    CollectErrors();
    if (_uiErrors.Any())
    {
      OnPropertyChanged(nameof(TextValue));
      OkCommand.OnCanExecuteChanged();
      return;
    }
    CloseView(true);
  }
    
  private void ExecuteCancelCommand(object obj)
  {
    CloseView(false);
  }

  public string Error => null;
  public string this[string columnName]
  {
    get
    {
      if (columnName == nameof(TextValue))
      {
        // When the text box is hidden, the indexer returns whatever error is already stored
        // without validating again.
        if (TextValueVisible == Visibility.Visible)
        {
          CollectErrors();
        }
      }
      return _uiErrors.ContainsKey(columnName) ? _uiErrors[columnName] : string.Empty;
    }
  }
  public override void ViewLoaded()
  {
    Lodaded = true;
  }
    
  private void CollectErrors()
  {
    // Clears the old error first, so text that is now valid, or a hidden text box, leaves no stale
    // error behind.
    RemoveUIValidationError(nameof(TextValue));
    if (_textValueVisible == Visibility.Visible && Lodaded)
    {
      // Passes a null culture. Only a non-blank ErrorContent counts, so a rule that reports valid
      // adds nothing.
      string? message = _textValueValidation.Validate(TextValue, null).ErrorContent?.ToString();
      if (!string.IsNullOrWhiteSpace(message))
      {
        AddUIValidationError(nameof(TextValue), message);
      }
    }
  }
}
