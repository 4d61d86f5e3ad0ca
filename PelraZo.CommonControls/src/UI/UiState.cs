/*
 * Marks the UI state as either None or Busy.
 */
namespace PelraZo.CommonControls.UI;

public enum UiState
{
  None,
  Busy,
}
