namespace PelraZo.CommonControls.DTO
{
    /// <summary>
    /// An entry known by its Guid and shown by its Name.
    /// </summary>
    public class EntryGuidAndName
    {
        public string Guid { get; set; }
        public string Name { get; set; }
    }
}
