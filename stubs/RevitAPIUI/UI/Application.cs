// Stand-in for Autodesk's Revit API (RevitAPIUI.dll), written for this project: the UI application, UI document and command data.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
        [ThreadStatic]
        private static UIApplication currentOnThread;
        private static UIApplication lastCreated;

        /// <summary>Stand-in setup: the application with its active document; it becomes the session's current application.</summary>
        public UIApplication(UIDocument activeUIDocument)
        {
            ActiveUIDocument = activeUIDocument;
            currentOnThread = this;
            lastCreated = this;
        }

        public UIDocument ActiveUIDocument { get; }

        /// <summary>The application Revit would run external events in: the last one created on this thread (else anywhere).</summary>
        internal static UIApplication Current => currentOnThread ?? lastCreated;
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document ?? throw new ArgumentNullException(nameof(document));
        }

        public Document Document { get; }
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application)
        {
            Application = application;
        }

        public UIApplication Application { get; }
    }

    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }
}
