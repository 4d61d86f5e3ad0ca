/*
 * Groups families by their family name. Construct reads FamilyName straight from the family.
 */
using PelraZo.ElementExtentions;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Factories;

public class FamilyNameFilterFactory : IFilterFactory<oFamily>
{
    private readonly Func<oFamily, string> _nameProvider;

    public FamilyNameFilterFactory(DocumentContainer docH)
    {
        _nameProvider = v => v.FamilyName;
    }

    public List<ITreeFilter<oFamily>> Construct(oFamily item)
    {
        // StringFilter turns a null or whitespace name into "Empty", so unnamed families share one
        // group.
        return new List<ITreeFilter<oFamily>> { new StringFilter<oFamily>(item.FamilyName) };
    }
}
