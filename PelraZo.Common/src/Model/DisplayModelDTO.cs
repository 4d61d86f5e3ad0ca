/*
 * Flat copy of a display item's Id and Name; the parameterless constructor copies them from the
 * DisplayModel.GetNone placeholder.
 */
namespace PelraZo.Common.Model
{
    public class DisplayModelDTO
    {
        public string Id { get; set; }
        public string Name { get; set; }

        public DisplayModelDTO () : this(DisplayModel.GetNone())
        {
        }

        public DisplayModelDTO (DisplayModel displayModel)
        {
            Id = displayModel.Id;
            Name = displayModel.Name;
        }
    }
}
