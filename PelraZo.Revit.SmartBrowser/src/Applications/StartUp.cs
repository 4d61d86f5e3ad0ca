namespace PelraZo.Revit.SmartBrowser.Applications
{
    /// <summary>
    /// Start-up settings of the add-in.
    /// </summary>
    public class StartUp
    {
        /// <summary>
        /// When set, the Browser Options dialog has no company tab.
        /// </summary>
        public static bool HideCompanyTab { get; set; }
    }
}
