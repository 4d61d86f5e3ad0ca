namespace PelraZo.CommonControls.DTO
{
    /// <summary>
    /// An entry shown by its Name.
    /// </summary>
    public class EntryGuidAndName
    {
        public string Name { get; set; }
    }
}
