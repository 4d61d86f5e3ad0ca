// Stand-in for Autodesk's Revit API (RevitAPIUI.dll), written for this project: external events run when raised.
using System;

namespace Autodesk.Revit.UI
{
    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);

        string GetName();
    }

    public enum ExternalEventRequest
    {
        Accepted = 0,
        Pending = 1
    }

    /// <summary>
    /// Revit runs a raised event's handler when it is next idle, with its UIApplication. Here Raise runs the handler at once
    /// with the UIApplication current when the event was created; a Raise during the handler's run is run after it.
    /// </summary>
    public class ExternalEvent
    {
        private readonly IExternalEventHandler handler;
        private readonly UIApplication application;
        private bool running;

        private ExternalEvent(IExternalEventHandler handler, UIApplication application)
        {
            this.handler = handler;
            this.application = application;
        }

        public bool IsPending { get; private set; }

        public static ExternalEvent Create(IExternalEventHandler handler) =>
            new ExternalEvent(handler ?? throw new ArgumentNullException(nameof(handler)), UIApplication.Current);

        public ExternalEventRequest Raise()
        {
            if (IsPending)
            {
                return ExternalEventRequest.Pending;
            }

            IsPending = true;
            if (running)
            {
                return ExternalEventRequest.Accepted;
            }

            running = true;
            try
            {
                while (IsPending)
                {
                    IsPending = false;
                    handler.Execute(application);
                }
            }
            finally
            {
                running = false;
                IsPending = false;
            }

            return ExternalEventRequest.Accepted;
        }
    }
}
