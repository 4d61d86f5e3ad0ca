// Stand-in for Autodesk's Revit API (RevitAPIUI.dll), written for this project: task dialogs (recorded, never shown).
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public enum TaskDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2,
        Retry = 4,
        Yes = 6,
        No = 7,
        Close = 8
    }

    public class TaskDialog
    {
        private static readonly List<string> Shown = new List<string>();

        /// <summary>Records "title: mainInstruction" (see ShownDialogs) and returns Close, as a user closing the dialog.</summary>
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            lock (Shown)
            {
                Shown.Add(title + ": " + mainInstruction);
            }

            return TaskDialogResult.Close;
        }

        /// <summary>Stand-in: the dialogs shown so far, as "title: mainInstruction".</summary>
        public static IList<string> ShownDialogs
        {
            get
            {
                lock (Shown)
                {
                    return Shown.ToArray();
                }
            }
        }
    }
}
