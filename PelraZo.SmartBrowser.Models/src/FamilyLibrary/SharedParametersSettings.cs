namespace PelraZo.SmartBrowser.Models.FamilyLibrary
{
    /// <summary>
    /// Settings for turning a parameter into a shared parameter.
    /// </summary>
    public class SharedParametersSettings
    {
    }
}
