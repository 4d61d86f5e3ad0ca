/*
 * Tests the element, parameter and value providers, the value converters and the group-key
 * providers against a CommonModel built fresh in each test, so every test starts from the same
 * wall, wall type, beam family and hosted beam. Parameter providers are checked by reference
 * against the exact Parameter objects the model created. Value providers wrap parameter providers
 * to read and write typed values, and a factory picks a value provider from a parameter's storage
 * type and built-in id. Element providers query the model's Document after extra elements are
 * added, and group keys are built from category, family, assembly and group membership.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using PelraZo.Common.Filtering.Implementations.Filters.ElementFilters;
using PelraZo.Common.ValueConverter.Implementations;
using PelraZo.Common.ValueProviders.Implementations.ElementUniqueIds;
using PelraZo.Common.ValueProviders.Implementations.Elements;
using PelraZo.Common.ValueProviders.Implementations.ElementValues;
using PelraZo.Common.ValueProviders.Implementations.Parameters;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.Double;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.Integer;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.String;
using PelraZo.Common.ValueProviders.Interfaces;
using PelraZo.ElementExtentions;
using Xunit;

namespace PelraZo.Tests
{
    public class CommonProviderTests
    {
        [Fact]
        public void ParameterProviders_FindTheParameterWhereItLives()
        {
            // Each test needs its own model because tests add parameters and elements to it, and a
            // shared model would let one test's additions change another's lookups.
            var m = new CommonModel();
            // Each case pairs a provider, the element it is asked about and the exact Parameter it
            // must return, where null means nothing should be found. Host-based cases go from the
            // beam through Host to the wall: the host mark gives WallMark, and host type "Fire
            // Rating" goes on through the wall's TypeId to WallType. The wall has no host, so the
            // host mark on the wall gives null. The shared flag is the only thing that tells the
            // two "Code" parameters on the wall apart: true gives SharedCode and false gives Code.
            var cases = new (IValueProvider<Element, Parameter> Provider, Element Item, Parameter Expected)[]
            {
                (new ParameterByBuiltInProvider(BuiltInParameter.ALL_MODEL_MARK), m.Beam, m.BeamMark),
                (new ParameterByParameterNameProviderAndSharedOrNot("Code", true), m.Wall, m.SharedCode),
                (new ParameterByParameterNameProviderAndSharedOrNot("Code", false), m.Wall, m.Code),
                (new ParameterByTypeParameterNameProvider("Fire Rating"), m.Wall, m.TypeFireRating),
                (new ParameterByFamilyParameterNameProvider("Load Class", false), m.Beam, m.FamilyLoadClass),
                (new ParameterByHostBuiltInProvider(BuiltInParameter.ALL_MODEL_MARK), m.Beam, m.WallMark),
                (new ParameterByHostBuiltInProvider(BuiltInParameter.ALL_MODEL_MARK), m.Wall, null),
                (new ParameterByHostTypeParameterNameProviderAndSharedOrNot("Fire Rating", false), m.Beam, m.TypeFireRating),
                (new ParameterInstanceOrTypeByParameterNameProvider("Fire Rating"), m.Wall, m.TypeFireRating),
                (new ParameterInstanceOrTypeByParameterNameProviderAndSharedOrNot("Code", true), m.Wall, m.SharedCode)
            };

            // An indexed loop lets the failure message name the case that broke.
            for (var i = 0; i < cases.Length; i++)
            {
                // ReferenceEquals checks identity, which matters because the wall holds two
                // distinct parameters named "Code". It also makes the null case pass only when the
                // provider returns null.
                Assert.True(ReferenceEquals(cases[i].Expected, cases[i].Provider.Provide(cases[i].Item)), "case " + i);
            }
        }

        [Fact]
        public void ValueProviders_ReadAndWriteTypedParameterValues()
        {
            var m = new CommonModel();
            // The returned Parameter is kept so the test can check that SetValue writes through to
            // this same object.
            var length = m.Wall.AddParameter(new Parameter("Length", StorageType.Double, 2.5));
            m.Wall.AddParameter(new Parameter("Count", StorageType.Integer, 3));
            m.Wall.AddParameter(new Parameter("Target", StorageType.ElementId, m.Beam.Id));
            // The hook parameter is kept so its raw integer can be read after a string value is
            // written through the enum provider.
            var hook = m.Wall.AddParameter(new Parameter(BuiltInParameter.REBAR_ELEM_HOOK_STYLE_DEF, StorageType.Integer, 1));
            var number = new DoubleByParamValueProvider(new ParameterByParameterNameProvider("Length"));
            var count = new IntegerByParamValueProvider(new ParameterByParameterNameProvider("Count"));
            var hookStyle = new StringFromEnumIntValueProvider { ParameterProvider = new ParameterByBuiltInProvider(BuiltInParameter.REBAR_ELEM_HOOK_STYLE_DEF) };

            Assert.Equal(2.5, number.Provide(m.Wall));
            // Writing 4.0 is expected to report success and to change the stored double from 2.5
            // to 4.0.
            Assert.True(number.SetValue(m.Wall, 4.0));
            Assert.Equal(4.0, length.AsDouble());
            Assert.Equal(3, count.Provide(m.Wall));
            // An integer-backed provider is expected to refuse a string value and report false.
            Assert.False(count.SetValue(m.Wall, "4"));
            // A by-name provider with no shared flag is expected to resolve to the non-shared Code
            // parameter and read "local".
            Assert.Equal("local", new StringByParamValueProvider(new ParameterByParameterNameProvider("Code")).Provide(m.Wall));
            Assert.Equal(m.Beam.Id, new ElementIdByParamValueProvider(new ParameterByParameterNameProvider("Target")).Provide(m.Wall));
            // Unlike the plain id provider, this one is expected to resolve the stored id to the
            // beam object itself.
            Assert.Same(m.Beam, new ElementIdAsElementByParamValueProvider(new ParameterByParameterNameProvider("Target")).Provide(m.Wall));
            // Assert.Same requires the provider to return the wall's own Category object, not an
            // equal copy.
            Assert.Same(m.Wall.Category, new CategoryIdByParamValueProvider(new ParameterByBuiltInProvider(BuiltInParameter.ELEM_CATEGORY_PARAM)).Provide(m.Wall));
            // The stored integer 1 is expected to display as "Stirrup / Tie". Writing "Standard"
            // must store 0, as the hook.AsInteger check below shows.
            Assert.Equal("Stirrup / Tie", hookStyle.Provide(m.Wall));
            Assert.True(hookStyle.SetValue(m.Wall, "Standard"));
            Assert.Equal(0, hook.AsInteger());
        }

        /// <summary>
        /// Each row gives a storage type, a built-in parameter and the provider type expected.
        /// INVALID stands for a parameter known only by name. For ElementId storage the built-in id
        /// decides: ELEM_CATEGORY_PARAM gives the category provider, HOST_ID_PARAM gives the raw id
        /// provider, and a named parameter gives the provider that resolves the id to an element.
        /// Integer storage gives the enum-string provider only for REBAR_ELEM_HOOK_STYLE_DEF.
        /// </summary>
        [Theory]
        [InlineData(StorageType.Double, BuiltInParameter.INVALID, typeof(DoubleByParamValueProvider))]
        [InlineData(StorageType.Integer, BuiltInParameter.INVALID, typeof(IntegerByParamValueProvider))]
        [InlineData(StorageType.Integer, BuiltInParameter.REBAR_ELEM_HOOK_STYLE_DEF, typeof(StringFromEnumIntValueProvider))]
        [InlineData(StorageType.String, BuiltInParameter.INVALID, typeof(StringByParamValueProvider))]
        [InlineData(StorageType.ElementId, BuiltInParameter.ELEM_CATEGORY_PARAM, typeof(CategoryIdByParamValueProvider))]
        [InlineData(StorageType.ElementId, BuiltInParameter.HOST_ID_PARAM, typeof(ElementIdByParamValueProvider))]
        [InlineData(StorageType.ElementId, BuiltInParameter.INVALID, typeof(ElementIdAsElementByParamValueProvider))]
        [InlineData(StorageType.None, BuiltInParameter.INVALID, typeof(EmptyValueProvider<Element, Parameter, object>))]
        public void ParameterValueProviderFactory_ChoosesByStorageType(StorageType storage, BuiltInParameter bip, Type expected)
        {
            // INVALID selects the name-based constructor, so the factory sees a parameter with no
            // built-in id.
            var p = bip == BuiltInParameter.INVALID ? new Parameter("P", storage) : new Parameter(bip, storage);

            // IsType demands the exact runtime type, so a subclass of the expected provider would
            // fail.
            Assert.IsType(expected, new ParameterValueProviderFactory().Construct(p));
        }

        [Fact]
        public void ValueConverters_TurnApiValuesIntoDisplayValues()
        {
            var m = new CommonModel();

            Assert.Equal("Walls", new CategoryAsNameValueConverter().Convert(m.Wall.Category));
            // A non-category input is expected to give an empty string rather than throw.
            Assert.Equal("", new CategoryAsNameValueConverter().Convert(m.Wall));
            Assert.Equal("Wall A", new ElementAsNameValueConverter().Convert(m.Wall));
            Assert.Equal(m.Wall.Id.Value, new ElementIdAsIntValueConverter().Convert(m.Wall.Id));
            // Input that is not an ElementId is expected to give -1.
            Assert.Equal(-1, new ElementIdAsIntValueConverter().Convert("not an id"));
            // The string "1" converts to true while the integer 2 converts to false, so only 1 is
            // expected to count as true here.
            Assert.Equal(true, new IntAsBoolValueConverter().Convert("1"));
            Assert.Equal(false, new IntAsBoolValueConverter().Convert(2));
            // The integer 2 is expected to come back as the StructuralMaterialType member itself,
            // while a string input such as "Steel" passes through unchanged.
            Assert.Equal(StructuralMaterialType.Concrete, new IntAsEnumStringValueConverter(typeof(StructuralMaterialType)).Convert(2));
            Assert.Equal("Steel", new IntAsEnumStringValueConverter(typeof(StructuralMaterialType)).Convert("Steel"));
            Assert.Same(m.Wall, new EmptyValueConverter().Convert(m.Wall));
            // EmptyValueConverter returns its input untouched and reports false here, while a real
            // converter reports true.
            Assert.False(new EmptyValueConverter().IsNonEmptyOrNull());
            Assert.True(new IntAsBoolValueConverter().IsNonEmptyOrNull());
        }

        [Fact]
        public void ElementProviders_CollectFromTheDocument()
        {
            var m = new CommonModel();
            // The roof and the plate are extra elements beyond the model, so category and type
            // queries have more than one candidate to tell apart.
            var roof = m.Doc.Add(new Element { Name = "Roof", Category = new Category(BuiltInCategory.OST_Roofs, "Roofs") });
            // The plate is a FamilyInstance in the structural connections category. It therefore
            // shows up in both the connections query and the FamilyInstance type query, but not in
            // the framing category filter.
            var plate = m.Doc.Add(new FamilyInstance { Name = "Plate", Category = new Category(BuiltInCategory.OST_StructConnections) });
            // The prefix "beam" is expected to match "Beam-01", so the name filter is expected to
            // ignore case.
            var beams = new ElementsProviderWithFiler(new StructuralFramingBeamsProvider(), new ElementNameStartWithFilter(new List<string> { "beam" }));
            var framing = new ElementsCategoryFilter(new List<long> { (long)BuiltInCategory.OST_StructuralFraming });

            Assert.Equal(new[] { m.Wall }, new ElementsProviderOfCategory(BuiltInCategory.OST_Walls).Provide(m.Doc));
            Assert.Equal(new[] { roof }, new RoofProvider().Provide(m.Doc));
            Assert.Equal(new Element[] { plate }, new StructuralConnectionsProvider().Provide(m.Doc));
            // The expected order, beam then plate, follows the order in which the elements were
            // added to the document.
            Assert.Equal(new Element[] { m.Beam, plate }, new ElementsProviderOfType(typeof(FamilyInstance)).Provide(m.Doc));
            Assert.Equal(new[] { m.Beam }, new ElementProviderWithCast<FamilyInstance>(beams).Provide(m.Doc));
            // The class filter and the category filter must both hold, so the plate, a
            // FamilyInstance outside framing, is left out. The document comes from
            // DocumentContainer, which is why Provide takes no argument.
            Assert.Equal(new Element[] { m.Beam },
                new ElementsProviderByElementFilerProvider(new DocumentContainer(m.Doc), new ElementClassFilter(typeof(FamilyInstance)), framing).Provide());
            Assert.Same(m.Family, new ElementAsFamilyProvider().Provide(m.Beam));

            // The drafting view provider is expected to return null until the document holds a
            // ViewFamilyType of the Drafting family. After that it is expected to return a
            // ViewDrafting with scale 1.
            Assert.Null(new NewDraftingViewProvider().Provide(m.Doc));
            m.Doc.Add(new ViewFamilyType { Name = "Drafting View", ViewFamily = ViewFamily.Drafting });
            var view = new NewDraftingViewProvider().Provide(m.Doc);
            Assert.IsType<ViewDrafting>(view);
            Assert.Equal(1, view.Scale);
        }

        [Fact]
        public void GroupKeys_JoinCategoryFamilyAssemblyAndGroup()
        {
            var m = new CommonModel();
            // Giving the wall an assembly id and the beam a group id exercises both markers of the
            // four-part key.
            m.Wall.AssemblyInstanceId = new ElementId(77);
            m.Beam.GroupId = new ElementId(88);

            // The key is category id, a dash, then family name: the beam's family comes from
            // Symbol.Family ("W-Shapes") and the wall's from its type's FamilyName ("Basic Wall").
            Assert.Equal("-2001320-W-Shapes", new ElementCategoryAndFamilyGroupKeyProvider().Provide(m.Beam));
            Assert.Equal("-2000011-Basic Wall", new ElementCategoryAndFamilyGroupKeyProvider().Provide(m.Wall));
            // The longer key adds an assembly slot and then a group slot. The beam has a group but
            // no assembly, giving "--G", while the wall has an assembly but no group, giving
            // "-A-".
            Assert.Equal("-2001320-W-Shapes--G", new ElementCategoryFamilyAssemblyGroupKeyProvider().Provide(m.Beam));
            Assert.Equal("-2000011-Basic Wall-A-", new ElementCategoryFamilyAssemblyGroupKeyProvider().Provide(m.Wall));
        }
    }
}
