/*
 * A WPF tooltip holding a header, short content and optional long text or image path;
 * DelayedOnPropertyChanged waits two seconds on a background worker, sets LongTooltipVisibility to
 * "Visible", then raises change notifications for the long parts.
 */
using System.ComponentModel;
using System.Windows.Controls;
using System.Threading;

namespace PelraZo.Wpf.Controls.CustomControls.ToolTip
{
  public class CustomTooltip : System.Windows.Controls.ToolTip, INotifyPropertyChanged
  {
    private string _header = "";

    /// <summary>
    /// Holds a Visibility name as a string; it starts "Collapsed" and only the delayed worker
    /// changes it.
    /// </summary>
    public string LongTooltipVisibility { get; set; } = "Collapsed";

    public CustomTooltip()
    {
    }

    public CustomTooltip(string header, string tooltip)
    {
      Header = header;
      Content = tooltip;
    }

    public CustomTooltip(string header, string tooltip, string longContent, string displayedImagePath) : this(header, tooltip)
    {
      LongContent = longContent;
      DisplayedImagePath = displayedImagePath;
    }

    public string Header { get => _header; set => _header = value; }

    public bool HasLongTooltip()
    {
      // True if either long text or an image path is non-empty; for example, empty text with a
      // path set still counts.
      return !string.IsNullOrEmpty(LongContent) || !string.IsNullOrEmpty(DisplayedImagePath);
    }

    public event PropertyChangedEventHandler PropertyChanged;
    public string LongContent { get; set; }
    public string DisplayedImagePath { get; set; }

    public void DelayedOnPropertyChanged()
    {
      var worker = new BackgroundWorker();
      worker.RunWorkerCompleted += WorkerRunWorkerCompleted;
      worker.DoWork += WorkerDoWork;
      worker.RunWorkerAsync();

    }

    private void WorkerDoWork(object sender, DoWorkEventArgs e)
    {
      // Runs on the worker thread, so the two-second pause does not block the UI.
      Thread.Sleep(2000);
      LongTooltipVisibility = "Visible";
    }

    private void WorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // The completed handler runs only after DoWork finishes, so listeners read the already
      // updated visibility.
      OnPropertyChanged("DisplayedImagePath");
      OnPropertyChanged("LongContent");
      OnPropertyChanged("LongTooltipVisibility");
    }

    public void OnPropertyChanged(string name)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
  }
}
