/*
 * Tests the element, parameter, composite and search filters on a CommonModel, whose wall and beam
 * differ in category, host, material, name, the Code parameter and the mark. Two local helpers
 * feed the value and search filters: EqualValue compares a provided value with the criterion, and
 * Affix checks a prefix or a suffix. Each case builds its filters inline and asserts Belongs for
 * matching and non-matching items, including empty filter lists and the reset of a filter that
 * keeps state.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using PelraZo.Common.Filtering.Implementations;
using PelraZo.Common.Filtering.Implementations.Filters;
using PelraZo.Common.Filtering.Implementations.Filters.ElementFilters;
using PelraZo.Common.Filtering.Implementations.Filters.ParameterFilters;
using PelraZo.Common.Filtering.Interfaces;
using PelraZo.Common.Filtering.Model;
using PelraZo.Common.ValueProviders.Implementations.Parameters;
using PelraZo.Common.ValueProviders.Implementations.ParameterValues.String;
using PelraZo.Common.ValueProviders.Interfaces;
using Xunit;

namespace PelraZo.Tests
{
    public class CommonFilterTests
    {
        /// <summary>
        /// Uses static object.Equals, so a null value matches a null criterion and values of
        /// different types never match.
        /// </summary>
        private class EqualValue : ICriteriaComparer<Element, Parameter, object>
        {
            public bool MeetsCriteria(Element item, IValueGeterAndSetter<Element, Parameter, object> valueProvider, object criteria) =>
                Equals(valueProvider.Provide(item), criteria);
        }

        /// <summary>
        /// With start true it tests whether the item's text begins with the criterion, otherwise
        /// whether it ends with it; the criterion is cast to string, and a null one would make
        /// StartsWith or EndsWith throw.
        /// </summary>
        private class Affix : ISearchFilter<object>
        {
            private readonly bool _start;
            public Affix(bool start) { _start = start; }
            public bool Belongs(object item, object criteria) =>
                _start ? item.ToString().StartsWith((string)criteria) : item.ToString().EndsWith((string)criteria);
        }

        [Fact]
        public void ElementFilters_KeepTheHostedSteelBeamAndRejectTheWall()
        {
            var m = new CommonModel();
            // Each filter is built to accept the beam: its category, its host (the wall), steel as
            // material, a name prefix and being a FamilyInstance.
            var filters = new IFilter<Element>[]
            {
                new ElementsCategoryFilter(new List<long> { (long)BuiltInCategory.OST_StructuralFraming }),
                new FamilyInstanceHostIdFilter(new List<long> { m.Wall.Id.Value }),
                new FamilyInstanceStructuralMaterialFilter(new List<StructuralMaterialType> { StructuralMaterialType.Steel }),
                new ElementNameStartWithFilter(new List<string> { "column", "BEAM" }),
                new ElementPredicateFilter(e => e is FamilyInstance)
            };

            foreach (var filter in filters)
            {
                // Each filter is checked on its own, with its type name as the assertion message
                // so a failure names the filter.
                Assert.True(filter.Belongs(m.Beam), filter.GetType().Name);
                Assert.False(filter.Belongs(m.Wall), filter.GetType().Name);
            }
        }

        [Fact]
        public void DistinctFilter_PassesOneElementPerGroupUntilReset()
        {
            var m = new CommonModel();
            // The twin shares the beam's Symbol, so after the beam passes the twin counts as a
            // repeat, while the wall starts a group of its own.
            var twin = m.Doc.Add(new FamilyInstance { Name = "Beam-02", Category = CommonModel.Framing, Symbol = m.Symbol });
            var filter = new MultiCompositeElementFilter
            {
                Filters = { new CompositeElementAndFilter<Element> { Filters = { new DistinctElementFilter() } } }
            };

            Assert.True(filter.Belongs(m.Beam));
            Assert.False(filter.Belongs(twin));
            Assert.True(filter.Belongs(m.Wall));
            // Reset is called on the outer filter and must reach the distinct filter nested two
            // levels down; afterwards the twin passes because the remembered groups are gone.
            filter.Reset();
            Assert.True(filter.Belongs(twin));
        }

        [Fact]
        public void ParameterFilters_TestPresenceAndValueOfAParameter()
        {
            var m = new CommonModel();
            var unmarked = m.Doc.Add(new Element { Name = "Unmarked" });
            // This element has the mark parameter with an empty string, which sets not-empty apart
            // from not-null.
            unmarked.AddParameter(new Parameter(BuiltInParameter.ALL_MODEL_MARK, StorageType.String, ""));
            var code = new ParameterByParameterNameProvider("Code");
            var mark = new StringByParamValueProvider(new ParameterByBuiltInProvider(BuiltInParameter.ALL_MODEL_MARK));
            var notEmptyMark = new NotEmptyMarkFilterProvider().Construct();
            var markIs10 = new ParameterValueFilter<Element, Parameter> { Criteria = "10", ValueProvider = mark, CriteriaComparer = new EqualValue() };
            var markIn = new ParameterMultiValueFilter { Criteria = new List<string> { "9", "10" }, ValueProvider = mark, CriteriaComparer = new EqualValue() };

            // The wall has a Code parameter and the beam has none.
            Assert.True(new NotNullParameterFilter(code).Belongs(m.Wall));
            Assert.False(new NotNullParameterFilter(code).Belongs(m.Beam));
            Assert.True(new NullParameterFilter(code).Belongs(m.Beam));
            Assert.True(notEmptyMark.Belongs(m.Wall));
            Assert.False(notEmptyMark.Belongs(unmarked));
            // The wall's mark is in the list 9, 10 but is not 10, while the unmarked element's
            // empty mark is in neither.
            Assert.True(markIs10.Belongs(m.Beam));
            Assert.False(markIs10.Belongs(m.Wall));
            Assert.True(markIn.Belongs(m.Wall) && markIn.Belongs(m.Beam));
            Assert.False(markIn.Belongs(unmarked));
            // EmptyFilter keeps every item, even one with an empty mark.
            Assert.True(new EmptyFilter<Element>().Belongs(unmarked));
        }

        /// <summary>
        /// And: one true and one false gives false, no filters gives true. Or: gives true and
        /// false. None gives true in both cases.
        /// </summary>
        [Theory]
        [InlineData(FilterBooleanOperation.And, false, true)]
        [InlineData(FilterBooleanOperation.Or, true, false)]
        [InlineData(FilterBooleanOperation.None, true, true)]
        public void CompositionFilterFactory_JoinsFiltersByTheOperation(FilterBooleanOperation operation, bool oneOfTwo, bool noFilters)
        {
            var item = new Element();
            var composite = new CompositionElementFilterFactory<Element>().Construct(operation);

            // Filters is replaced after Construct, so the same composite is checked first with no
            // filters and then with one accepting and one rejecting filter.
            composite.Filters = new List<IFilter<Element>>();
            Assert.Equal(noFilters, composite.Belongs(item));
            composite.Filters = new List<IFilter<Element>> { new ElementPredicateFilter(e => true), new ElementPredicateFilter(e => false) };
            Assert.Equal(oneOfTwo, composite.Belongs(item));
        }

        /// <summary>
        /// On "abba": "a" is both a prefix and a suffix, so And is true; "ab" is a prefix only, so
        /// And is false and Or is true; "x" is neither; null means no filters, so And is true and
        /// Or is false.
        /// </summary>
        [Theory]
        [InlineData(true, "a", true)]
        [InlineData(true, "ab", false)]
        [InlineData(true, null, true)]
        [InlineData(false, "ab", true)]
        [InlineData(false, "x", false)]
        [InlineData(false, null, false)]
        public void SearchComposites_JoinSearchFiltersWithAndOrOr(bool and, string criteria, bool expected)
        {
            // A null criterion gets an empty list, because Affix would throw on it; the null rows
            // check the composites with no filters.
            var filters = criteria == null ? new List<ISearchFilter<object>>() : new List<ISearchFilter<object>> { new Affix(true), new Affix(false) };
            ISearchFilter<object> composite = and ? new CompositeAndSearchFilter(filters) : new CompositeOrSearchFilter(filters);

            Assert.Equal(expected, composite.Belongs("abba", criteria));
        }
    }
}
