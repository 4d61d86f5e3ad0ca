/*
 * Read-only list of the predefined filter factories offered for building the family tree. Each
 * entry pairs a fixed GUID with a localised caption and a factory. The constructor builds the list
 * once from the iterator and keeps it. Get then returns that same list instance. Delete, Save and
 * lookup by id all throw NotSupportedException. The GUID constants are public, so other types can
 * refer to them; EmptyFilter uses EmptyFilterGuid as its own GUID.
 */
using PelraZo.CollectionExtensions;
using PelraZo.ElementExtentions;
using PelraZo.Repository.Repositories.Interfaces;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Dto;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Factories;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.Factory;
using PelraZo.SmartBrowser.Mui;

namespace PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Repositories;

public class FilterFactoryDisplayModelRepository : IRepositoryWithMaybe<FilterFactoryDisplayModel>
{
    /// <summary>
    /// Used as the default GUID of every EmptyFilter. It does not label any factory in the list.
    /// </summary>
    public static string EmptyFilterGuid = "872556D2-7B9C-4B4A-B239-A14D60C38C48";

    public static string CategoryFilterFactoryGUID = "B611843E-79A0-48D0-855B-AA80403FA19B";
    public static string FamilyNameFilterFactoryGUID = "BED94474-F6D0-4397-88E0-6A06EBF16636";
    public static string FamilyTypeFilterFactoryGUID = "D39EA1A7-2C0D-439C-82A3-9DDFCFE37B7C";
    public static string DirectoryFilterFactoryGUID = "BD6E665B-B578-4103-A734-D846EDACE2A2";
    public static string VersionFilterFactoryGUID = "98CA4BF9-F3C6-4E9C-9417-EE36E2D14DB2";
    public static string UnitTypeFilterFactoryGUID = "9989F148-3280-424B-AB5B-AA2402FA5236";
    public static string OmniClassTitleFilterFactoryGUID = "0DDBC116-0FF8-4AB0-9FD6-2398F8EA0F73";
    public static string HostTypeFilterFactoryGUID = "930421FC-B292-4097-9FD4-60C4310F5AFA";

    /// <summary>
    /// Filled once in the constructor. Get returns this list itself, not a copy, so changes made by
    /// a caller are seen by every later caller.
    /// </summary>
    private List<FilterFactoryDisplayModel> _factoryModels;
    private DocumentContainer _docH;

    public FilterFactoryDisplayModelRepository(DocumentContainer docH)
    {
        _docH = docH;
        // ToList runs the iterator now, so each of the eight factories is created exactly once,
        // with the document that was passed in.
        _factoryModels = ConstrcuctFactories().ToList();
    }

    public void Delete(FilterFactoryDisplayModel item)
    {
        throw new NotSupportedException();
    }
    public List<FilterFactoryDisplayModel> Get()
    {
        return _factoryModels;
    }

    public Maybe<FilterFactoryDisplayModel> Get(string id)
    {
        throw new NotSupportedException();
    }

    public void Save(FilterFactoryDisplayModel item)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// The yield order fixes the list order: category, family name, family type, folder, version,
    /// unit type, OmniClass title and host type. Every entry is marked as Predefined.
    /// </summary>
    private IEnumerable<FilterFactoryDisplayModel> ConstrcuctFactories()
    {
        yield return new FilterFactoryDisplayModel(CategoryFilterFactoryGUID, SmartBrowserMui.GetString("globalCaptionCategory", "Category"),
            new CategoryFilterFactory(_docH), FilterSource.Predefined);

        yield return new FilterFactoryDisplayModel(FamilyNameFilterFactoryGUID, SmartBrowserMui.GetString("comboBoxItemSearchFamilyName", "Family Name"),
            new FamilyNameFilterFactory(_docH), FilterSource.Predefined);

        yield return new FilterFactoryDisplayModel(FamilyTypeFilterFactoryGUID, SmartBrowserMui.GetString("comboBoxItemSearchFamilyType", "Family Type"),
            new FamilyTypeFilterFactory(_docH, new FamilyTypeModelSearcherFactory()), FilterSource.Predefined);

        yield return new FilterFactoryDisplayModel(DirectoryFilterFactoryGUID, SmartBrowserMui.GetString("globalCaptionFolder", "Folder"),
            new DirectoryFilterFactory(), FilterSource.Predefined);

        yield return new FilterFactoryDisplayModel(VersionFilterFactoryGUID, SmartBrowserMui.GetString("globalCaptionVersion", "Version"),
            new VersionFilterFactory(), FilterSource.Predefined);

        yield return new FilterFactoryDisplayModel(UnitTypeFilterFactoryGUID, SmartBrowserMui.GetString("globalCaptionUnitSystem", "Unit Type"),
            new UnitTypeFilterFactory(), FilterSource.Predefined);

        yield return new FilterFactoryDisplayModel(OmniClassTitleFilterFactoryGUID, SmartBrowserMui.GetString("globalCaptionOmniClassTitle", "Omniclass Title"),
            new OmniClassTitleFilterFactory(), FilterSource.Predefined);

        yield return new FilterFactoryDisplayModel(HostTypeFilterFactoryGUID, SmartBrowserMui.GetString("globalCaptionInsertType", "Host Type"),
            new HostTypeFilterFactory(), FilterSource.Predefined);
    }
}
