/*
 * Runs one of two external commands against in-memory Revit objects and turns its Result into the
 * exit code: 0 for Succeeded, 1 for any other Result, and 2 for a missing or unknown argument.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelraZo.Revit.SmartBrowser.ExternalCommands;
using PelraZo.SmartBrowser.Commands;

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
            // With no argument the empty string is switched on, which falls to the usage message.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "BrowserOptions":
                    result = ExternalCommandBrowserOptions.AGAExecute(uiApp, ref message, elements);
                    break;
                case "QuickHide":
                    // Gives the document an active view named Level 1, one wall and one door, so
                    // the command has elements of two categories to work on.
                    var doc = uiApp.ActiveUIDocument.Document;
                    doc.ActiveView = doc.Add(new View { Name = "Level 1" });
                    doc.Add(new FamilyInstance { Name = "W1", Category = new Category(BuiltInCategory.OST_Walls, "Walls") });
                    doc.Add(new FamilyInstance { Name = "D1", Category = new Category(BuiltInCategory.OST_Doors, "Doors") });
                    // This command is called through its instance Execute with
                    // ExternalCommandData, while BrowserOptions goes through a static method that
                    // takes the UIApplication directly.
                    result = new cQuickHide().Execute(new ExternalCommandData(uiApp), ref message, elements);
                    break;
                default:
                    Console.Error.WriteLine("Usage: RevitHost BrowserOptions|QuickHide");
                    return 2;
            }

            Console.WriteLine(result);
            return result == Result.Succeeded ? 0 : 1;
        }
    }
}
