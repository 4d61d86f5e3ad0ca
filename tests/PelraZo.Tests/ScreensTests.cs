/*
 * Checks the list of configuration paths: which entry is selected, and how paths are set,
 * activated, added and kept by whether they exist on disk, plus the default list built by
 * DefaultPathSettingsFactory and the watermarks of text-box mapping entries. Paths builds a list
 * from entries, and Types joins their path types in order, so one string shows both order and
 * content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PelraZo.CommonControls.DTO;
using PelraZo.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.SmartBrowser.UI.ViewModels.Browser.HelperViewModels;
using PelraZo.Utilities.AppDomainUtils;
using Xunit;

namespace PelraZo.Tests
{
    public class ScreensTests
    {
        private static ConfigPaths Paths(params ConfigPath[] configs) => new ConfigPaths { Configs = configs.ToList() };

        private static string Types(ConfigPaths paths) => string.Join(",", paths.Configs.Select(x => x.Type));

        /// <summary>
        /// SetPath is expected to change the text of the selected entry only, here Company from "b"
        /// to "c", while Personal keeps "a".
        /// </summary>
        [Fact]
        public void ConfigPaths_SetPathChangesTheSelectedEntryOnly()
        {
            var paths = Paths(ConfigPath.Create(PathType.Personal, Guid.NewGuid(), false, "a"),
                ConfigPath.Create(PathType.Company, Guid.NewGuid(), true, "b"));

            paths.SetPath("c");

            Assert.Equal("c", paths.GetPath());
            Assert.Equal(new[] { "a", "c" }, paths.Configs.Select(x => x.PathText));
        }

        /// <summary>
        /// An unknown path is not activated and gives false; a known one becomes the only selected
        /// entry. ActivateOrAddNew with an unknown path appends a third entry of type Shared and
        /// selects it alone.
        /// </summary>
        [Fact]
        public void ConfigPaths_ActivateSelectsAKnownPathAloneAndAddsAnUnknownOneAsShared()
        {
            var paths = Paths(ConfigPath.Create(PathType.Personal, Guid.NewGuid(), true, "a"),
                ConfigPath.Create(PathType.Company, Guid.NewGuid(), false, "b"));

            Assert.False(paths.ActivateIfPathExists("x"));
            Assert.True(paths.ActivateIfPathExists("b"));
            Assert.Equal(PathType.Company, paths.GetConfigPath().Type);
            Assert.Single(paths.Configs, x => x.IsSelected);

            paths.ActivateOrAddNew("x");
            Assert.Equal(3, paths.Configs.Count);
            Assert.Equal(PathType.Shared, paths.GetConfigPath().Type);
            Assert.Equal("x", paths.GetPath());
            Assert.Single(paths.Configs, x => x.IsSelected);
        }

        /// <summary>
        /// With a null list, activation returns false, and adding creates a list holding just the
        /// new Shared entry.
        /// </summary>
        [Fact]
        public void ConfigPaths_WithoutAListActivateFailsAndAddingStartsOne()
        {
            var paths = new ConfigPaths { Configs = null };

            Assert.False(paths.ActivateIfPathExists("x"));
            paths.ActivateOrAddNew("x");

            Assert.Equal("x", paths.GetPath());
            Assert.Equal(PathType.Shared, Assert.Single(paths.Configs).Type);
        }

        /// <summary>
        /// Three starting states: no list gives a fresh Personal then Company pair; a list without
        /// Personal gets one inserted first; and when Company is selected, selection moves to
        /// Personal alone.
        /// </summary>
        [Fact]
        public void ConfigPaths_SetPersonalPathActive()
        {
            var noList = new ConfigPaths { Configs = null };
            noList.SetPersonalPathActive("p");
            Assert.Equal("Personal,Company", Types(noList));
            Assert.Equal("p", noList.GetPath());

            var noPersonal = Paths(ConfigPath.Create(PathType.Company, Guid.NewGuid(), false, "b"));
            noPersonal.SetPersonalPathActive("p");
            Assert.Equal(PathType.Personal, noPersonal.Configs[0].Type);
            Assert.Equal("p", noPersonal.GetPath());

            var companySelected = Paths(ConfigPath.Create(PathType.Personal, Guid.NewGuid(), false, "a"),
                ConfigPath.Create(PathType.Company, Guid.NewGuid(), true, "b"));
            companySelected.SetPersonalPathActive("p");
            Assert.Equal(PathType.Personal, Assert.Single(companySelected.Configs, x => x.IsSelected).Type);
        }

        /// <summary>
        /// Only entries whose path exists are kept: the temp folder and the temp file pass, while
        /// the null path and a folder named by a fresh GUID do not. The temp file is deleted in
        /// finally.
        /// </summary>
        [Fact]
        public void ConfigPaths_GetAllNotEmptyPathsKeepsPathsThatExistOnDisk()
        {
            string dir = Path.GetTempPath();
            string file = Path.GetTempFileName();
            try
            {
                var paths = Paths(ConfigPath.Create(PathType.Personal, Guid.NewGuid(), true, dir),
                    ConfigPath.Create(PathType.Company, Guid.NewGuid(), false, null),
                    ConfigPath.Create(PathType.Shared, Guid.NewGuid(), false, Path.Combine(dir, Guid.NewGuid().ToString())),
                    ConfigPath.Create(PathType.Shared, Guid.NewGuid(), false, file));

                Assert.Equal(new[] { dir, file }, paths.GetAllNotEmptyPaths());
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Rows: a null personal path falls back to the tool folder under application data;
        /// whitespace with empty allowed is expected to give ""; a plain path is used as given. In
        /// every row the company entry holds "c" and is not selected.
        /// </summary>
        [Theory]
        [InlineData(null, false, null)]
        [InlineData(" ", true, "")]
        [InlineData("p", false, "p")]
        public void DefaultPathSettingsFactory_SelectsPersonalAndFallsBackToTheToolFolder(string personal, bool allowEmpty, string expected)
        {
            ConfigPaths paths = new DefaultPathSettingsFactory(personal, allowEmpty, "c").Construct();

            Assert.Equal("Personal,Company", Types(paths));
            Assert.Equal(expected ?? ApplicationData.GetApplicationDataAndToolFolder(), paths.GetPath());
            Assert.Equal("c", paths.Configs[1].PathText);
            Assert.False(paths.Configs[1].IsSelected);
        }

        /// <summary>
        /// Only Empty() fills the source watermark, with an empty target watermark and source;
        /// Build copies uid, source and target in that order and leaves the source watermark null.
        /// </summary>
        [Fact]
        public void TextBoxMappingEntryViewModelBuilder_GivesWatermarksToEmptyEntriesOnly()
        {
            var builder = new TextBoxMappingEntryViewModelBuilder(null, null, "");

            TextBoxMappingEntryViewModel empty = builder.Empty();
            TextBoxMappingEntryViewModel built = builder.Build("u", "s", "t");

            Assert.Equal("Please enter source name", empty.EmptyWaterMarkSource);
            Assert.Equal("", empty.EmptyWaterMarkTarget);
            Assert.Equal("", empty.Source);
            Assert.Equal(new[] { "u", "s", "t" }, new[] { built.Uid, built.Source, built.Target });
            Assert.Null(built.EmptyWaterMarkSource);
        }
    }
}
