/*
 * Loads and builds managers for sort-mark configurations stored as XML in a per-category folder
 * under the active configuration location. GetAllConfigurations reads every stored file and keeps
 * only the unwrapped items. ConstructRepositoryManager points a directory repository, an
 * available-configs provider and a current-repository provider at that same folder, adds a filter,
 * and initializes the resulting manager. The filter depends on the selected parameter. Either it
 * keeps configurations whose mark parameter equals that parameter, or, for the by-config parameter
 * or when the check throws, it keeps any configuration that has a mark parameter set.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;
using PelraZo.Common.DTO;
using PelraZo.CommonControls.Services;
using PelraZo.CommonControls.UI.RepositoriesUI.RepositoryManager.Services;
using PelraZo.CommonControls.UI.RepositoriesUI.RepositoryManager.ViewModels;
using PelraZo.Repository.Common;
using PelraZo.Repository.Configuration;
using PelraZo.Repository.Configuration.Interfaces;
using PelraZo.Repository.Data.Factory.Implemantations;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.Repository.Data.Json.Factory;
using PelraZo.Repository.Data.Json.Interfaces;
using PelraZo.Repository.Repositories.Implementations;
using PelraZo.Repository.Repositories.Interfaces;
using PelraZo.Repository.Serialization;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.SmartBrowser.Models.Services.FilterByProviders;
using PelraZo.CommonControls.Filtering.Implementations.Persistance;
using Prism.Events;

using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.CommonControls.UI.RepositoriesUI.RepositoryManager.Services.Interfaces;
using PelraZo.Repository.Data.Xml.Interfaces;
using PelraZo.Utilities;
using System.Collections.Generic;
using System.Linq;
namespace PelraZo.SmartBrowser.BusinessLogic.FamiliesRenumbering.SortMarkConfiguration;

/// <summary>
/// One stored sort-mark configuration; the grouping, numbering, sorting and mark-part lists are
/// public fields rather than properties.
/// </summary>
public class SBSortMarkConfiguration : IConfiguration
{
    public string GUID { get; set; }
    public string ConfigurationName { get; set; }



    /// <summary>
    /// Configurations left with a null mark parameter are dropped by both checkers below, so they
    /// never reach the manager's list.
    /// </summary>
    public ParameterData? MarkParameter { get; set; }
    public ListSortDirection SortDirection { get; set; }





    /// <summary>
    /// Each list starts empty, so a freshly created instance can be filled without null checks.
    /// </summary>
    public List<ParameterData> ParamsGroupBy = new List<ParameterData>();
    public List<ParameterData> ParamsNumberBy = new List<ParameterData>();
    public List<ParameterData> ParamsSortBy = new List<ParameterData>();
    public List<NumberingPart<ParameterData>> SortMarkParts = new List<NumberingPart<ParameterData>>();


    public FilteringRules FilterRules { get; set; } = new FilteringRules();


    /// <summary>
    /// Unlike the manager's filtered list, this returns every stored configuration, including those
    /// without a mark parameter.
    /// </summary>
    public static async Task<List<SBSortMarkConfiguration>> GetAllConfigurations(string category)
    {
        var configs = new List<SBSortMarkConfiguration>();
        try
        {

            // Define the factory and provider
            var location = GetActiveConfigurationsLocation(category);
            // Uses the same reader factory type as the manager's available-configs provider, so
            // both read the folder the same way.
            var factory = new XmlRepositoryFullReaderFactory<SBSortMarkConfiguration>();
            var provider = new AvailableConfigsProvider<SBSortMarkConfiguration>(location, factory);

            // Fetch the configurations
            var loadedConfigs = await provider.Provide();

            // Extract the items from DeserializedObjectFromFile
            if (!loadedConfigs.IsNullOrEmptyIList())
            {
                foreach (var loadedConfig in loadedConfigs)
                {
                    // Only the deserialized configuration is kept; the file wrapper around it is
                    // discarded.
                    configs.Add(loadedConfig.Item);

                }
            }
        }
        catch (Exception)
        {

        }
        // Any exception is swallowed, so the caller gets whatever was collected before the
        // failure, or an empty list if it failed before the loop.
        return configs;
    }

    /// <summary>
    /// Returns the manager already initialized, so callers receive it with its repositories wired
    /// and ready.
    /// </summary>
    public static RepositoryManager<SBSortMarkConfiguration> ConstructRepositoryManager(string category, IEventAggregator eventAggregator,   ParameterData selectedParam)

    {
        var location = GetActiveConfigurationsLocation(category);
        // The directory repository and the providers below all share one location, so saved and
        // listed configurations come from the same folder.
        var configRepository = new XmlDirectoryRepository<SBSortMarkConfiguration>(location, new XmlFullReaderFactory<SBSortMarkConfiguration>());
        var loadedConfigsRepositoryFactory =
            new XmlRepositoryFullReaderFactory<SBSortMarkConfiguration>();

        var loadedConfigs = new AvailableConfigsProvider<SBSortMarkConfiguration>(location, loadedConfigsRepositoryFactory);

        // The current-repository state is read through its own reader factory for
        // CurrentRepository records, separate from the configuration reader.
        var activeConfigRepository = new CurrentRepositoryProvider<SBSortMarkConfiguration>(configRepository, new XmlRepositoryFullReaderFactory<CurrentRepository>());

        var result = new RepositoryManager<SBSortMarkConfiguration>(
            location,
            activeConfigRepository,
            loadedConfigs,

            ConstructLoadedConfigsFilter(selectedParam),
            new DefaultSBSortMarkConfigurationConfigFactory(selectedParam),
            configRepository,
            loadedConfigsRepositoryFactory,
            eventAggregator,
            true);
        result.Initialize();
        return result;
    }

    /// <summary>
    /// A null selectedParam makes the Guid access throw; the empty catch then falls through to the
    /// non-empty checker, the same as the by-config parameter.
    /// </summary>
    public static IValueProvider<List<DeserializedObjectFromFile<SBSortMarkConfiguration>>, List<DeserializedObjectFromFile<SBSortMarkConfiguration>>> ConstructLoadedConfigsFilter(ParameterData selectedParam)
    {
        try
        {
            if (selectedParam.Guid != AdditionalCalculatedParameterDataUtils.ByConfigParamGuid)
            {
                // Any ordinary parameter narrows the list to configurations marked with exactly
                // that parameter.
                return new EqualToSelectedParameterConfigsChecker(selectedParam);
            }
        }
        catch
        {

        }
        return new NonEmptyParameterConfigsChecker();
    }

    /// <summary>
    /// For example, category "Walls" gives &lt;active location&gt;/Configurations/Common/Walls; a
    /// new paths controller is created on every call.
    /// </summary>
    public static string GetActiveConfigurationsLocation(string category)
    {
        var pathsController = ConfigurePathsController.Create();
        return Path.Combine(pathsController.GetActiveLocation(), "Configurations", "Common", category);
    }

}


public class EqualToSelectedParameterConfigsChecker:IValueProvider<List<DeserializedObjectFromFile<SBSortMarkConfiguration>>, List<DeserializedObjectFromFile<SBSortMarkConfiguration>>>
{
    private ParameterData _param;
    public EqualToSelectedParameterConfigsChecker(ParameterData param)
    {
        _param = param;
    }
    public List<DeserializedObjectFromFile<SBSortMarkConfiguration>> Provide(List<DeserializedObjectFromFile<SBSortMarkConfiguration>> items)
    {
        if (!items.IsNullOrEmptyIList())
        {
            // Null mark parameters are removed first so the Equals call below is never made on
            // null; matching then relies on ParameterData.Equals.
            items = items.FindAll(x => x.Item.MarkParameter != null);
            if (!items.IsNullOrEmptyIList())
            {
                return items.FindAll(x => x.Item.MarkParameter.Equals(_param));
            }
        }

        // Null or empty input yields a new empty list, never null.
        return new List<DeserializedObjectFromFile<SBSortMarkConfiguration>>();
    }
}

/// <summary>
/// Keeps every configuration with a mark parameter, whatever that parameter is.
/// </summary>
public class NonEmptyParameterConfigsChecker:IValueProvider<List<DeserializedObjectFromFile<SBSortMarkConfiguration>>, List<DeserializedObjectFromFile<SBSortMarkConfiguration>>>
{
    public List<DeserializedObjectFromFile<SBSortMarkConfiguration>> Provide(List<DeserializedObjectFromFile<SBSortMarkConfiguration>> items)
    {
        if (!items.IsNullOrEmptyIList())
        {
            return items.FindAll(x => x.Item.MarkParameter != null);
        }
        return new List<DeserializedObjectFromFile<SBSortMarkConfiguration>>();
    }
}
