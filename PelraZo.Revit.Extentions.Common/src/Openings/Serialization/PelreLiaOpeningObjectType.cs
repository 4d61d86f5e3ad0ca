/*
 * Serialised object type reference: a numeric Id, a uId string and a name.
 */
namespace PelraZo.Revit.Extentions.Common.Openings.Serialization
{
    public class PelreLiaOpeningObjectType
    {
        public int Id;

        public string uId;

        public string Name;
    }
}
