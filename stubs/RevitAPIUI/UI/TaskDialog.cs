// Stand-in for Autodesk's Revit API (RevitAPIUI.dll), written for this project: task dialogs (never shown).
namespace Autodesk.Revit.UI
{
    public enum TaskDialogResult
    {
        Close = 8
    }

    public class TaskDialog
    {
        /// <summary>Returns Close, as a user closing the dialog.</summary>
        public static TaskDialogResult Show(string title, string mainInstruction) => TaskDialogResult.Close;
    }
}
