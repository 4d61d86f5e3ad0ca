/*
 * Tests the reflection helpers on a small class hierarchy and on object graphs, plus
 * InsertedElementData, TrussMember and the dummy repositories. Animal and Dog keep their values in
 * private fields behind read-only properties, so copied values can only arrive through field-level
 * reflection. Node's object-typed properties and list let the type search be checked through
 * direct values, list entries, nested objects, a cycle and a deep chain.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using PelraZo.ElementExtentions.StorageClasses;
using PelraZo.ElementExtentions.StorageClasses.CNC;
using PelraZo.ElementExtentions.StorageClasses.CNC.DataClasses;
using PelraZo.ElementUtils.ReflectionUtils;
using PelraZo.ElementUtils.StorageClasses;
using PelraZo.Repository.Data.Factory.Implemantations;
using PelraZo.Repository.Repositories;
using PelraZo.Repository.Repositories.Implementations;
using Xunit;
using ElementReflection = PelraZo.ElementUtils.ReflectionUtils.ReflectionUtils;

namespace PelraZo.Tests
{
    public class FoundationTests
    {
        public class Animal
        {
            private string _id;
            public Animal() { }
            public Animal(string id) { _id = id; }
            /// <summary>
            /// The only setter is the constructor, so a copy can set this value only through the
            /// private field.
            /// </summary>
            public string Id => _id;
        }

        public class Dog : Animal
        {
            private int _legs;
            public Dog() { }
            public Dog(string id, int legs) : base(id) { _legs = legs; }
            public int Legs => _legs;
        }

        public class ShowDog : Dog
        {
        }

        /// <summary>
        /// Mark is the empty type the search looks for, so any hit is one of the known instances.
        /// </summary>
        public class Mark
        {
        }

        public class Node
        {
            public object Item { get; set; }
            public List<object> Items { get; set; }
            public object Next { get; set; }
        }

        [Fact]
        public void CloneObject_CopiesTheDeclaredFieldsIntoANewObject()
        {
            var dog = new Dog("rex", 4);

            // Only Legs is checked, so the test fixes Dog's own field being copied into a distinct
            // object.
            var clone = ElementReflection.CloneObject(dog);

            Assert.NotSame(dog, clone);
            Assert.Equal(4, clone.Legs);
        }

        [Fact]
        public void CopyBaseValues_ToDerivedClassWalksAncestors_PlainCopyOnlyTBase()
        {
            var dog = new Dog("rex", 4);
            var full = new ShowDog();
            var plain = new ShowDog();

            ElementReflection.CopyBaseClassValuesToDerivedClass<Dog, ShowDog>(dog, full);
            ElementReflection.CopyBaseClassValues<Dog, ShowDog>(dog, plain);

            // The ancestor-walking copy brings over both Animal's _id and Dog's _legs, while the
            // plain copy takes only fields declared on Dog, so plain.Id stays null while Legs is
            // 4.
            Assert.Equal(("rex", 4), (full.Id, full.Legs));
            Assert.Equal(((string)null, 4), (plain.Id, plain.Legs));
        }

        [Fact]
        public void FindPropertiesOfType_FindsValuesInPropertiesListsAndNestedObjects()
        {
            Mark a = new Mark(), b = new Mark(), c = new Mark();
            var root = new Node
            {
                Item = a,
                Items = new List<object> { "text", b },
                Next = new Node { Item = c, Next = new ElementId(5L) }
            };
            ((Node)root.Next).Items = new List<object> { root };

            var found = ElementReflection.FindPropertiesOfType<Mark>(root);

            // The expected order a, b, c follows the direct property, then the list entry, then
            // the nested node.
            Assert.Equal(new[] { a, b, c }, found);
        }

        [Fact]
        public void FramingVariant_StopsAfterTwentyOneLevels()
        {
            var root = new Node();
            var last = root;
            // The loop adds 29 nodes after root, giving a chain of 30.
            for (int i = 1; i < 30; i++)
            {
                last.Next = new Node();
                last = (Node)last.Next;
            }

            // The full search counts root itself among the 30 nodes. The framing variant is
            // expected to stop at 21.
            Assert.Equal(30, ElementReflection.FindPropertiesOfType<Node>(root).Count);
            Assert.Equal(21, ElementReflection.FindPropertiesOfTypeFramingMissingTypesReport<Node>(root).Count);
        }

        [Fact]
        public void InsertedElementData_DeletesThePairOfTheInsertedElement()
        {
            var doc = new Document();
            var host = doc.Add(new Element { Name = "Host" });
            var first = doc.Add(new FamilyInstance { Name = "First" });
            var second = doc.Add(new FamilyInstance { Name = "Second" });
            var data = new InsertedElementData();
            data.AddItem(host, first);
            data.AddItem(host, second);

            // Both pairs share the same host, so deleting must go by the inserted element and keep
            // the second pair.
            data.Delete(first);

            var item = Assert.Single(data.Items);
            Assert.Same(second, item.InsertedElement);
            Assert.Same(host, item.RelatedElement);
        }

        [Fact]
        public void TrussMember_CopiesEveryValueOfTheCncElement()
        {
            var doc = new Document();
            var truss = doc.Add(new Truss());
            var instance = doc.Add(new FamilyInstance());
            var curve = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            var point = new XYZ(5, 0, 0);
            var element = new CNCElement
            {
                ParentElement = truss,
                InstanceElement = instance,
                MemberType = CNCElementType.Web,
                CurveOfInstance = curve,
                PointOfInstance = point,
                CncCommandForCode = CncCommand.None
            };

            var member = new TrussMember(element);

            // Assert.Same requires the member to hold the CNC element's own objects, not copies.
            Assert.Same(truss, member.Parent);
            Assert.Same(instance, member.InstanceElement);
            Assert.Equal(CNCElementType.Web, member.MemberType);
            Assert.Same(curve, member.CurveOfInstance);
            Assert.Same(point, member.PointOfInstance);
        }

        [Fact]
        public void DummyRepositories_KeepNothing()
        {
            var factory = new DummyRepositoryFactory<string>();
            var repository = factory.Construct("library.xml");
            var directory = new DummyDirectoryRepository<string>();

            repository.SetAccessMode(AccessType.ReadWrite);

            // Each Construct call is expected to build a new repository even for the same file
            // name.
            Assert.NotSame(repository, factory.Construct("library.xml"));
            // The earlier ReadWrite request is expected to have no effect, leaving the mode at
            // None.
            Assert.Equal(AccessType.None, repository.GetAccessMode());
            Assert.False(repository.Save("item"));
            Assert.Null(repository.Load());
            Assert.Equal(string.Empty, directory.Save("a.xml", "item"));
            // GetAll is expected to return one null entry rather than an empty array.
            Assert.Equal(new string[] { null }, directory.GetAll());
        }
    }
}
