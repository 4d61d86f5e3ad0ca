using Autodesk.Revit.DB;

namespace PelraZo.ElementExtentions
{
    /// <summary>
    /// Holds the document that the objects sharing this container work on.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(Document doc)
        {
            Doc = doc;
        }

        public Document Doc { get; }
    }
}
