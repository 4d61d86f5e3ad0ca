/*
 * Declares what a progress dialog service offers: showing it with an optional title and Windows
 * Forms parent window, hiding it, driving its progress bar, setting its status and comment texts,
 * and toggling its cancel button.
 */
using System.Windows.Forms;

namespace PelraZo.CommonControls.UI.Progress;

public interface IProgressDialogService
{
  bool IsVisible();
  bool WasTerminatedByUser();
  bool IsShown();
  void BringToFront();
  void Hide();
  void Hide(bool destroy);
  void HideCancelButton();
  void ProgressInit(int maximum);
  void ProgressMargue();
  void ProgressNext();
  void ProgressValue(int value);
  void SetComment(string text);
  void SetStatus(string text);
  void SetTitle(string title);
  void Show(bool reset, IWin32Window parentWindowHandl);
  void Show(bool reset);
  void Show(string Title, bool reset, IWin32Window parentWindowHandl);
  void Show(string Title, bool reset);
  void ShowCancelButton();
}
