/*
 * Runs the family search against a fixed two-family library and checks the encrypt/decrypt pair.
 * Each theory row turns constant names into `SBGlobalConstants` values through reflection and runs
 * `SearchManager`. It flattens the result to "Family:type,type" entries joined by "|". It also
 * checks that the search left the library's type lists unchanged. The crypt test checks a round
 * trip, and that encrypting with the flag off throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelraZo.Revit.SmartBrowser;
using PelraZo.Revit.SmartBrowser.Search;
using PelraZo.Revit.SmartBrowser.XMLDataSellClases;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using Xunit;

namespace PelraZo.Tests
{
    public class SearchAndFailuresTests
    {
        /// <summary>
        /// The third constructor argument is always false here; the last one marks the value as
        /// numeric.
        /// </summary>
        private static ParameterData Param(string name, string value, bool isDouble) =>
            new ParameterData(name, value, false, isDouble);

        /// <summary>
        /// Builds a new library on each call. Door has two types, and only 600x2100 carries Finish;
        /// Window's Depth value is empty.
        /// </summary>
        private static List<oFamily> Library() => new List<oFamily>
        {
            new oFamily
            {
                FamilyName = "Door", Version = "2024", Path = "/lib/Door.rfa",
                Types = new List<oType>
                {
                    new oType { Name = "600x2100", Parameters = new List<ParameterData> { Param("Width", "600", true), Param("Finish", "Oak", false) } },
                    new oType { Name = "900x2100", Parameters = new List<ParameterData> { Param("Width", "900", true) } }
                }
            },
            new oFamily
            {
                FamilyName = "Window", Version = "2023", Path = "/lib/Window.rfa",
                Types = new List<oType> { new oType { Name = "1200x1500", Parameters = new List<ParameterData> { Param("Height", "1500", true), Param("Depth", "", true) } } }
            }
        };

        /// <summary>
        /// Reads a public static string field of `SBGlobalConstants` by name, so an unknown name
        /// makes `GetField` return null and the row fails. A null name stays null, which leaves the
        /// optional And fields unset.
        /// </summary>
        private static string Constant(string name) => name == null ? null : (string)typeof(SBGlobalConstants).GetField(name).GetValue(null);

        /// <summary>
        /// For Width greater than 700 only 900 matches, and for at most 600.5 only 600 does. The
        /// empty Depth value meets no numeric bound, and FamilyName equals "door" finds nothing
        /// while contains matches.
        /// </summary>
        [Theory]
        [InlineData("FamilyName", "contains", "door", null, null, "Door:600x2100,900x2100")]
        [InlineData("FamilyName", "equals", "door", null, null, "nothing")]
        [InlineData("FamilyType", "beginsWith", "12", null, null, "Window:1200x1500")]
        [InlineData("ParameterName", "equals", "width", null, null, "Door:600x2100,900x2100")]
        [InlineData("ParameterName", "doesNotContain", "fin", null, null, "Door:900x2100|Window:1200x1500")]
        [InlineData("ParameterName", "equals", "Width", "700", "isGreaterThan", "Door:900x2100")]
        [InlineData("ParameterName", "equals", "Width", "600.5", "isLessThanOrEqualsTo", "Door:600x2100")]
        [InlineData("ParameterName", "equals", "Depth", "5", "isLessThan", "nothing")]
        [InlineData("ParameterName", "contains", "i", "oak", "contains", "Door:600x2100")]
        [InlineData("VersionValue", "doesNotEqual", "2024", null, null, "Window:1200x1500")]
        public void SearchManager_FindsFamiliesAndTypes(string type, string condition, string text, string textAnd, string conditionAnd, string expected)
        {
            List<oFamily> library = Library();
            var request = new SearchRequestManager
            {
                SearchType = Constant(type), SearchCondition = Constant(condition), SearchText = text,
                SearchTextAnd = textAnd, SearchConditionAnd = Constant(conditionAnd)
            };

            List<oFamily> found = new SearchManager(library, request).Search();

            // A null result from `Search`, not an empty list, is what stands for no match.
            string result = found == null ? "nothing" : string.Join("|", found.Select(f => f.FamilyName + ":" + string.Join(",", f.Types.Select(t => t.Name))));
            Assert.Equal(expected, result);
            // Door must keep 2 types and Window 1, so the search must not trim the input families'
            // type lists.
            Assert.Equal(new[] { 2, 1 }, library.Select(f => f.Types.Count));
        }

        [Fact]
        public void Crypt_RoundTripsWithHashingAndRefusesTheEmptyKeyWithout()
        {
            // The same true flag is passed to both `Encrypt` and `Decrypt`.
            string cipher = CryptEncrypt.Encrypt("token:42", true);

            Assert.NotEqual("token:42", cipher);
            Assert.Equal("token:42", CryptDecrypt.Decrypt(cipher, true));
            // Only that some exception is thrown is checked, not its type.
            Assert.ThrowsAny<Exception>(() => CryptEncrypt.Encrypt("token:42", false));
        }
    }
}
