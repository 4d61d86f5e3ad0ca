// Stand-in for Xceed's Extended WPF Toolkit (Xceed.Wpf.Toolkit.dll), written for this project: the integer up/down control.
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    public class IntegerUpDown : Control
    {
    }
}
