namespace PelraZo.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// Machine command for a CNC element; no command is named in the code yet.
    /// </summary>
    public enum CncCommand
    {
        None
    }
}
