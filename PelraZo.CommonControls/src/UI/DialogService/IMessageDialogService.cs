namespace PelraZo.CommonControls.UI.DialogService
{
    /// <summary>
    /// Service that shows message dialogs.
    /// </summary>
    public interface IMessageDialogService
    {
    }
}
