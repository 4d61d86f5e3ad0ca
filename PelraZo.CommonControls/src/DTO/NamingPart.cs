/*
 * Naming entry with prefix and suffix text, displayed by its Name alone.
 */
namespace PelraZo.CommonControls.DTO
{
    public class NamingPart : EntryGuidAndName
    {
        public string Prefix { get; set; }
        public string Suffix { get; set; }

        public override string ToString()
        {
            return Name;
        }

    }
}
