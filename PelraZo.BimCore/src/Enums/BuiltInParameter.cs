namespace PelraZo.BimCore.Enums
{
    /// <summary>
    /// Built-in parameters this library singles out (not Revit's enum).
    /// </summary>
    public enum BuiltInParameter
    {
        None = 0,
        Type_ElementIsCutting
    }
}
