/*
 * Groups a family by the folder its file sits in, carrying the library root folder so that parent
 * folders stop there.
 */
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters;
using PelraZo.Utilities.WebUtils;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Factories;

public class DirectoryFilterFactory : IFilterFactory<oFamily>
{
    public List<ITreeFilter<oFamily>> Construct(oFamily item)
    {
        // A path that is a valid URL is grouped under the literal "Cloud". Any other path is
        // reduced to its parent directory.
        return new List<ITreeFilter<oFamily>> { new DirectoryFilter<oFamily>(URLUtils.IsValidURL(item.Path) ? "Cloud" : Path.GetDirectoryName(item.Path), item.RootFolder) };
    }
}
