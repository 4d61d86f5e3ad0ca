/*
 * Binding validation rule for required text; any value is tested through its ToString, so a
 * non-string value passes when its text is not blank.
 */
using System.Globalization;
using System.Windows.Controls;

namespace PelraZo.Wpf.Extensions.ValidationRules;

/// <summary>
/// Fails with EmptyStringMessage for null, empty or white-space text.
/// </summary>
public class StringNotEmptyValidationRule : ValidationRule
{
    /// <summary>
    /// When unset, a failing result carries a null message.
    /// </summary>
    public string EmptyStringMessage { get; set; }

    public override ValidationResult Validate(object value, CultureInfo cultureInfo)
    {
        if (string.IsNullOrWhiteSpace(value?.ToString()))
        {
            return new ValidationResult(false, EmptyStringMessage);
        }

        return ValidationResult.ValidResult;
    }
}
