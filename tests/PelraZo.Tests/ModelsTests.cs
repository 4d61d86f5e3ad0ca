/*
 * Checks the family-library models of the browser: an XML round trip of a families document, deep
 * and shallow cloning, path-based equality, reading a parameter's value for a type, searchers
 * built from the value-getter repository, tree filter factories, change-tracking wrappers and a
 * few small value types. Several tests start from Library(), which builds a fresh two-family list
 * from NewType and Width on every call, so each test can change its copy freely. Searches combine
 * a SearchModel, the Contains filter factory and a getter entry taken from
 * FamilyValueGetterModelRepository. Tests that touch the disk create a unique temp folder or file
 * and remove it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using PelraZo.BimCore.Enums;
using BuiltInParameter = Autodesk.Revit.DB.BuiltInParameter;
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.ElementExtentions;
using PelraZo.Repository.Data.Factory.Implemantations;
using PelraZo.Revit.SmartBrowser.Forms;
using PelraZo.Revit.SmartBrowser.ModifyManager;
using PelraZo.SmartBrowser.DAL.LibraryReaders.LibraryControllers;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Factories;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.Factory;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.Repositories;
using PelraZo.SmartBrowser.Models.FamiliesRepresentation.TypesSearching.Wrappers;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.SmartBrowser.Mui;
using Xunit;

namespace PelraZo.Tests
{
    public class ModelsTests
    {
        // A search filter as the callers hand one in: text containment, ignoring case.
        private sealed class ContainsFilter : ISearchFilter<object>
        {
            /// <summary>
            /// Matches when the criteria text occurs anywhere in the item's text, ignoring case; a
            /// null item is rejected before ToString is called. Example: item "Window" with
            /// criteria "wIN" gives index 0, so it belongs, while "Door" gives -1 and does not.
            /// </summary>
            public bool Belongs(object item, object criteria) =>
                item != null && item.ToString().IndexOf(criteria.ToString(), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Wraps ContainsFilter in the factory form that SearchModel takes; the QuickFactory lambda
        /// ignores its argument and builds a new filter on each call, and the factory is tagged as
        /// a string filter.
        /// </summary>
        private static SearchFilterFactory Contains() => new SearchFilterFactory
        {
            Factory = new QuickFactory<ISearchFilter<object>, object>(o => new ContainsFilter()),
            Type = SearchFilterFactory.FilterType.StringType
        };

        /// <summary>
        /// Builds a Width length parameter from millimetres. The API value is held in feet, Revit's
        /// internal length unit, so 600 mm becomes 600 / 304.8 ≈ 1.9685, while ParameterValue keeps
        /// the millimetre text "600" that text searches match against.
        /// </summary>
        private static ParameterData Width(double mm) => new ParameterData
        {
            ParameterName = "Width",
            ParameterIsDouble = true,
            DisplayUnitTypeParameter = UnitTypeId.Millimeters,
            ParameterApiValue = mm / 304.8,
            ParameterValue = mm.ToString()
        };

        /// <summary>
        /// Each type carries its family's path because type equality depends on the path (see the
        /// equality theory); the params array is copied into a new list.
        /// </summary>
        private static oType NewType(string name, string path, params ParameterData[] parameters) =>
            new oType { Name = name, FamilyPath = path, Parameters = parameters.ToList() };

        /// <summary>
        /// Door has two types, the first also carrying a non-double Price of "120", plus the
        /// generic-model category that the category filter test reads. Window has a single type
        /// with a Height parameter and no category.
        /// </summary>
        private static List<oFamily> Library() => new List<oFamily>
        {
            new oFamily
            {
                // Door's version 2024 against Window's 2023 lets the version search pick out
                // exactly one family.
                FamilyName = "Door", Path = "/lib/Door.rfa", Version = "2024", CategoryID = (long)BuiltInCategory.OST_GenericModel,
                Types = new List<oType>
                {
                    NewType("600x2100", "/lib/Door.rfa", Width(600), new ParameterData("Price", "120", false, false)),
                    NewType("900x2100", "/lib/Door.rfa", Width(900))
                }
            },
            new oFamily
            {
                FamilyName = "Window", Path = "/lib/Window.rfa", Version = "2023",
                Types = new List<oType> { NewType("1200x1500", "/lib/Window.rfa", new ParameterData("Height", "1500", false, false)) }
            }
        };

        /// <summary>
        /// Serializes a families document to text and reads it back, then checks that families,
        /// their types and parameters, family parameters, status, ordering flag and tags all
        /// survive.
        /// </summary>
        [Fact]
        public void FamiliesDocument_RoundTripsThroughXmlSerializer()
        {
            var families = new Families { XmlInformation = new XmlInformation { CompanyName = "ACME" }, Family = Library() };
            // A family parameter built through the full constructor; its stored value "1" is
            // expected back as the display text "Exterior", and its source as Type, after the
            // round trip.
            var wall = new ParameterData("Function", StorageType.Integer, new ForgeTypeId(), SpecTypeId.Number, new ForgeTypeId("group"),
                BuiltInParameter.WALL_ATTR_FUNCTION, "Construction", false, false, "", false) { ParameterValue = "1" };
            families.Family[0].FamilyParameters = new List<ParameterData> { wall };
            // The test expects this bool to come back through ParametersOrderedStatus as Ordered
            // once the document has been read back.
            families.Family[0].ParametersOrdered = true;
            // OldFamilyName is filled through a collection initializer, which calls Add on the
            // list the new FamilyAndTypeInfo already holds instead of assigning a new list.
            families.Family[0].FamilyStatus = new FamilyAndTypeInfo { OldFamilyName = { "Door old" } };
            families.Tags = new List<oTag> { new oTag { Name = "Doors", FamilyNames = new List<oTagFamily> { new oTagFamily { FamilyName = "Door" } } } };

            var serializer = new XmlSerializer(typeof(Families));
            // Writing to a StringWriter and reading from a StringReader keeps the whole round trip
            // in memory, with no file involved.
            var text = new StringWriter();
            serializer.Serialize(text, families);
            var back = (Families)serializer.Deserialize(new StringReader(text.ToString()));

            Assert.Equal("ACME", back.XmlInformation.CompanyName);
            Assert.Equal(new[] { "Door", "Window" }, back.Family.Select(f => f.FamilyName));
            oFamily door = back.Family[0];
            Assert.Equal(ParametersOrderedStatusEnum.Ordered, door.ParametersOrderedStatus);
            Assert.Equal("Door old", door.FamilyStatus.OldFamilyName.Single());
            Assert.Equal(new[] { "600x2100", "900x2100" }, door.Types.Select(t => t.Name));
            ParameterData width = door.Types[0].Parameters[0];
            Assert.Equal(UnitTypeId.Millimeters, width.DisplayUnitTypeParameter);
            // The feet value 600 / 304.8 is compared to 12 decimal places, so its text form must
            // keep full precision.
            Assert.Equal(600 / 304.8, width.ParameterApiValue, 12);
            ParameterData function = door.FamilyParameters.Single();
            Assert.Equal(BuiltInParameter.WALL_ATTR_FUNCTION, function.BuiltInParam);
            Assert.Equal(SpecTypeId.Number, function.BuiltInParameterType);
            Assert.Equal(ParameterSource.Type, function.Source);
            Assert.Equal("Exterior", function.ParameterValueDisplay);
            Assert.Equal("Door", back.Tags.Single().FamilyNames.Single().FamilyName);
        }

        /// <summary>
        /// CloneFamily is expected to give an equal family with its own Types list and no
        /// TypeSearcher, while CloneByObject reuses both the Types list and the searcher of the
        /// source.
        /// </summary>
        [Fact]
        public void CloneFamily_CopiesDeeplyAndCloneByObject_SharesMembers()
        {
            oFamily door = Library()[0];
            door.TypeSearcher = new PelraZo.SmartBrowser.Models.FamiliesRepresentation.Searching.EmptySearcher<oType>();

            oFamily deep = door.CloneFamily();
            oFamily shallow = door.CloneByObject();

            // Equality compares identity fields, so this assert alone says nothing about how deep
            // the copy went; the NotSame and Same checks below settle that.
            Assert.Equal(door, deep);
            Assert.NotSame(door.Types, deep.Types);
            Assert.Equal(door.Types.Select(t => t.Name), deep.Types.Select(t => t.Name));
            Assert.Null(deep.TypeSearcher);
            Assert.Same(door.Types, shallow.Types);
            Assert.Same(door.TypeSearcher, shallow.TypeSearcher);
        }

        /// <summary>
        /// Rows: the same path in other letter case with the same name is equal; the same path with
        /// a different name is not, so the name takes part too; different paths are unequal. The
        /// HashSet checks need GetHashCode to agree with Equals, including ignoring case in the
        /// path.
        /// </summary>
        [Theory]
        [InlineData("/lib/Door.rfa", "/LIB/door.RFA", "Door", "Door", true)]
        [InlineData("/lib/Door.rfa", "/lib/Door.rfa", "Door", "Door 2", false)]
        [InlineData("/lib/Door.rfa", "/lib/Window.rfa", "Door", "Door", false)]
        public void FamilyAndType_EqualAndHashByPathWhateverTheCase(string pathA, string pathB, string nameA, string nameB, bool equal)
        {
            var familyA = new oFamily { Path = pathA, FamilyName = nameA };
            var familyB = new oFamily { Path = pathB, FamilyName = nameB };
            var typeA = new oType { FamilyPath = pathA, Name = nameA };
            var typeB = new oType { FamilyPath = pathB, Name = nameB };

            Assert.Equal(equal, familyA.Equals(familyB));
            Assert.Equal(equal, typeA.Equals(typeB));
            Assert.Equal(equal, new HashSet<oFamily> { familyA }.Contains(familyB));
            Assert.Equal(equal, new HashSet<oType> { typeA }.Contains(typeB));
        }

        /// <summary>
        /// Builds one parameter for each kind the value indexer converts. Every kind but "double"
        /// keeps the text in ParameterValue; "double" parses it with the invariant culture into
        /// ParameterApiValue, so "2.345678" reads the same on any machine. Unknown kinds fall
        /// through to a string Material parameter.
        /// </summary>
        private static ParameterData Keyed(string kind, string value)
        {
            switch (kind)
            {
                case "double":
                    return new ParameterData { ParameterName = "Width", ParameterIsDouble = true, DisplayUnitTypeParameter = UnitTypeId.Millimeters, ParameterApiValue = double.Parse(value, System.Globalization.CultureInfo.InvariantCulture) };
                case "number text":
                    return new ParameterData { ParameterName = "Count", ParameterIsDouble = true, ParameterValue = value };
                case "yes/no":
                    return new ParameterData { ParameterName = "Visible", BuiltInParameterType = SpecTypeId.Boolean.YesNo, ParameterValue = value };
                case "integer":
                    return new ParameterData { ParameterName = "Panels", BuiltInStorageType = StorageType.Integer, ParameterValue = value };
                case "wall function":
                    return new ParameterData { ParameterName = "Function", BuiltInParam = BuiltInParameter.WALL_ATTR_FUNCTION, ParameterValue = value };
                default:
                    return new ParameterData { ParameterName = "Material", BuiltInStorageType = StorageType.String, ParameterValue = value };
            }
        }

        /// <summary>
        /// The parameter made with value "0" only serves as the key: indexing it with a type is
        /// expected to find the type's matching parameter and convert its stored value. Rows show
        /// the results: a millimetre double 2.345678 comes back as 2.3457, number text as a double,
        /// yes/no "True" as 1, an integer as int, wall function "1" as WallFunction.Exterior but
        /// unknown text unchanged, and a missing parameter as 0.0 for a double or "" for text.
        /// </summary>
        [Theory]
        [InlineData("double", "2.345678", 2.3457)]
        [InlineData("number text", "3", 3.0)]
        [InlineData("double", null, 0.0)]
        [InlineData("yes/no", "True", 1)]
        [InlineData("integer", "7", 7)]
        [InlineData("wall function", "1", WallFunction.Exterior)]
        [InlineData("wall function", "Bearing", "Bearing")]
        [InlineData("text", "Oak", "Oak")]
        [InlineData("text", null, "")]
        public void ParameterData_ValueForAType(string kind, string stored, object expected)
        {
            var type = new oType { Parameters = new List<ParameterData>() };
            // A null stored value leaves the type with no parameter at all, which drives the
            // missing-parameter defaults.
            if (stored != null)
            {
                type.Parameters.Add(Keyed(kind, stored));
            }

            Assert.Equal(expected, Keyed(kind, "0")[type]);
        }

        private static List<string> Names(IEnumerable<oFamily> families) => families.Select(f => f.FamilyName).ToList();

        /// <summary>
        /// Each row picks a getter by its display name: family name "wIN" finds Window ignoring
        /// case, type name "x21" finds Door through 600x2100 and 900x2100, the Price value "120"
        /// finds Door, and version "2023" finds Window.
        /// </summary>
        [Theory]
        [InlineData("Family Name", "wIN", "Window")]
        [InlineData("Family Type", "x21", "Door")]
        [InlineData("Price", "120", "Door")]
        [InlineData("Version", "2023", "Window")]
        public void FamilySearcher_FromRepositoryValueGetters(string getter, string criteria, string expected)
        {
            var repository = new FamilyValueGetterModelRepository();
            FamilyValuesGetterFactory entry = repository.Get().Single(e => e.Name == getter);
            var model = new SearchModel { SearchCriteria = criteria, SearchFilterFactory = Contains(), FamilyValueGetterFactory = entry };
            List<oFamily> library = Library();

            var found = new FamilyModelSearcherFactory().Construct(model).Search(library);

            Assert.Equal(expected, string.Join(",", Names(found)));
            List<oType> types = library[0].Types;
            // Type searching is expected to hand back the very same list object exactly when the
            // entry has no TypeValueGetterFactory, and a different list object when it has one.
            Assert.Equal(entry.TypeValueGetterFactory == null, new FamilyTypeModelSearcherFactory().Construct(model).Search(types) == types);
            FamilyValuesGetterFactory byId = null;
            // Get by id reports through Do instead of returning a value, so the callback copies
            // the match out; if nothing matches, byId stays null and Assert.Same fails.
            repository.Get(entry.ID.ToString()).Do(e => byId = e);
            Assert.Same(entry, byId);
        }

        /// <summary>
        /// The Parameter Name getter carries its own InnerSearch: the outer criteria "width"
        /// matches the parameter name and the inner criteria "900" its text value, so only Door,
        /// through its 900 mm type, qualifies.
        /// </summary>
        [Fact]
        public void ParameterNameSearch_UsesItsInnerValueSearchForFamiliesAndTypes()
        {
            FamilyValuesGetterFactory entry = new FamilyValueGetterModelRepository().Get().Single(e => e.Name == "Parameter Name");
            // InnerSearch is edited on the entry itself, so the searchers built from the model
            // below read these criteria through the entry.
            entry.InnerSearch.SearchCriteria = "900";
            entry.InnerSearch.SearchFilterFactory = Contains();
            var model = new SearchModel { SearchCriteria = "width", SearchFilterFactory = Contains(), FamilyValueGetterFactory = entry };
            oFamily door = Library()[0];

            Assert.Equal("Door", string.Join(",", Names(new FamilyModelSearcherFactory().Construct(model).Search(Library()))));
            // Once a TypeSearcher is set, the family is expected to show only its matching type:
            // DisplayName becomes "900x2100" and the tooltip holds "Door : 900x2100" ending in a
            // newline.
            door.TypeSearcher = new FamilyTypeModelSearcherFactory().Construct(model);
            Assert.Equal("900x2100", door.DisplayName);
            Assert.Equal("Door : 900x2100\n", door.ToolTipDesc);
        }

        /// <summary>
        /// With a document the category name is expected from it, "Generic Models"; without one it
        /// comes from the enum, "Generic Model". Either way the filter value is the numeric
        /// category id set on Door.
        /// </summary>
        [Theory]
        [InlineData(true, "Generic Models")]
        [InlineData(false, "Generic Model")]
        public void CategoryFilterFactory_NamesTheCategoryFromTheDocumentOrTheEnum(bool withDocument, string expected)
        {
            var factory = new CategoryFilterFactory(new DocumentContainer(withDocument ? new Document() : null));

            ITreeFilter<oFamily> filter = factory.Construct(Library()[0]).Single();

            Assert.Equal(expected, filter.TextValue);
            Assert.Equal((long)BuiltInCategory.OST_GenericModel, filter.FilterValue);
        }

        /// <summary>
        /// A whitespace-only family name is expected to be grouped under the text "Empty" instead
        /// of a blank node.
        /// </summary>
        [Fact]
        public void FamilyNameFilterFactory_GroupsBlankNamesUnderEmpty()
        {
            var factory = new FamilyNameFilterFactory(new DocumentContainer(null));

            Assert.Equal("Door", factory.Construct(new oFamily { FamilyName = "Door" }).Single().TextValue);
            Assert.Equal("Empty", factory.Construct(new oFamily { FamilyName = " " }).Single().TextValue);
        }

        /// <summary>
        /// Builds a real folder tree root/Doors so the directory filter can walk parent folders: a
        /// family in Doors gets a Doors filter whose super filter is the root folder, the root has
        /// no super filter, and a family whose path is an https URL goes under "Cloud".
        /// </summary>
        [Fact]
        public void DirectoryFilterFactory_GroupsByFolderUpToTheRootAndUrlsUnderCloud()
        {
            // A GUID in the folder name keeps runs apart; the finally block deletes the whole tree
            // even when an assert fails.
            string root = Path.Combine(Path.GetTempPath(), "PelraZoLib" + Guid.NewGuid().ToString("N"));
            string doors = Directory.CreateDirectory(Path.Combine(root, "Doors")).FullName;
            try
            {
                var factory = new DirectoryFilterFactory();
                var filter = (PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters.DirectoryFilter<oFamily>)
                    factory.Construct(new oFamily { Path = Path.Combine(doors, "Door.rfa"), RootFolder = root }).Single();
                var cloud = factory.Construct(new oFamily { Path = "https://example.com/Door.rfa", RootFolder = root }).Single();

                Assert.Equal("Doors", filter.TextValue);
                ITreeFilter<oFamily> super = null;
                // GetSuperFilter reports through Do, so a missing parent leaves super null and the
                // next line throws.
                filter.GetSuperFilter().Do(s => super = s);
                Assert.Equal(Path.GetFileName(root), super.TextValue);
                // Stays false unless the callback runs, which is how a missing parent of the root
                // shows.
                bool rootHasSuper = false;
                ((PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters.DirectoryFilter<oFamily>)super)
                    .GetSuperFilter().Do(s => rootHasSuper = true);
                Assert.False(rootHasSuper);
                Assert.Equal("Cloud", cloud.TextValue);
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        /// <summary>
        /// The two paths differ only in letter case and a trailing space; the comparer is expected
        /// to treat them as one folder, so GroupBy yields a single group.
        /// </summary>
        [Fact]
        public void TreeFilterEqualityComparer_GroupsOneFolderWrittenWithOtherCaseAndSpacesOnce()
        {
            var filters = new ITreeFilter<oFamily>[]
            {
                new PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters.DirectoryFilter<oFamily>(@"C:\Lib\Doors", @"C:\Lib"),
                new PelraZo.SmartBrowser.Models.FamiliesRepresentation.TreeFiltering.Filtering.Filters.DirectoryFilter<oFamily>(@"c:\lib\doors ", @"c:\lib"),
            };

            Assert.Single(filters.GroupBy(f => f, new TreeFilterEqualityComparer<oFamily>()));
        }

        /// <summary>
        /// A minimal wrapper whose Name carries [Required], so assigning an empty string gives the
        /// validation test an error to raise.
        /// </summary>
        private sealed class NamedWrapper : ModelWrapperSB<FamilyValuesGetterFactory>
        {
            public NamedWrapper(FamilyValuesGetterFactory model) : base(model)
            {
            }

            [Required]
            public string Name
            {
                get => GetValue<string>();
                set => SetValue(value);
            }
        }

        /// <summary>
        /// Writes reach the model at once, so model.Name is "Type" before any accept; RejectChanges
        /// restores both edited properties. Setting a value back to its original clears HasChanges
        /// without a reject, and AcceptChanges makes the current values the new baseline, here
        /// "Version".
        /// </summary>
        [Fact]
        public void Wrapper_TracksRejectsAndAcceptsChanges()
        {
            var model = new FamilyValuesGetterFactory { Name = "Family Name" };
            var wrapper = new FamilyValuesGetterFactoryWrapper(model);

            wrapper.Name = "Type";
            wrapper.Type = FamilyValuesGetterFactory.ValueGetterType.SubGetter;
            Assert.True(wrapper.HasChanges);
            Assert.Equal("Type", model.Name);
            wrapper.RejectChanges();
            Assert.False(wrapper.HasChanges);
            Assert.Equal(("Family Name", FamilyValuesGetterFactory.ValueGetterType.MainGetter), (model.Name, model.Type));

            wrapper.Name = "Type";
            wrapper.Name = "Family Name";
            Assert.False(wrapper.HasChanges);
            wrapper.Name = "Version";
            wrapper.AcceptChanges();
            Assert.False(wrapper.HasChanges);
            Assert.Equal("Version", model.Name);
        }

        /// <summary>
        /// Each of the two assignments raises ErrorsChanged for Name: the empty name adds a
        /// [Required] error, and "Version" clears it, so two "Name" entries are recorded.
        /// </summary>
        [Fact]
        public void Wrapper_ValidatesAfterEachChange()
        {
            var wrapper = new NamedWrapper(new FamilyValuesGetterFactory { Name = "Family Name" });
            var changed = new List<string>();
            wrapper.ErrorsChanged += (s, e) => changed.Add(e.PropertyName);

            wrapper.Name = "";
            Assert.True(wrapper.HasErrors);
            Assert.NotEmpty(wrapper.GetErrors("Name").Cast<string>());

            wrapper.Name = "Version";
            Assert.False(wrapper.HasErrors);
            Assert.Empty(wrapper.GetErrors("Name").Cast<string>());
            Assert.Equal(new[] { "Name", "Name" }, changed);
        }

        /// <summary>
        /// Only the name varies between calls, so any two infos differ by name alone.
        /// </summary>
        private static ParameterInfo Info(string name) =>
            new ParameterInfo { Name = name, StorageType = StorageType.Double, ParameterType = SpecTypeId.Length, Instance = true };

        /// <summary>
        /// The prefixes and suffixes of the two renames ("A-"/"-1" and "B-"/"-2") never agree, yet
        /// equal names still compare equal, so only the wrapped parameter counts; a null wrapped
        /// parameter and a null rename both compare unequal.
        /// </summary>
        [Theory]
        [InlineData("Width", "Width", true)]
        [InlineData("Width", "Height", false)]
        [InlineData("Width", null, false)]
        public void ParameterInfoRename_IsEqualComparesTheParameterNotTheRenaming(string name, string otherName, bool equal)
        {
            var rename = new ParameterInfoRename("A-", "-1", Info(name));
            var other = new ParameterInfoRename("B-", "-2", otherName == null ? null : Info(otherName));

            Assert.Equal(equal, rename.isEqual(other));
            Assert.False(rename.isEqual(null));
        }

        /// <summary>
        /// The indexer matches names case-sensitively, so "width" is not found, and a
        /// default-constructed info returns null for any name instead of throwing.
        /// </summary>
        [Fact]
        public void FamilyTypeInfo_IndexerFindsParameterByExactName()
        {
            var info = new FamilyTypeInfo("/lib/Door.rfa", "Door", false, "600x2100", false, new List<ParameterData> { Width(600) }, false);

            Assert.Equal(600 / 304.8, info["Width"].ParameterApiValue);
            Assert.Null(info["width"]);
            Assert.Null(new FamilyTypeInfo()["Width"]);
        }

        /// <summary>
        /// The test expects the given default back when one is passed, and the key itself when none
        /// is.
        /// </summary>
        [Fact]
        public void SmartBrowserMui_GetStringFallsBackToDefaultThenKey()
        {
            Assert.Equal("Parameter Value", SmartBrowserMui.GetString("comboBoxItemSearchParameterValue", "Parameter Value"));
            Assert.Equal("comboBoxItemSearchParameterValue", SmartBrowserMui.GetString("comboBoxItemSearchParameterValue"));
        }

        /// <summary>
        /// The names differ while the id matches, so equality and the hash code follow the id only;
        /// a different id is unequal, and comparing with null gives false.
        /// </summary>
        [Fact]
        public void CategoryNameAndId_EqualByIdOnly()
        {
            var walls = new CategoryNameAndId("Walls", -2000011);

            Assert.Equal(walls, new CategoryNameAndId("Murs", -2000011));
            Assert.Equal(walls.GetHashCode(), new CategoryNameAndId("Murs", -2000011).GetHashCode());
            Assert.NotEqual(walls, new CategoryNameAndId("Walls", -2000100));
            Assert.False(walls.Equals(null));
        }
    }
}
