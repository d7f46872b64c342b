/*
 * Checks the keyword-idea searcher and the lookup tables for locations, languages and product
 * categories against fixed expected values. Each searcher test builds its searcher through
 * CreateSearcher, sets a keyword and filters, and pulls pages with foreach or with MoveNext and
 * Current. Reset lets the same searcher start a new search from the first page. The lookup tests
 * get each table through its static Get method and check hits by id, misses, null input and
 * ordering.
 */
namespace AdwordRelated.Tests.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AdwordRelated.Core.API;
    using AdwordRelated.Core.Data;
    using AdwordRelated.Core.Data.Categories;
    using AdwordRelated.Core.Data.Languages;
    using AdwordRelated.Core.Data.Locations;
    using Google.Api.Ads.AdWords.Lib;
    using Xunit;

    public class CoreTests
    {
        /// <summary>
        /// Every searcher test starts from a service built from these fixed credential strings, and
        /// each test disposes the searcher with using.
        /// </summary>
        internal static TargetingIdeaSearcher CreateSearcher()
        {
            return new TargetingIdeaSearcher(AdwordsHelper.CreateTargetingIdeaService("token", "client", "secret", "refresh"));
        }

        [Fact]
        public void SearchWalksEveryPageAndStartsOverAfterReset()
        {
            // Records each ProgressPercentage in the order it is raised, for the check further
            // down.
            var progress = new List<int>();
            using (var searcher = CreateSearcher())
            {
                searcher.PageSize = 100;
                searcher.Keyword = "real wedding";
                searcher.OnProgressChangedEvent += (sender, e) => progress.Add(e.ProgressPercentage);
                var pages = new List<AdwordRelated.Common.Data.TargetingIdeaData[]>();
                // foreach drives the searcher as an enumerator, and each step yields one page: an
                // array of at most PageSize ideas.
                foreach (var page in searcher)
                {
                    pages.Add(page);
                }

                // With PageSize 100 and 275 ideas expected for this keyword, paging gives two full
                // pages and a last page of 75, then stops. StartIndex then equals the total.
                Assert.Equal(new[] { 100, 100, 75 }, pages.Select(page => page.Length));
                Assert.Equal(275, searcher.TotalNumber);
                Assert.Equal(275, searcher.StartIndex);
                Assert.All(pages.SelectMany(page => page), idea =>
                {
                    Assert.Equal("real wedding", idea.OriginWord);
                    Assert.StartsWith("real wedding", idea.Keyword);
                    Assert.NotEqual(default(DateTime), idea.LastUpdate);
                });
                // Progress is the share of ideas paged so far, rounded, with one value per page.
                // 100/275 is 36.4, giving 36. 200/275 is 72.7, giving 73. 275/275 gives 100.
                Assert.Equal(new[] { 36, 73, 100 }, progress);

                // After Reset, one MoveNext with the new keyword leaves StartIndex at 100, the
                // size of one page, not 375.
                searcher.Reset();
                searcher.Keyword = "boots";
                Assert.True(searcher.MoveNext());
                Assert.All(searcher.Current, idea => Assert.Equal("boots", idea.OriginWord));
                Assert.Equal(100, searcher.StartIndex);
            }
        }

        [Fact]
        public void SearchFiltersReachTheService()
        {
            using (var searcher = CreateSearcher())
            {
                // All filters are set before the first MoveNext, so the first page must already
                // reflect them.
                searcher.Keyword = "boots";
                searcher.CategoryId = 10002;
                searcher.IncludeWords = new[] { "cheap", "adult" };
                searcher.ExcludeWords = new[] { "1" };
                searcher.LanguageIds = new[] { 1000 };
                searcher.LocationIds = new[] { 2840, 2826 };
                Assert.True(searcher.MoveNext());
                var ideas = searcher.Current;
                Assert.NotEmpty(ideas);
                // Each idea must contain the include word "cheap", lack the excluded "1", and list
                // only the chosen category. With IncludeAdultContent not yet set, no idea is
                // required to contain "adult".
                Assert.All(ideas, idea =>
                {
                    Assert.Contains("cheap", idea.Keyword);
                    Assert.DoesNotContain("1", idea.Keyword);
                    Assert.Equal(new[] { 10002 }, idea.Categories);
                });

                // Only IncludeAdultContent changes after Reset. The test then expects at least one
                // idea containing "adult".
                searcher.Reset();
                searcher.IncludeAdultContent = true;
                Assert.True(searcher.MoveNext());
                Assert.Contains(searcher.Current, idea => idea.Keyword.Contains("adult"));
            }
        }

        [Fact]
        public void SearchWithoutKeywordThrowsOnFirstMoveNext()
        {
            using (var searcher = CreateSearcher())
            {
                // Building and disposing a searcher without a Keyword raises no error. The missing
                // keyword fails only on the first MoveNext, as an ArgumentException.
                Assert.Throws<ArgumentException>(() => searcher.MoveNext());
            }
        }

        [Fact]
        public void CreateServiceFillsAnEmptyClientCustomerId()
        {
            // The config starts without a ClientCustomerId. Creating the service must fill one in
            // as three, three and four digits joined by hyphens, and must set the user agent.
            var user = new AdWordsUser();
            var config = (AdWordsAppConfig)user.Config;
            config.DeveloperToken = "token";
            config.OAuth2RefreshToken = "refresh";
            Assert.NotNull(AdwordsHelper.CreateTargetingIdeaService(user));
            Assert.Matches(@"^\d{3}-\d{3}-\d{4}$", config.ClientCustomerId);
            Assert.Equal("adwords Querier", config.UserAgent);
        }

        [Fact]
        public void LoginKeepsTheTokenUntilTheCacheIsCleared()
        {
            // The first two logins differ only in the case of the last argument, yet they must
            // return the same refresh token. After ClearTokenCache for the same client id and
            // secret, a new login must give a different one.
            var first = AdwordsHelper.Login("client", "secret", "Token").Token.RefreshToken;
            Assert.Equal(first, AdwordsHelper.Login("client", "secret", "token").Token.RefreshToken);
            AdwordsHelper.ClearTokenCache("client", "secret");
            Assert.NotEqual(first, AdwordsHelper.Login("client", "secret", "token").Token.RefreshToken);
        }

        [Fact]
        public void LocationsAreLookedUpFromTheEmbeddedFile()
        {
            // FindItem gives null for an unknown id, and a null ParentId for a top-level location
            // such as 2840.
            var dictionary = LocationDictionary.GetDictionary();
            Assert.Equal("London,England,United Kingdom", dictionary.FindItem(1006886).CanonicalName);
            Assert.Equal(2840, dictionary.FindItem(21137).ParentId);
            Assert.Null(dictionary.FindItem(2840).ParentId);
            Assert.Null(dictionary.FindItem(1015255));
            // FindItems drops unknown ids such as 42 and keeps the order of the ids passed. For
            // null it gives an empty result.
            Assert.Equal(new[] { 1006886, 2826 }, dictionary.FindItems(1006886, 42, 2826).Select(item => item.CriteriaID));
            Assert.Empty(dictionary.FindItems(null));
            // The name match ignores case, but the country code must match exactly, so "de" finds
            // nothing. Results are sorted before comparing, so the test does not depend on the
            // order they are returned in. Null filters count the same as empty ones.
            Assert.Equal(new[] { 1003854, 20228 }, dictionary.FindLocationIds("BERLIN", "DE", null).OrderByDescending(id => id));
            Assert.Equal(new[] { 1003854 }, dictionary.FindLocationIds("berlin", "DE", "City"));
            Assert.Empty(dictionary.FindLocationIds("berlin", "de", null));
            Assert.Equal(dictionary.FindLocationIds(null, null, null).Length, dictionary.FindLocationIds("", "", "").Length);
            var codes = dictionary.GetCountryCodes();
            // GetCountryCodes must already come sorted, since it is compared with a sorted copy of
            // itself.
            Assert.Equal(codes.OrderBy(code => code).ToArray(), codes);
            Assert.Contains("GB", codes);
            Assert.Contains("City", dictionary.GetTargetTypes());
        }

        [Fact]
        public void LanguagesComeWithFlags()
        {
            var directionary = LanguageDirectionary.GetDirectionary();
            // Single passes only if exactly one of ids 1000 and 7 is found, and it must be English
            // with a 20 by 14 flag. Language 1041 has no flag.
            var english = directionary.FindItems(1000, 7).Single();
            Assert.Equal("en", english.Code);
            Assert.Equal(new System.Drawing.Size(20, 14), english.Flag.Size);
            Assert.Null(directionary.FindItems(1041).Single().Flag);
            Assert.Equal(41, directionary.Items.Length);
        }

        [Fact]
        public void CategoriesFormATree()
        {
            var dictionary = ProductsServicesDictionary.GetDictionary();
            // Boots sits two levels below the root Apparel, and 10001 must not be among the roots.
            // FindPaths joins names from the root with slashes and skips the unknown id 99.
            var boots = dictionary.FindItems(10002).Single();
            Assert.Equal("Boots", boots.Name);
            Assert.Equal("Apparel", boots.Parent.Parent.Name);
            Assert.True(boots.Parent.Parent.IsRoot);
            Assert.Contains(dictionary.GetRootItems(), item => item.Id == 10000);
            Assert.DoesNotContain(dictionary.GetRootItems(), item => item.Id == 10001);
            Assert.Equal(new[] { "Apparel/Footwear/Boots", "Travel" }, dictionary.FindPaths(new[] { 10002, 99, 10010 }));
        }

        [Fact]
        public void FlagImagesAreResized()
        {
            // Flag images are expected at 20 by 14 pixels, the same size as the language flags
            // above. An unknown resource name gives null.
            Assert.Equal(new System.Drawing.Size(20, 14), ImageHelper.FindImageFromResource("area_us").Size);
            Assert.Null(ImageHelper.FindImageFromResource("area_nowhere"));
        }
    }
}
