namespace PelraZo.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Created by the preloaders for its load side effect; it has no members.
    /// </summary>
    public class HelpItem
    {
    }
}
