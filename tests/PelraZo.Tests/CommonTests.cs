/*
 * Sets up the CommonModel that the provider tests share and tests orderings, the ordering and
 * item-selection view models, DisplayModel equality, chained single-item processing and finding a
 * persisted element again. Each test builds its own objects. The ordering view model test
 * subscribes to a Prism EventAggregator before constructing the view model, so the selection
 * published during construction can be seen.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using PelraZo.Common.Events;
using PelraZo.Common.Model;
using PelraZo.Common.Ordering.Implementations;
using PelraZo.Common.Ordering.Interfaces;
using PelraZo.Common.Ordering.Providers;
using PelraZo.Common.Ordering.ViewModel;
using PelraZo.Common.Persistance;
using PelraZo.Common.Processing.SingleItem;
using PelraZo.Common.ValueProviders.Implementations;
using Prism.Events;
using Xunit;

namespace PelraZo.Tests
{
    /// <summary>
    /// A small stand-in model: a wall of a wall type, and a steel beam of a framing family hosted by the wall.
    /// </summary>
    internal class CommonModel
    {
        /// <summary>
        /// The field is static, so every model's symbol and beam share one framing Category object,
        /// while the walls category is created anew per model.
        /// </summary>
        public static readonly Category Framing = new Category(BuiltInCategory.OST_StructuralFraming, "Structural Framing");

        public readonly Document Doc = new Document();
        public readonly ElementType WallType;
        public readonly Element Wall;
        public readonly Family Family;
        public readonly FamilySymbol Symbol;
        public readonly FamilyInstance Beam;
        /// <summary>
        /// The parameters are kept as fields so provider tests can require these exact objects
        /// back.
        /// </summary>
        public readonly Parameter TypeFireRating, WallMark, Code, SharedCode, FamilyLoadClass, BeamMark;

        /// <summary>
        /// The order of additions matters: WallType must exist before Wall so its Id can fill
        /// TypeId, Family before Symbol, and Wall before Beam, which names it as Host. Marks "9"
        /// and "10" sort differently as text than as numbers.
        /// </summary>
        public CommonModel()
        {
            var walls = new Category(BuiltInCategory.OST_Walls, "Walls");
            WallType = Doc.Add(new ElementType { Name = "Generic 200", FamilyName = "Basic Wall", Category = walls });
            TypeFireRating = WallType.AddParameter(new Parameter("Fire Rating", StorageType.String, "EI 60"));
            Wall = Doc.Add(new Element { Name = "Wall A", Category = walls, TypeId = WallType.Id });
            WallMark = Wall.AddParameter(new Parameter(BuiltInParameter.ALL_MODEL_MARK, StorageType.String, "9"));
            Code = Wall.AddParameter(new Parameter("Code", StorageType.String, "local"));
            // This parameter shares the name "Code" with the one above and differs only in
            // isShared, so it tests lookups that honour the shared flag.
            SharedCode = Wall.AddParameter(new Parameter("Code", StorageType.String, "shared", isShared: true));
            Family = Doc.Add(new Family { Name = "W-Shapes" });
            FamilyLoadClass = Family.AddParameter(new Parameter("Load Class", StorageType.String, "A"));
            Symbol = Doc.Add(new FamilySymbol { Name = "W10", Family = Family, Category = Framing });
            Beam = Doc.Add(new FamilyInstance
            {
                Name = "Beam-01", Category = Framing, Symbol = Symbol, Host = Wall, StructuralMaterialType = StructuralMaterialType.Steel
            });
            BeamMark = Beam.AddParameter(new Parameter(BuiltInParameter.ALL_MODEL_MARK, StorageType.String, "10"));
        }
    }

    public class CommonTests
    {
        /// <summary>
        /// These are two ordering guids the ordering provider is expected to offer; IdGuid is the
        /// expected fallback when neither the requested guid nor the default matches.
        /// </summary>
        private const string IdGuid = "7ED87C8E-D77D-470C-8C4D-5C4E72BBACC6";
        private const string MarkGuid = "E9D720E5-CEC5-456D-A418-2C43CBC08930";

        [Fact]
        public void Orderings_SortByIdByMarkTextOrByValue()
        {
            var m = new CommonModel();
            var items = new List<Element> { m.Beam, m.Wall };
            var byName = new OrderByValueProvider { ValueProvider = new QuickValProvider<Element, object>(e => e.Name) };

            // The wall was added to the document before the beam and is expected first when
            // ordering by id, even though the input list holds the beam first.
            Assert.Equal(new[] { m.Wall, m.Beam }, new OrderByElementsId().Order(items));
            // Marks compare as text: "10" before "9".
            Assert.Equal(new[] { m.Beam, m.Wall }, new OrderByElementMark().Order(new List<Element> { m.Wall, m.Beam }));
            // The name ordering compares "Beam-01" with "Wall A", so the beam comes first.
            Assert.Equal(new[] { m.Beam, m.Wall }, byName.Order(new List<Element> { m.Wall, m.Beam }));
            // The empty ordering is expected to return the very same list instance, not a copy.
            Assert.Same(items, new OrderByElementsEmpty().Order(items));
        }

        /// <summary>
        /// Rows: a known guid is taken as given; an unknown guid falls back to the default; an
        /// unknown guid with an empty default falls back to IdGuid.
        /// </summary>
        [Theory]
        [InlineData(MarkGuid, "", MarkGuid)]
        [InlineData("unknown", MarkGuid, MarkGuid)]
        [InlineData("unknown", "", IdGuid)]
        public void OrderByViewModel_SelectsByGuidElseDefaultElseFirstAndPublishes(string guid, string defaultGuid, string expected)
        {
            var aggregator = new EventAggregator();
            IOrderBy<List<Element>> published = null;
            // The subscription comes before construction because the only action is constructing
            // the view model, yet the selection must already have been published.
            aggregator.GetEvent<ItemChangedEvent<IOrderBy<List<Element>>>>().Subscribe(o => published = o);

            var vm = new OrderByViewModel<Element>(guid, aggregator, new ElementIdAndMarkOrderingProvider(), defaultGuid);

            Assert.Equal(expected, vm.SelectedItem.Guid);
            Assert.Same(vm.SelectedItem, published);
        }

        /// <summary>
        /// The " " row expects all three names, including "Door" which holds no space, so
        /// whitespace-only criteria are expected to leave the list unfiltered. The "wall" row
        /// matches "WALL" as well, so matching ignores case.
        /// </summary>
        [Theory]
        [InlineData("wall", new[] { "Basic Wall", "Curtain WALL" })]
        [InlineData(" ", new[] { "Basic Wall", "Door", "Curtain WALL" })]
        public void SelectItemViewModel_SearchesByNameIgnoringCase(string criteria, string[] expected)
        {
            var vm = new SelectItemViewModel<int>(new List<DisplayModel<int>>
            {
                1.ToDisplayModel("Basic Wall"), 2.ToDisplayModel("Door"), 3.ToDisplayModel("Curtain WALL")
            });

            vm.SearchCriteria = criteria;

            Assert.Equal(expected, vm.AvailableItems.Select(x => x.Name));
            // In both rows the selection is expected to stay on the first item.
            Assert.Equal("Basic Wall", vm.SelectedItem.Name);
        }

        [Fact]
        public void DisplayModel_EqualsByIdAndNameOnly()
        {
            Assert.Equal(new DisplayModel("1", "A"), new DisplayModel("1", "A"));
            Assert.NotEqual(new DisplayModel("1", "A"), new DisplayModel("1", "B"));
            // Create's third argument differs (5 and 6) yet the results are equal, so only id and
            // name count. A plain DisplayModel is still expected not to equal a Create result with
            // the same id and name.
            Assert.Equal(DisplayModel.Create("1", "A", 5), DisplayModel.Create("1", "A", 6));
            Assert.False(new DisplayModel("1", "A").Equals(DisplayModel.Create("1", "A", 5)));
        }

        /// <summary>
        /// Item carries a value plus the outcome and the failure policy a step reports.
        /// </summary>
        private class Item : IProcessingResult
        {
            public int Value { get; set; }
            public ItemProcessingResult ProcessingResult { get; set; }
            public OnFailureProcessingStep OnFailureStep { get; set; }
        }

        private class Step : IItemProcessing<Item>
        {
            private readonly Func<Item, Item> _process;
            public Step(Func<Item, Item> process) { _process = process; }
            public Item Process(Item item) => _process(item);
        }

        [Theory]
        [InlineData(OnFailureProcessingStep.ReturnNull, null)]
        [InlineData(OnFailureProcessingStep.CurrentState, 1)]
        [InlineData(OnFailureProcessingStep.Continue, 20)]
        public void ChainedPipeline_AFailedStepEndsTheChainAsItAsks(OnFailureProcessingStep onFailure, int? expected)
        {
            // The failing step doubles the value and reports failure with the row's policy. The
            // next step multiplies by 10. Starting from 1: ReturnNull ends with null, CurrentState
            // ends with the input as it was before the failing step (1, not 2), and Continue runs
            // on to 2 × 10 = 20.
            var failing = new Step(i => new Item { Value = i.Value * 2, ProcessingResult = ItemProcessingResult.Failure, OnFailureStep = onFailure });
            // Chaining with DoNothing.Empty on either side is expected to return the failing step
            // itself, so the empty step adds no link.
            Assert.Same(failing, DoNothing<Item>.Empty.Then(failing).Then(DoNothing<Item>.Empty));

            var chain = failing.Then(new Step(i => new Item { Value = i.Value * 10 }));

            // The null-conditional operator turns a null result into a null int?, matching the
            // ReturnNull row.
            Assert.Equal(expected, chain.Process(new Item { Value = 1 })?.Value);
        }

        [Fact]
        public void PersistableElement_IsFoundAgainByUniqueIdElseByLevelName()
        {
            var doc = new Document();
            var level = doc.Add(new Level { Name = "L1" });
            // The wrong name and zero Id show that, within the same document, the element is found
            // without the name and its Id is refreshed.
            var saved = new PersistableElement(level) { Name = "renamed", Id = 0 };
            Assert.True(saved.FindAndUpdateType(doc));
            Assert.Equal(level.Id.Value, saved.Id);

            var other = new Document();
            var copy = other.Add(new Level { Name = "L1" });
            // In the second document the saved unique id matches nothing, so lookup has to fall
            // back to the level name. The name is therefore reset to "L1", and a match must store
            // the copy's UniqueId.
            saved.Name = "L1";
            Assert.True(saved.FindAndUpdateType(other));
            Assert.Equal(copy.UniqueId, saved.Uid);

            // With neither the unique id nor the level name matching, the lookup is expected to
            // report false.
            Assert.False(new PersistableElement { Uid = "gone", Name = "L9" }.FindAndUpdateType(other));
        }
    }
}
