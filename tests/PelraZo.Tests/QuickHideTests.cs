/*
 * Checks the quick-hide feature: Core runs a command and keeps its result, and a category tree
 * built from a view hides or shows that view's elements through an external-event handler as nodes
 * are ticked or unticked. ModelWithView sets up one view, two walls and one door for the tree
 * tests.
 */
using System;
using System.Linq;
using Ac.AppApi.Controllers.Interfaces;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelraZo.BimTreeCore.UI.QuickHide.Handlers;
using PelraZo.BimTreeCore.UI.QuickHide.Models;
using PelraZo.Common.Command;
using Xunit;

namespace PelraZo.Tests
{
    public class QuickHideTests
    {
        /// <summary>
        /// A command whose Start either throws or returns Cancelled, so Core's result can be
        /// checked both ways.
        /// </summary>
        private sealed class App : ISmartRevitAppWithResult
        {
            public bool Throws;
            public UIApplication UiApp { get; set; }

            public Result Start() => Throws ? throw new InvalidOperationException() : Result.Cancelled;
        }

        private static Document ModelWithView(out View view)
        {
            var doc = new Document();
            view = doc.Add(new View { Name = "Level 1" });
            doc.ActiveView = view;
            // W2 is added before W1, so the later W1 check shows that children come out ordered by
            // name, not by insertion.
            doc.Add(new FamilyInstance { Name = "W2", Category = new Category(BuiltInCategory.OST_Walls, "Walls") });
            doc.Add(new FamilyInstance { Name = "W1", Category = new Category(BuiltInCategory.OST_Walls, "Walls") });
            doc.Add(new FamilyInstance { Name = "D1", Category = new Category(BuiltInCategory.OST_Doors, "Doors") });
            return doc;
        }

        /// <summary>
        /// Core is expected to keep a normal result as returned and to turn an exception into
        /// Failed.
        /// </summary>
        [Theory]
        [InlineData(false, Result.Cancelled)]
        [InlineData(true, Result.Failed)]
        public void Core_KeepsTheCommandsResult_OrFailedWhenItThrows(bool throws, Result expected)
        {
            var core = new Core();

            core.Start(new App { Throws = throws });

            Assert.Equal(expected, core.Result);
        }

        [Fact]
        public void UntickingACategoryHidesItsElements_AndTickingOneShowsItAgain()
        {
            var doc = ModelWithView(out View view);
            var handler = new QuickHideHandler();
            var externalEvent = ExternalEvent.Create(handler);
            // Each change of a node's tick sends its element ids to the handler with hide set to
            // the opposite of the new check state, then raises the event that runs the handler.
            Action<QuickHideNode> request = n =>
            {
                handler.Request(view, n.ElementIds, !n.IsChecked);
                externalEvent.Raise();
            };

            var tree = QuickHideTreeBuilder.Build(view, request);
            Assert.Equal(new[] { "Doors", "Walls" }, tree.Select(n => n.Name));
            var walls = tree[1];
            Assert.True(walls.IsChecked);

            walls.IsChecked = false;

            Assert.All(walls.Children, c => Assert.False(c.IsChecked));
            Assert.All(walls.ElementIds, id => Assert.True(doc.GetElement(id).IsHidden(view)));
            Assert.False(doc.GetElement(tree[0].ElementIds[0]).IsHidden(view));

            // Rebuilding from the view reads the hidden state back, so Walls starts unticked;
            // ticking W1 alone shows it while W2 stays hidden.
            var rebuilt = QuickHideTreeBuilder.Build(view, request)[1];
            Assert.False(rebuilt.IsChecked);
            rebuilt.Children[0].IsChecked = true;

            Assert.Equal("W1", doc.GetElement(rebuilt.Children[0].ElementIds[0]).Name);
            Assert.False(doc.GetElement(rebuilt.Children[0].ElementIds[0]).IsHidden(view));
            Assert.True(doc.GetElement(rebuilt.Children[1].ElementIds[0]).IsHidden(view));
        }
    }
}
