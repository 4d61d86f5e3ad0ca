using System.Windows.Controls;

namespace PelraZo.Wpf.Styles.CustomTemplates.IconButtons
{
    /// <summary>
    /// A large icon button; it has the look of a plain Button.
    /// </summary>
    public class IconButtonBig : Button
    {
    }
}
