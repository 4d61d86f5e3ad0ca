using System.Windows.Forms;

namespace PelraZo.SmartBrowser.Common
{
    public static class DwfxViewerUtils
    {
        /// <summary>
        /// The open DWFx viewer window; set by whoever opens it, null when none is open.
        /// </summary>
        public static Form DWFViewerForm { get; set; }

        /// <summary>
        /// Closes the DWFx viewer window when one is open; does nothing otherwise.
        /// </summary>
        public static void DWFViewerFormShutDown()
        {
            if (DWFViewerForm == null)
            {
                return;
            }

            if (!DWFViewerForm.IsDisposed)
            {
                DWFViewerForm.Close();
            }

            DWFViewerForm = null;
        }
    }
}
