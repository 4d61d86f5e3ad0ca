/*
 * Creates a new drafting view at scale 1 from the document's drafting view family type, returning
 * null when no such type is found or creation fails.
 */
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementUtils;
using Autodesk.Revit.DB;

namespace PelraZo.Common.ValueProviders.Implementations.Elements
{
    public class NewDraftingViewProvider : IValueProvider<Document, View>
    {
        public View Provide(Document doc)
        {
            ViewDrafting vd = null;

            try
            {
                var viewFamTypes = CollectorUtils.GetViewFamilyType(doc, ViewFamily.Drafting);

                if (viewFamTypes != null)
                {
                    // Creating a view modifies the document, so the caller must have a transaction
                    // open; otherwise the exception is swallowed and null is returned.
                    vd = ViewDrafting.Create(doc, viewFamTypes.Id);
                    vd.Scale = 1;
                }
            }
            catch
            {

            }
            return vd;
        }
    }
}
