/*
 * Builds the category filter for a family. The filter is keyed by the family's category id and
 * shows a name looked up in the open document.
 */
using Autodesk.Revit.DB;

using PelraZo.ElementExtentions;
using PelraZo.ElementUtils;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters;
using PelraZo.Utilities.Extensions;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Factories;

public class CategoryFilterFactory : IFilterFactory<oFamily>
{
    private readonly Func<long, string> _nameProvider;

    public CategoryFilterFactory(DocumentContainer docH)
    {
        // The id is cast to BuiltInCategory. The third argument is built from the enum name with
        // its first four characters dropped and spaces added before capitals, so OST_Walls gives
        // Walls.
        _nameProvider = v => CategoryUtils.GetCategoryName(docH.Doc, (BuiltInCategory)v, ((BuiltInCategory)v).ToString().Substring(4).AddSpacesBeforeUppers());
    }

    public List<ITreeFilter<oFamily>> Construct(oFamily item)
    {
        // Each family yields exactly one IntegerFilter, holding its CategoryID.
        return new List<ITreeFilter<oFamily>> { new IntegerFilter<oFamily>(item.CategoryID, _nameProvider) };
    }
}
