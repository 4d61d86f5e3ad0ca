/*
 * Serialised material reference: a name, a numeric Id and a uId string.
 */
namespace PelraZo.Revit.Extentions.Common.Openings.Serialization
{
    public class PelreLiaOpeningMaterial
    {
        public string Name;

        public int Id;

        public string uId;
    }
}
