namespace PelraZo.SmartBrowser.Models.FamilyLibrary
{
    /// <summary>
    /// Whether the parameters of a family are ordered, and whether that order is in use.
    /// </summary>
    public enum ParametersOrderedStatusEnum
    {
        NotOrdered = 0,
        Ordered,
        OrderedAndDisabled
    }
}
