namespace PelraZo.SmartBrowser.Models.FamilyLibrary
{
    /// <summary>
    /// What is to be done with a family, type or parameter.
    /// </summary>
    public enum ActionStatus
    {
        None = 0
    }
}
