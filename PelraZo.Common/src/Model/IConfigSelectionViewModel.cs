/*
 * Exposes SelectedId, a settable string that identifies the current selection.
 */
namespace PelraZo.Common.Model
{
    public interface IConfigSelectionViewModel
    {
        string SelectedId { get; set; }
    }
}
