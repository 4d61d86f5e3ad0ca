/*
 * Keeps a list of path entries in which the selected entry supplies the active path, with ways to
 * read it, overwrite it, and switch the selection to a personal entry, an existing path or a new
 * shared entry. Each switching method first clears every selection flag and then selects one
 * entry, so exactly one entry is selected afterwards. When the list is null, SetPersonalPathActive
 * replaces it with the two-entry default from DefaultPathSettingsFactory. That factory supplies a
 * selected Personal entry and an unselected Company entry, and falls back to the application data
 * folder when no personal path is given.
 */
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.Utilities.AppDomainUtils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PelraZo.CommonControls.DTO
{
    public class ConfigPaths
    {
        public List<ConfigPath> Configs { get; set; } = new List<ConfigPath>();

        /// <summary>
        /// Returns the first selected entry, or null when none is selected.
        /// </summary>
        public ConfigPath GetConfigPath()
        {
            return Configs.FirstOrDefault(x => x.IsSelected);
        }
        public string GetPath()
        {
            return Configs.FirstOrDefault(x => x.IsSelected)?.PathText;
        }

        /// <summary>
        /// Writes the path into every selected entry, not just the first; a null list is left
        /// untouched.
        /// </summary>
        public void SetPath(string path)
        {
            if (Configs == null)
            {
                return;
            }

            foreach (var item in Configs)
            {
                if (item.IsSelected)
                {
                    item.PathText = path;
                }
            }

        }
        public void SetAllPathToFalse()
        {
            Configs?.ForEach(x =>
            {
                x.IsSelected = false;
            });
        }
        private bool Exists(ConfigPath path)
        {
            return Exists(path?.PathText); 
        }
        /// <summary>
        /// True only for a non-empty string naming a directory or file that exists on disk at the
        /// time of the call.
        /// </summary>
        private bool Exists(string path)
        {
            return !string.IsNullOrEmpty(path) && (Directory.Exists(path) || File.Exists(path));
        }

        private List<string> GetExistingSharedPaths()
        {
            return Configs
                ?.FindAll(item => (Exists(item) && item.Type == PathType.Shared))
                ?.Select(item => item.PathText)
                .ToList();
        }
        /// <summary>
        /// Despite the name, keeps only entries whose path exists on disk, in list order; returns
        /// null when the list is null.
        /// </summary>
        public List<string> GetAllNotEmptyPaths()
        {
            return Configs
                ?.FindAll(Exists)
                ?.Select(item => item.PathText)
                .ToList();
        }

        public void SetPersonalPathActive(string path)
        {
            if (Configs == null)
            {
                // The path may be blank here, in which case the factory substitutes the
                // application data folder.
                this.Configs = DefaultPathSettingsFactory.Create(path).Configs;
                return;
            }

            // Inserts a Personal entry at the front when none exists.
            if (Configs.All(x => x.Type != PathType.Personal))
            {
                Configs.Insert(0, ConfigPath.Create(PathType.Personal, Guid.NewGuid(), true, path));
            }
            
            // Find returns the first Personal entry, so if there are several only that one is
            // selected and updated.
            ConfigPath configPath = this.Configs.Find(x => x.Type == PathType.Personal);

            // Other entries are deselected, so the Personal one is the only one selected.
            this.SetAllPathToFalse();
            configPath.IsSelected = true;
            configPath.PathText = path;
        }

        public bool ActivateIfPathExists(string path)
        {
            // Matching uses exact, case-sensitive string equality; a null list or no match returns
            // false and leaves the selection unchanged.
            if (Configs == null || Configs.All(x => x.PathText != path))
            {
                return false; 
            }
            ConfigPath configPath = this.Configs.Find(x => x.PathText == path);
            this.SetAllPathToFalse();
            configPath.IsSelected = true;
            configPath.PathText = path;

            return true;
        }
        public void ActivateOrAddNew(string path)
        {
            if (ActivateIfPathExists(path))
            {
                return;
            }

            // An unmatched path becomes a new selected Shared entry appended at the end of the
            // list, and the list is created first if it is null.
            this.SetAllPathToFalse();
            (Configs ??= new List<ConfigPath>()).Add(ConfigPath.Create(PathType.Shared, Guid.NewGuid(), true, path));
        }


    }

    public class DefaultPathSettingsFactory : IFactory<ConfigPaths>
    {
        private readonly string _defaultPersonalPath;
        private readonly string _defaultCompanyPath;

        public DefaultPathSettingsFactory(
            string defaultPersonalPath = null, 
            bool allowEmpty = false, 
            string defaultCompanyPath = null)
        {
            var appDataPath = ApplicationData.GetApplicationDataAndToolFolder();
            // Example: a null or whitespace personal path becomes "" when allowEmpty is true and
            // the application data and tool folder otherwise; the company path is kept as given,
            // even when null.
            _defaultPersonalPath = string.IsNullOrWhiteSpace(defaultPersonalPath) ? (allowEmpty ? "" : appDataPath) : defaultPersonalPath;
            _defaultCompanyPath = defaultCompanyPath;
        }

        public ConfigPaths Construct()
        {
            return ConstructDefault();
        }

        private ConfigPaths ConstructDefault()
        {
            // The collection initializer adds both entries to the list that the Configs field
            // initializer already created.
            return new ConfigPaths()
            {
                Configs =
                {
                    ConfigPath.Create(PathType.Personal, Guid.NewGuid(), true, _defaultPersonalPath),
                    ConfigPath.Create(PathType.Company, Guid.NewGuid(), false, _defaultCompanyPath),
                }
            };
        }

        /// <summary>
        /// Shortcut with allowEmpty false and no company path, so a blank personal path resolves to
        /// the application data folder.
        /// </summary>
        public static ConfigPaths Create(string defaultPersonalPath = null)
        {
            return new DefaultPathSettingsFactory(defaultPersonalPath).Construct();
        }
    }
}
