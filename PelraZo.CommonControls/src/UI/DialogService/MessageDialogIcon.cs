namespace PelraZo.CommonControls.UI.DialogService
{
    /// <summary>
    /// Icon shown in a message dialog.
    /// </summary>
    public enum MessageDialogIcon
    {
        None,
        Information,
        Success,
        Warning,
        Error,
        Question,
        Exclamation,
    }
}
