using Ac.AppApi.Controllers.Interfaces;
using Autodesk.Revit.UI;

namespace PelraZo.Common.Command
{
    /// <summary>
    /// Runs a command's Start and keeps its result; an exception gives Failed.
    /// </summary>
    public class Core
    {
        public Result Result { get; private set; }

        public void Start(ISmartRevitAppWithResult app)
        {
            try
            {
                Result = app.Start();
            }
            catch
            {
                Result = Result.Failed;
            }
        }
    }
}
