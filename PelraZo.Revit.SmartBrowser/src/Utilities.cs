using System.Windows.Forms;

namespace PelraZo.Revit.SmartBrowser
{
    public static class Utilities
    {
        /// <summary>
        /// The open family browser window; set by whoever opens it, null when none is open.
        /// </summary>
        public static Form FamilyBrowserForm { get; set; }

        /// <summary>
        /// Closes the family browser window when one is open; does nothing otherwise.
        /// </summary>
        public static void FamilyBrowserFormShutDown()
        {
            if (FamilyBrowserForm == null)
            {
                return;
            }

            if (!FamilyBrowserForm.IsDisposed)
            {
                FamilyBrowserForm.Close();
            }

            FamilyBrowserForm = null;
        }
    }
}
