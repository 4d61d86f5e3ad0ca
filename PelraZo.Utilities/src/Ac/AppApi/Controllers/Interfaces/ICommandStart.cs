using Autodesk.Revit.UI;

namespace Ac.AppApi.Controllers.Interfaces
{
    /// <summary>
    /// A command that can be started with the Revit application it runs in.
    /// </summary>
    public interface ICommandStart
    {
        Result Start(UIApplication uiApp);
    }
}
