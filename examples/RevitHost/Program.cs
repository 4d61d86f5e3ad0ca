using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelraZo.Revit.SmartBrowser.ExternalCommands;

namespace RevitHost
{
    /// <summary>
    /// Does Revit's part for a menu command: makes a UIApplication over an empty document, calls
    /// the command named by the first argument and prints its Result.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            var uiApp = new UIApplication(new UIDocument(new Document()));
            string message = "";
            var elements = new ElementSet();
            Result result;
            switch (args.Length > 0 ? args[0] : "")
            {
                case "BrowserOptions":
                    result = ExternalCommandBrowserOptions.AGAExecute(uiApp, ref message, elements);
                    break;
                default:
                    Console.Error.WriteLine("Usage: RevitHost BrowserOptions");
                    return 2;
            }

            Console.WriteLine(result);
            return result == Result.Succeeded ? 0 : 1;
        }
    }
}
