/*
 * Opens the browser options dialog after shutting down the family browser and DWF viewer forms.
 * The company options section is set up only when the startup setting does not hide the company
 * tab. The command always reports success once the dialog call returns.
 */
using PelraZo.Revit.SmartBrowser.Applications;
using PelraZo.Revit.SmartBrowser.Forms;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;

namespace PelraZo.Revit.SmartBrowser.ExternalCommands
{
    public class ExternalCommandBrowserOptions
    {
        
        public static Result AGAExecute(UIApplication uiApp, ref string message, ElementSet elements)
        {
            Utilities.FamilyBrowserFormShutDown();
            PelraZo.SmartBrowser.Common.DwfxViewerUtils.DWFViewerFormShutDown();
            FormBrowserOptions browserOptions = new FormBrowserOptions(uiApp);
            browserOptions.InitializeBrowserOptions();
            if (!StartUp.HideCompanyTab)
            {
                browserOptions.InitializeBrowserOptionsCompany();
            }
            browserOptions.ShowDialog();
            return Result.Succeeded;
        }
    }
}
