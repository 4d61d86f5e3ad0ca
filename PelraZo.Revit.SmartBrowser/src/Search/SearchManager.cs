/*
 * Filters a list of family library entries against one search request and returns the hits. The
 * request's SearchType picks what is tested: the family name, each type's name, each type's
 * parameter names (optionally followed by a test on the matched parameters' values), or the family
 * version. Text and numeric tests go through CompareType. Parameter-name tests use two helpers
 * that apply the same condition keywords to every parameter of a type. For type-level searches the
 * result holds a copy of the family whose Types list keeps only the matching types, so the input
 * families keep their full type lists.
 */
namespace PelraZo.Revit.SmartBrowser.Search
{
    using PelraZo.SmartBrowser.Models.FamilyLibrary;
    using PelraZo.Utilities;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// SearchManager - Search Manager.
    /// </summary>
    public class SearchManager
    {
        /// <summary>
        /// SearchManager - Constructor.
        /// </summary>
        /// <param name="families">List of <see cref="oFamily"/></param>
        /// <param name="searchSettings"><see cref="SearchRequestManager"/></param>
        public SearchManager(List<oFamily> families, SearchRequestManager searchSettings)
        {
            // FoundFamilies is created only here and Search only adds to it, so a second Search
            // call on the same instance appends its hits after those of the first.
            this.FoundFamilies = new List<oFamily>();
            // The list is held by reference and Search never adds to or removes from it; families
            // matched by name or version are returned as these same objects.
            this.Families = families;
            // SearchType is lowered in Search outside any try block, so a null SearchType throws
            // there; SearchTextAnd and SearchConditionAnd are read only for parameter-name
            // searches.
            this.SearchSettings = searchSettings;
        }

        /// <summary>
        /// List of <see cref="oFamily"/>.
        /// </summary>
        private List<oFamily> Families
        {
            get;
            set;
        }

        /// <summary>
        /// <see cref="SearchRequestManager"/>.
        /// </summary>
        private SearchRequestManager SearchSettings
        {
            get;
            set;
        }

        /// <summary>
        /// List of <see cref="oFamily"/>.
        /// </summary>
        private List<oFamily> FoundFamilies
        {
            get;
            set;
        }

        /// <summary>
        /// Search.
        /// </summary>
        /// <returns>List of <see cref="oFamily"/>.</returns>
        public List<oFamily> Search()
        {
            // The count is taken once before the loop. SearchType is tested again for every
            // family, and if it names none of the four kinds, no family is added and the method
            // returns null.
            for (int i = this.Families.Count, x = 0; x < i; x++)
            {
                // Family names go to CompareType with isDouble false. So equals and doesNotEqual
                // are case-sensitive, while contains, beginsWith and the other text conditions
                // ignore case, and ordering conditions such as isGreaterThan never match.
                if (SBGlobalConstants.FamilyName.ToLower().Equals(this.SearchSettings.SearchType.ToLower()))
                {
                    if (this.CompareType(this.SearchSettings.SearchText, this.Families[x].FamilyName, false, this.SearchSettings.SearchCondition))
                    {
                        // The source family object itself is added, not a copy, so any change to
                        // this result also shows in the caller's list entry.
                        this.FoundFamilies.Add(this.Families[x]);
                    }
                }
                else if (SBGlobalConstants.FamilyType.ToLower().Equals(this.SearchSettings.SearchType.ToLower()))
                {
                    // Families with a null or empty Types list are skipped, so they never appear
                    // in a type-name result, even under negative conditions such as doesNotEqual.
                    if (this.Families[x].Types is not null && this.Families[x].Types.Count > 0)
                    {
                        List<oType> types = new List<oType>();
                        for (var j = 0; j < this.Families[x].Types.Count; j++)
                        {
                            // Each type name goes through CompareType as text, under the same case
                            // rules as family names.
                            if (this.CompareType(this.SearchSettings.SearchText, this.Families[x].Types[j].Name, false, this.SearchSettings.SearchCondition))
                            {
                                types.Add(this.Families[x].Types[j]);
                            }
                        }

                        if (types.Count > 0)
                        {
                            // The hit is a copy made by XML serialization, and only the copy's
                            // Types is replaced by the matching types. Example: a family with
                            // types A, B and C where only B matches yields a copy holding just B,
                            // while the entry in Families still holds all three.
                            oFamily ofamily = PelraZo.Utilities.SerializationUtils.Serializer.CloneObjectByXmlSerialization(this.Families[x]);
                            ofamily.Types.Clear();
                            ofamily.Types = types;
                            this.FoundFamilies.Add(ofamily);
                        }
                    }
                }
                else if (SBGlobalConstants.ParameterName.ToLower().Equals(this.SearchSettings.SearchType.ToLower()))
                {
                    if (this.Families[x].Types is not null && this.Families[x].Types.Count > 0)
                    {
                        List<oType> types = new List<oType>();
                        for (var j = 0; j < this.Families[x].Types.Count; j++)
                        {
                            // With no second search text, a type qualifies when its parameter
                            // names satisfy SearchCondition alone, tested by
                            // CheckTypeParametersNamesForSearch.
                            if (string.IsNullOrWhiteSpace(this.SearchSettings.SearchTextAnd))
                            {
                                if (this.CheckTypeParametersNamesForSearch(this.SearchSettings.SearchText, this.Families[x].Types[j], this.SearchSettings.SearchCondition))
                                {
                                    types.Add(this.Families[x].Types[j]);
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrWhiteSpace(this.SearchSettings.SearchTextAnd))
                                {
                                    // Otherwise the name test selects the parameters themselves.
                                    // The type qualifies when at least one of them has a value
                                    // satisfying SearchConditionAnd against SearchTextAnd, with
                                    // each parameter's ParameterIsDouble deciding whether that
                                    // value test is numeric. Example: contains "width" picks Width
                                    // with value "300", and isGreaterThan "250" then matches
                                    // because 300 > 250.
                                    var parameterDatas = this.FindTypeParametersNamesForSearch(this.SearchSettings.SearchText, this.Families[x].Types[j], this.SearchSettings.SearchCondition);
                                    // A null or empty list, as returned for an unknown condition
                                    // or a rejected doesNotContain, means the type does not
                                    // qualify.
                                    if (!CollectionUtils.IsNullOrEmptyIList(parameterDatas))
                                    {
                                        // Any stops at the first parameter whose value passes; an
                                        // exception while comparing one value counts as a failed
                                        // match inside CompareType rather than ending the search.
                                        if (parameterDatas.Any(p => this.CompareType(this.SearchSettings.SearchTextAnd, p.ParameterValue, p.ParameterIsDouble, this.SearchSettings.SearchConditionAnd)))
                                        {
                                            types.Add(this.Families[x].Types[j]);
                                        }
                                    }
                                }
                            }
                        }

                        if (types.Count > 0)
                        {
                            // Same copy-and-trim step as for type-name hits, so the copy keeps
                            // only the types that passed both tests.
                            oFamily ofamily = PelraZo.Utilities.SerializationUtils.Serializer.CloneObjectByXmlSerialization(this.Families[x]);
                            ofamily.Types.Clear();
                            ofamily.Types = types;
                            this.FoundFamilies.Add(ofamily);
                        }
                    }
                }
                else if (SBGlobalConstants.VersionValue.ToLower().Equals(this.SearchSettings.SearchType.ToLower()))
                {
                    // The version string is compared as text, so ordering conditions such as
                    // isGreaterThan never match a version.
                    if (this.CompareType(this.SearchSettings.SearchText, this.Families[x].Version, false, this.SearchSettings.SearchCondition))
                    {
                        this.FoundFamilies.Add(this.Families[x]);
                    }
                }
            }

            // Callers get null, not an empty list, when nothing matched.
            if (this.FoundFamilies.Count > 0)
            {
                return this.FoundFamilies;
            }

            return null;
        }

        /// <summary>
        /// Check typeParameters Names.
        /// </summary>
        /// <param name="searchText">searchText.</param>
        /// <param name="type">type.</param>
        /// <param name="condition">condition.</param>
        /// <returns>true, false.</returns>
        private bool CheckTypeParametersNamesForSearch(string searchText, oType type, string condition)
        {
            // searchText is lowered once here and each parameter name inside the lambda, so every
            // test ignores case. Positive conditions ask whether any parameter matches, negative
            // ones whether all parameters avoid the match. With an empty Parameters list, positive
            // conditions give false and negative ones true. Example: names Width and Height with
            // text "wid" give true for contains and false for doesNotContain.
            searchText = searchText.ToLower();

            if (SBGlobalConstants.equals.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.Any(x => x.ParameterName.ToLower() == searchText);
            }
            else if (SBGlobalConstants.doesNotEqual.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.All(x => x.ParameterName.ToLower() != searchText);
            }
            else if (SBGlobalConstants.contains.ToLower().Equals(condition.ToLower()))
            {
                // A name equal to the text also contains it, so this matches any name containing
                // the text.
                return type.Parameters.Any(x => (x.ParameterName.ToLower() == searchText) || x.ParameterName.ToLower().Contains(searchText));
            }
            else if (SBGlobalConstants.doesNotContain.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.All(x => (x.ParameterName.ToLower() != searchText) && !x.ParameterName.ToLower().Contains(searchText));
            }
            else if (SBGlobalConstants.beginsWith.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.Any(x => x.ParameterName.ToLower().StartsWith(searchText));
            }
            else if (SBGlobalConstants.doesNotBeginWith.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.All(x => !x.ParameterName.ToLower().StartsWith(searchText));
            }
            else if (SBGlobalConstants.endsWith.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.Any(x => x.ParameterName.ToLower().EndsWith(searchText));
            }
            else if (SBGlobalConstants.doesNotEndWith.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.All(x => !x.ParameterName.ToLower().EndsWith(searchText));
            }

            // Any other condition keyword, including the ordering ones, makes the type fail the
            // name test.
            return false;
        }

        /// <summary>
        /// Finds the type parameters matching the search by name.
        /// </summary>
        /// <param name="searchText">The search text.</param>
        /// <param name="type">The type.</param>
        /// <param name="condition">The condition.</param>
        /// <returns>List of <see cref="ParameterData"/>.</returns>
        private List<ParameterData> FindTypeParametersNamesForSearch(string searchText, oType type, string condition)
        {
            // Returns the matching parameters themselves rather than a yes or no, so Search can
            // test their values next. Most conditions keep each parameter whose name passes.
            // Example: doesNotEqual "width" on Width and Height returns only Height, and only
            // Height's value is then tested.
            searchText = searchText.ToLower();

            if (SBGlobalConstants.equals.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.FindAll(x => x.ParameterName.ToLower() == searchText);
            }
            else if (SBGlobalConstants.doesNotEqual.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.FindAll(x => x.ParameterName.ToLower() != searchText);
            }
            else if (SBGlobalConstants.contains.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.FindAll(x => (x.ParameterName.ToLower() == searchText) || x.ParameterName.ToLower().Contains(searchText));
            }
            else if (SBGlobalConstants.doesNotContain.ToLower().Equals(condition.ToLower()))
            {
                // doesNotContain works differently. It returns every parameter only when no name
                // contains the text, and otherwise falls through to return null, so one containing
                // name rejects the whole type.
                if (type.Parameters.All(x => (x.ParameterName.ToLower() != searchText) && !x.ParameterName.ToLower().Contains(searchText)))
                {
                    return type.Parameters.Select(x => x).ToList();
                }
            }
            else if (SBGlobalConstants.beginsWith.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.FindAll(x => x.ParameterName.ToLower().StartsWith(searchText));
            }
            else if (SBGlobalConstants.doesNotBeginWith.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.FindAll(x => !x.ParameterName.ToLower().StartsWith(searchText));
            }
            else if (SBGlobalConstants.endsWith.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.FindAll(x => x.ParameterName.ToLower().EndsWith(searchText));
            }
            else if (SBGlobalConstants.doesNotEndWith.ToLower().Equals(condition.ToLower()))
            {
                return type.Parameters.FindAll(x => !x.ParameterName.ToLower().EndsWith(searchText));
            }

            // Null here means no parameter list, which Search treats like an empty result.
            return null;
        }

        /// <summary>
        /// Compare type with condition.
        /// </summary>
        /// <param name="searchS"> Search string.</param>
        /// <param name="fromS"> from string.</param>
        /// <param name="isDouble">isDouble.</param>
        /// <param name="condition">condition.</param>
        /// <returns>true, false.</returns>
        private bool CompareType(string searchS, string fromS, bool isDouble, string condition)
        {
            // ok starts false and is set true by at most one branch. Any exception inside, for
            // instance from a null string, is swallowed and leaves the result false.
            bool ok = false;
            try
            {
                // srchD and fromD default to 0.0, so the comparisons below still have values when
                // parsing fails or isDouble is false.
                double srchD = 0.0;
                bool isSrchD = false;

                double fromD = 0.0;

                // For numeric values the decimal mark is changed to the current culture's
                // separator before parsing. searchS has its dots replaced if it has any, otherwise
                // its commas. Example: in a comma-decimal culture "2.5" becomes "2,5" and parses
                // as 2.5; in a dot-decimal culture "2,5" becomes "2.5".
                if (isDouble)
                {
                    if (searchS.Contains('.'))
                    {
                        searchS = searchS.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    }
                    else
                    {
                        if (searchS.Contains(','))
                        {
                            searchS = searchS.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                        }
                    }

                    if (fromS.Contains('.'))
                    {
                        fromS = fromS.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    }
                    else
                    {
                        // fromS has its commas replaced whenever it holds no dot; a string with
                        // neither is left unchanged.
                        fromS = fromS.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    }
                }

                if (isDouble)
                {
                    // If a string fails to parse, its value stays 0.0. The equality-based
                    // conditions then compare against zero; the ordering conditions match only
                    // when both strings parse.
                    if (double.TryParse(searchS, out srchD))
                    {
                        isSrchD = true;
                    }

                    if (!double.TryParse(fromS, out fromD))
                    {
                        isSrchD = false;
                    }
                }

                // Each condition keyword is matched ignoring case, and each branch then checks
                // isDouble. Text values use string tests, and numeric values use DoubleUtilities
                // or plain comparison operators.
                if (SBGlobalConstants.equals.ToLower().Equals(condition.ToLower()))
                {
                    if (!isDouble)
                    {
                        // Text equality here is exact and case-sensitive, unlike contains and the
                        // begins and ends tests below.
                        if (fromS == searchS)
                        {
                            ok = true;
                        }
                    }
                    else
                    {
                        if (DoubleUtilities.IsDoublesEqual(fromD, srchD))
                        {
                            ok = true;
                        }
                    }
                }
                else
                {
                    if (SBGlobalConstants.doesNotEqual.ToLower().Equals(condition.ToLower()))
                    {
                        if (!isDouble)
                        {
                            if (fromS != searchS)
                            {
                                ok = true;
                            }
                        }
                        else
                        {
                            if (!DoubleUtilities.IsDoublesEqual(fromD, srchD))
                            {
                                ok = true;
                            }
                        }
                    }
                    else
                    {
                        // Ordering conditions set ok only for numeric values whose strings both
                        // parsed; text values always give false. Example: value "3" against search
                        // "2.5" with isDouble true gives 3 > 2.5, so isGreaterThan is true.
                        if (SBGlobalConstants.isGreaterThan.ToLower().Equals(condition.ToLower()))
                        {
                            if (isDouble)
                            {
                                if (isSrchD)
                                {
                                    if (fromD > srchD)
                                    {
                                        ok = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (SBGlobalConstants.isGreaterThanOrEqualsTo.ToLower().Equals(condition.ToLower()))
                            {
                                if (isDouble)
                                {
                                    if (isSrchD)
                                    {
                                        if (isSrchD)
                                        {
                                            // The inclusive bound is decided by
                                            // DoubleUtilities.IsMoreOrEqual, while isLessThan
                                            // below uses the plain < operator.
                                            if (isSrchD && DoubleUtilities.IsMoreOrEqual(fromD, srchD))
                                            {
                                                ok = true;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (SBGlobalConstants.isLessThan.ToLower().Equals(condition.ToLower()))
                                {
                                    if (isDouble)
                                    {
                                        if (isSrchD)
                                        {
                                            if (isSrchD)
                                            {
                                                if (isSrchD && fromD < srchD)
                                                {
                                                    ok = true;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (SBGlobalConstants.isLessThanOrEqualsTo.ToLower().Equals(condition.ToLower()))
                                    {
                                        if (isDouble)
                                        {
                                            if (isSrchD)
                                            {
                                                if (isSrchD)
                                                {
                                                    if (isSrchD && DoubleUtilities.IsLessOrEqual(fromD, srchD))
                                                    {
                                                        ok = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For numeric values the text-style conditions reduce to
                                        // equality. Contains, beginsWith and endsWith act like
                                        // equals, and their negations act like doesNotEqual.
                                        // Example: value 12.5 with beginsWith "12" is false
                                        // because 12.5 is not equal to 12.
                                        if (SBGlobalConstants.contains.ToLower().Equals(condition.ToLower()))
                                        {
                                            if (!isDouble)
                                            {
                                                // This test ignores case, and a value equal to the
                                                // search text also contains it.
                                                if (fromS.ToLower().Contains(searchS.ToLower()) || fromS.ToLower() == searchS.ToLower())
                                                {
                                                    ok = true;
                                                }
                                            }
                                            else
                                            {
                                                if (DoubleUtilities.IsDoublesEqual(fromD, srchD))
                                                {
                                                    ok = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The negated text test needs both inequality and no
                                            // substring match, which together mean the value does
                                            // not contain the search text, ignoring case.
                                            if (SBGlobalConstants.doesNotContain.ToLower().Equals(condition.ToLower()))
                                            {
                                                if (!isDouble)
                                                {
                                                    if (fromS.ToLower() != searchS.ToLower() && !fromS.ToLower().Contains(searchS.ToLower()))
                                                    {
                                                        ok = true;
                                                    }
                                                }
                                                else
                                                {
                                                    if (!DoubleUtilities.IsDoublesEqual(fromD, srchD))
                                                    {
                                                        ok = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (SBGlobalConstants.beginsWith.ToLower().Equals(condition.ToLower()))
                                                {
                                                    if (!isDouble)
                                                    {
                                                        if (fromS.ToLower().StartsWith(searchS.ToLower()))
                                                        {
                                                            ok = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (DoubleUtilities.IsDoublesEqual(fromD, srchD))
                                                        {
                                                            ok = true;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (SBGlobalConstants.doesNotBeginWith.ToLower().Equals(condition.ToLower()))
                                                    {
                                                        if (!isDouble)
                                                        {
                                                            if (!fromS.ToLower().StartsWith(searchS.ToLower()))
                                                            {
                                                                ok = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!DoubleUtilities.IsDoublesEqual(fromD, srchD))
                                                            {
                                                                ok = true;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (SBGlobalConstants.endsWith.ToLower().Equals(condition.ToLower()))
                                                        {
                                                            if (!isDouble)
                                                            {
                                                                if (fromS.ToLower().EndsWith(searchS.ToLower()))
                                                                {
                                                                    ok = true;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (DoubleUtilities.IsDoublesEqual(fromD, srchD))
                                                                {
                                                                    ok = true;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (SBGlobalConstants.doesNotEndWith.ToLower().Equals(condition.ToLower()))
                                                            {
                                                                if (!isDouble)
                                                                {
                                                                    if (!fromS.ToLower().EndsWith(searchS.ToLower()))
                                                                    {
                                                                        ok = true;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (!DoubleUtilities.IsDoublesEqual(fromD, srchD))
                                                                    {
                                                                        ok = true;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // An unknown condition keyword reaches this line with ok still false.
            return ok;
        }
    }
}
