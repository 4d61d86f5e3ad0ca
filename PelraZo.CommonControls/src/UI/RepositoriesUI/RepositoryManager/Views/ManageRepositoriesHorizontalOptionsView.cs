using System.Windows.Controls;

namespace PelraZo.CommonControls.UI.RepositoriesUI.RepositoryManager.Views
{
    /// <summary>
    /// Area of a dialog where the configuration repositories are managed, laid out horizontally.
    /// Its content comes from the repository manager, which is not part of this build, so it
    /// shows nothing.
    /// </summary>
    public class ManageRepositoriesHorizontalOptionsView : UserControl
    {
    }
}
