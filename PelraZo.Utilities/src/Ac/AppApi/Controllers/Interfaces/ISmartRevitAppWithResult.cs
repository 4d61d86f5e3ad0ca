using Autodesk.Revit.UI;

namespace Ac.AppApi.Controllers.Interfaces
{
    /// <summary>
    /// A command that keeps its Revit application and runs from it, reporting a Revit result.
    /// </summary>
    public interface ISmartRevitAppWithResult
    {
        UIApplication UiApp { get; set; }

        Result Start();
    }
}
