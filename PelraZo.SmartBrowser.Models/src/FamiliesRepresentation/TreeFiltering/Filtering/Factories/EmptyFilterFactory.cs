/*
 * Gives every family the same catch-all EmptyFilter. Because these filters compare by their shared
 * text, they all fall into one group.
 */
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Factories;

public class EmptyFilterFactory : IFilterFactory<oFamily>
{
    public List<ITreeFilter<oFamily>> Construct(oFamily item)
    {
        return new List<ITreeFilter<oFamily>> { new EmptyFilter<oFamily>() };
    }
}
