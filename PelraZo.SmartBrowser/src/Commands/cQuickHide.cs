/*
 * Runs a Revit command that opens the quick-hide tree window. Execute passes the Revit application
 * to Start(UIApplication), which stores it in UiApp, hands this object to a new Core and returns
 * Core's Result. The parameterless Start reads UiApp to show the window.
 */
#region Namespaces

using System.Windows;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Ac.AppApi.Controllers.Interfaces;
using PelraZo.BimTreeCore;
using PelraZo.BimTreeCore.UI.QuickHide.Windows;
using PelraZo.Common.Command;
using Prism.Events;

#endregion



namespace PelraZo.SmartBrowser.Commands
{
    /// <summary>
    /// Manual mode means Revit opens no transaction for this command, so any model change must
    /// manage its own.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class cQuickHide : ICommandStart, IExternalCommand, ISmartRevitAppWithResult
    {
        private static IEventAggregator _eventAggregator;
        public Autodesk.Revit.UI.UIApplication UiApp { get; set; }
        
         

        public Autodesk.Revit.UI.Result Execute(
            Autodesk.Revit.UI.ExternalCommandData commandData,
            ref string message, Autodesk.Revit.DB.ElementSet elements)
        {
            return Start(commandData.Application);
        }
        public Autodesk.Revit.UI.Result Start(Autodesk.Revit.UI.UIApplication UiApp)
        {
            // Must be set before the parameterless Start runs, since that method shows the window
            // with UiApp.
            this.UiApp = UiApp;
            Core c = new Core();
            c.Start(this);
            return c.Result;
        }
        public Autodesk.Revit.UI.Result Start()
        {
            try
            {
                // Any exception from showing the window is swallowed, so this method still returns
                // Succeeded.
                QuickHideTreeWindow.GetInstance().Show(UiApp);
            }
            catch { }

            return Result.Succeeded;
            
        }



        

        #region IExternalCommandAvailability


        /// <summary>
        /// Returns true for every selection, so the command is never disabled.
        /// </summary>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }

        #endregion
    }
}
