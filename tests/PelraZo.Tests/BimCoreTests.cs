/*
 * Tests element providers, element filters and parameter helpers on wall FamilyInstances that Wall
 * adds to one shared Document. A provider chain is checked by handing a filter a categories
 * provider built over the ByCategories recorder, so each test controls what comes back, and
 * checking that the filter keeps only elements its predicate accepts. The other tests use MarkInfo
 * to reach the Mark parameter by name, either to read and write it or to check filters and
 * extension methods that give null for a missing parameter, element or row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PelraZo.BimCore.ExtensionMethods;
using PelraZo.BimCore.Filtering;
using PelraZo.BimCore.Models.BimElement;
using PelraZo.BimCore.Models.Parameters;
using PelraZo.BimCore.Services.ElementProviders;
using PelraZo.BimTreeCore.Models.ModelPropertiesViewModels;
using PelraZo.Common.Filtering.Implementations.Filters.ElementFilters;
using PelraZo.Common.Model;
using PelraZo.Common.ValueConverter.Implementations;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.String;
using PelraZo.Common.ValueProviders.Implementations.Parameters;
using Xunit;

namespace PelraZo.Tests
{
    public class BimCoreTests
    {
        /// <summary>
        /// Fake inner provider: it records the exact list it was asked with and returns whatever
        /// Result holds, null included, so a test can check what reached it and control what flows
        /// back out.
        /// </summary>
        private sealed class ByCategories : IIBimElementsByCategoriesProvider
        {
            public IEnumerable<IBimElement> Result;
            public List<BuiltInCategory> Asked;

            public IEnumerable<IBimElement> Provide(List<BuiltInCategory> categories)
            {
                Asked = categories;
                return Result;
            }
        }

        /// <summary>
        /// Created lazily by the first Wall call and kept in a static, so every test of the class
        /// adds its elements to this one Document and they pile up across tests.
        /// </summary>
        private static Document Doc;

        private static ElementAndDocInstance Wall(string name, string mark)
        {
            Doc ??= new Document();
            var e = Doc.Add(new FamilyInstance { Name = name, Category = new Category(BuiltInCategory.OST_Walls, "Walls") });
            // A null mark leaves the element without any Mark parameter at all, which the
            // null-parameter and missing-parameter cases depend on; it is not the same as an empty
            // value.
            if (mark != null)
            {
                e.AddParameter(new Parameter("Mark", StorageType.String, mark));
            }

            return new ElementAndDocInstance(e, Doc);
        }

        /// <summary>
        /// Built fresh on each call. It finds the parameter by the name Mark and reads it as a
        /// string, so the read and write tests below see the stored text "M1" and "M2" unchanged.
        /// </summary>
        private static ParamInfo MarkInfo() =>
            new ParamInfo("Mark", "Mark")
            {
                ParameterProvider = new StringByParamValueProvider(new ParameterByParameterNameProvider("Mark")),
                ValueConverterFromApi = new EmptyValueConverter(),
                ValueConverterToApi = new EmptyValueConverter()
            };

        [Fact]
        public void ByCategoriesProvider_AsksForItsCategoryList_AndFilterKeepsMatchingElements()
        {
            var categories = new List<BuiltInCategory> { BuiltInCategory.OST_Walls };
            // Input order is A1, B1, A2, so the expected A1, A2 shows B1 dropped and the order of
            // the survivors kept.
            var inner = new ByCategories { Result = new IBimElement[] { Wall("A1", null), Wall("B1", null), Wall("A2", null) } };
            var provider = new IBimElementsProviderWithFilter(
                new BimElementsByCategoriesProvider(categories, inner),
                new ElementPredicateFilter(e => e.Name.StartsWith("A")));

            var names = provider.Provide().Select(x => x.E.Name).ToList();

            // Assert.Same checks that the very list instance given to the provider reaches the
            // inner one, not a copy.
            Assert.Same(categories, inner.Asked);
            Assert.Equal(new[] { "A1", "A2" }, names);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ProviderWithFilter_PassesNullAndEmptyResultsThrough(bool isNull)
        {
            var result = isNull ? null : new IBimElement[0];
            // The predicate throws if it is ever called, so the test passes only if no element is
            // filtered; Assert.Same then demands the same null or the same empty array back.
            var provider = new IBimElementsProviderWithFilter(
                new BimElementsByCategoriesProvider(new List<BuiltInCategory>(), new ByCategories { Result = result }),
                new ElementPredicateFilter(e => throw new InvalidOperationException()));

            Assert.Same(result, provider.Provide());
        }

        [Fact]
        public void NullParameterFilter_MatchesElementsWithoutTheParameter_AndNotNullItems()
        {
            var filter = new NullParameterIBimElemFilter(new ParameterByParameterNameProvider("Mark"));

            Assert.True(filter.Belongs(Wall("W", null)));
            Assert.False(filter.Belongs(Wall("W", "M1")));
            // A filter built with no parameter provider matches nothing, not even an element that
            // lacks the parameter.
            Assert.False(new NullParameterIBimElemFilter(null).Belongs(Wall("W", null)));
        }

        [Fact]
        public void GetParameter_FindsTheParameterThroughTheParamInfo_OrGivesNull()
        {
            var w = Wall("W", "M1");

            Assert.Equal("M1", w.GetParameter(MarkInfo()).AsString());
            // A null ParamInfo and an element without Mark both give null rather than throwing.
            Assert.Null(w.GetParameter(null));
            Assert.Null(Wall("W", null).GetParameter(MarkInfo()));
        }

        [Fact]
        public void AsElementAndDocInstance_GivesTheRowElement_OrNull()
        {
            var w = Wall("W", null);

            Assert.Same(w, new DisplayModel<IBimElement>("1", "W", w).AsElementAndDocInstance());
            // A row holding no element and a null row itself both give null.
            Assert.Null(new DisplayModel<IBimElement>("1", "W", null).AsElementAndDocInstance());
            Assert.Null(((DisplayModel<IBimElement>)null).AsElementAndDocInstance());
        }

        [Fact]
        public void ParamValueElement_ReadsAndWritesTheParameter()
        {
            var w = Wall("W", "M1");
            var pv = new ParamValueElement { BimElement = w, P = MarkInfo() };

            Assert.Equal("M1", pv.Value);
            pv.Value = "M2";
            // The write must reach the element's own Mark parameter, so it is read back straight
            // from the element with LookupParameter rather than through pv.
            Assert.Equal("M2", w.E.LookupParameter("Mark").AsString());
        }
    }
}
