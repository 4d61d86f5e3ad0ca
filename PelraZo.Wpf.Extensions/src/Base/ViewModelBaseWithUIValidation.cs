using System.Collections.Generic;

namespace PelraZo.Wpf.Extensions.Base;

/// <summary>
/// Keeps one validation message per property for IDataErrorInfo-style views.
/// </summary>
public class ViewModelBaseWithUIValidation : ViewModelBase
{
    protected Dictionary<string, string> _uiErrors = new Dictionary<string, string>();

    protected void AddUIValidationError(string propertyName, string error)
    {
        _uiErrors[propertyName] = error;
    }

    protected void RemoveUIValidationError(string propertyName)
    {
        _uiErrors.Remove(propertyName);
    }
}
