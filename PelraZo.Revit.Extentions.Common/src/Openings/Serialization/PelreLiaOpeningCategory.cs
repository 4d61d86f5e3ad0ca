/*
 * Serialised opening category as a numeric id and a name.
 */
namespace PelraZo.Revit.Extentions.Common.Openings.Serialization
{
    public class PelreLiaOpeningCategory
    {
        public int Id;

        public string Name;
    }
}
