/*
 * Pages through keyword ideas from the AdWords TargetingIdeaService for one seed keyword, acting
 * as both its own enumerable and enumerator so that each MoveNext fetches the next page. The
 * public filter properties become search parameters only when the paging start index is zero, so
 * they must be set before the first MoveNext or after Reset. Each page's entries are converted
 * into TargetingIdeaData items stamped with the seed keyword and the fetch time. The start index
 * then advances by the page length, and a progress event reports the fraction fetched. Disposing
 * releases the underlying service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AdwordRelated.Common.Data;
using Google.Api.Ads.AdWords.Lib;
using Google.Api.Ads.AdWords.v201506;
using KeywordAttributeType = Google.Api.Ads.AdWords.v201506.AttributeType;
using Math = System.Math;

namespace AdwordRelated.Core.API {
    /// <summary>
    /// The selector is shared state: its paging.startIndex is the cursor behind MoveNext, Reset and
    /// StartIndex, and its numberResults backs PageSize.
    /// </summary>
    public class TargetingIdeaSearcher : IEnumerable<TargetingIdeaData[]>, IEnumerator<TargetingIdeaData[]> {
        /// <summary>
        /// Page size used when the selector's numberResults is unset or not positive.
        /// </summary>
        private static readonly int defaultPageSize = 400;

        private readonly TargetingIdeaSelector ideaSelector;
        private TargetingIdeaService ideaService;

        public TargetingIdeaSearcher(AdWordsUser user)
            : this(AdwordsHelper.CreateTargetingIdeaService(user)) {
        }

        public TargetingIdeaSearcher(TargetingIdeaService service) {
            ideaService = service;
            ideaSelector = CreateDefaultSelector();
        }

        /// <summary>
        /// Total entries reported by the most recently fetched page; zero before any fetch.
        /// </summary>
        public int TotalNumber { get; private set; }
        public int StartIndex {
            get { return ideaSelector.paging.startIndex; }
        }
        public string Keyword { get; set; }

        /// <summary>
        /// Reads fall back to 400 when numberResults is zero or negative. Writes reject such values
        /// with IndexOutOfRangeException, so the fallback only matters for values set elsewhere.
        /// </summary>
        public int PageSize {
            get {
                var val = ideaSelector.paging.numberResults;
                if (val <= 0)
                    return defaultPageSize;
                return val;
            }
            set {
                if (value <= 0) throw new IndexOutOfRangeException(string.Format("每页返回项必须大于零：{0}", value));
                ideaSelector.paging.numberResults = value;
            }
        }

        public string[] IncludeWords { get; set; }
        public string[] ExcludeWords { get; set; }
        public int[] LocationIds { get; set; }
        public bool IncludeAdultContent { get; set; }
        public int[] LanguageIds { get; set; }
        public int? CategoryId { get; set; }

        public IEnumerator<TargetingIdeaData[]> GetEnumerator() {
            // Every foreach runs on the searcher's own paging position. GetEnumerator does not
            // rewind; call Reset to start over. The foreach disposes only this iterator, so the
            // searcher keeps its service until it is disposed itself.
            while (MoveNext())
                yield return Current;
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }

        /// <summary>
        /// The field is cleared before disposing, so a second Dispose does nothing.
        /// </summary>
        public void Dispose() {
            var target = ideaService;
            ideaService = null;
            if (target != null)
                target.Dispose();
        }

        /// <summary>
        /// Stops without calling the service once the cursor is past zero and has reached
        /// TotalNumber. On the first page (start index 0) it rebuilds the search parameters, which
        /// throws ArgumentException if Keyword is null or empty. For example, with 950 total and
        /// page size 400, three calls return pages of 400, 400 and 150; the fourth sees 950 &gt;=
        /// 950 and returns false.
        /// </summary>
        public bool MoveNext() {
            var currentIndex = ideaSelector.paging.startIndex;
            if (currentIndex > 0 && currentIndex >= TotalNumber)
                return false;
            if (currentIndex == 0)
                UpdateSelectorSearchParameters(ideaSelector);
            var page = ideaService.get(ideaSelector);
            var datas = ParseTargetingIdeaDatas(page);
            var currentDate = DateTime.Now;
            // Every item in a page shares one timestamp taken before stamping, and OriginWord is
            // the seed keyword, not the idea's own text.
            Array.ForEach(datas, ideaData => ideaData.OriginWord = Keyword);
            Array.ForEach(datas, ideaData => ideaData.LastUpdate = currentDate);
            Current = datas;
            // Advances by the number of items actually parsed rather than by PageSize, so a short
            // page moves the cursor only as far as the data received.
            ideaSelector.paging.startIndex += datas.Length;
            // TotalNumber is taken from the latest page, so the stop check on the next call uses
            // the newest total.
            TotalNumber = page.totalNumEntries;
            SendProgressChangedEvent(ideaSelector.paging.startIndex, page.totalNumEntries);
            // An empty page ends enumeration even if TotalNumber says more remain, since the
            // cursor did not move and the same request would repeat.
            return datas.Length != 0;
        }

        /// <summary>
        /// Only rewinds the cursor; TotalNumber and Current keep their values. The next MoveNext
        /// rebuilds the search parameters because the index is zero.
        /// </summary>
        public void Reset() {
            ideaSelector.paging.startIndex = 0;
        }

        public TargetingIdeaData[] Current { get; private set; }

        object IEnumerator.Current {
            get { return Current; }
        }

        /// <summary>
        /// Requests keyword ideas with five attributes (text, search volume, categories,
        /// competition, average CPC). It starts with no search parameters, at index 0, with the
        /// default page size.
        /// </summary>
        private TargetingIdeaSelector CreateDefaultSelector() {
            var keywordAttrs = new[] {
                    KeywordAttributeType.KEYWORD_TEXT,
                    KeywordAttributeType.SEARCH_VOLUME,
                    KeywordAttributeType.CATEGORY_PRODUCTS_AND_SERVICES,
                    KeywordAttributeType.COMPETITION,
                    KeywordAttributeType.AVERAGE_CPC
                };
            var select = new TargetingIdeaSelector() {
                requestType = RequestType.IDEAS,
                ideaType = IdeaType.KEYWORD,
                requestedAttributeTypes = keywordAttrs,
                ideaTypeSpecified = true,
                searchParameters = new SearchParameter[0],
                paging = new Paging() { startIndex = 0, numberResults = defaultPageSize }
            };
            return select;
        }

        /// <summary>
        /// Returns an empty array for a null page or a page with no entries. Each entry yields one
        /// item even if none of its attributes parse. Within an entry, continue skips to the next
        /// attribute when a value has an unexpected type, leaving that field at its default.
        /// </summary>
        private static TargetingIdeaData[] ParseTargetingIdeaDatas(TargetingIdeaPage page) {
            if (page == null || page.entries == null || page.entries.Length == 0)
                return new TargetingIdeaData[0];
            var results = new List<TargetingIdeaData>();
            foreach (var entry in page.entries) {
                var item = new TargetingIdeaData();

                foreach (var data in entry.data) {
                    var key = data.key;
                    switch (key) {
                        case KeywordAttributeType.KEYWORD_TEXT: {
                            var val = data.value as StringAttribute;
                            if (val == null)
                                continue;
                            item.Keyword = val.value;
                        }
                            break;
                        // Unlike the other attributes, a missing or mistyped category value sets
                        // Categories to an empty array instead of leaving it unset.
                        case KeywordAttributeType.CATEGORY_PRODUCTS_AND_SERVICES: {
                            var val = data.value as IntegerSetAttribute;
                            if (val != null && val.value != null) {
                                item.Categories = val.value;
                            }
                            else item.Categories = new int[0];
                        }
                            break;
                        case KeywordAttributeType.SEARCH_VOLUME: {
                            var val = data.value as LongAttribute;
                            if (val == null) continue;
                            item.AverageSearches = val.value;
                        }
                            break;
                        case KeywordAttributeType.COMPETITION: {
                            var val = data.value as DoubleAttribute;
                            if (val == null) continue;
                            item.Competition = val.value;
                        }
                            break;
                        case KeywordAttributeType.AVERAGE_CPC: {
                            var val = data.value as MoneyAttribute;
                            if (val == null) continue;
                            var money = val.value;
                            if (money == null) continue;
                            // Stored in micro units as returned; for example, 1.5 in the account
                            // currency arrives as 1500000.
                            item.Money = money.microAmount;
                        }
                            break;
                        // This key is handled, but it is not among the attribute types
                        // CreateDefaultSelector requests.
                        case KeywordAttributeType.EXTRACTED_FROM_WEBPAGE: {
                            var val = data.value as WebpageDescriptorAttribute;
                            if (val != null) {
                                var web = val.value;
                                if (web != null)
                                    item.Webpage = string.Format("{0} # {1}", web.title, web.url);
                            }
                        }
                            break;
                    }
                }
                results.Add(item);
            }
            return results.ToArray();
        }

        /// <summary>
        /// Raised after every page MoveNext fetches, carrying the share of entries fetched so far.
        /// </summary>
        public event EventHandler<ProgressChangedEventArgs> OnProgressChangedEvent;

        private void SendProgressChangedEvent(int startIndex, int totalNumEntries) {
            var action = OnProgressChangedEvent;
            if (action == null) return;
            // Progress is startIndex over the total, clamped to [0,1], and a non-positive total
            // counts as complete. For example, 400 of 950 gives 0.421 and a percentage of 42.
            var progress = totalNumEntries <= 0 ? 1 : 1.0 * startIndex / totalNumEntries;
            progress = Math.Min(1, progress);
            progress = Math.Max(0, progress);

            action(this, new ProgressChangedEventArgs(Convert.ToInt32(100 * progress), progress));
        }

        /// <summary>
        /// Configures a user, searches one keyword and prints the cursor, total, page size and each
        /// item for every page. It stops once more than 1000 entries have been fetched.
        /// </summary>
        internal static void Test() {
            var user = new AdWordsUser();
            var cfg = user.Config as AdWordsAppConfig;
            if (cfg == null) throw new NotSupportedException("打开设置失败");
            cfg.DeveloperToken = "YOUR_DEVELOPER_TOKEN";
            cfg.OAuth2ClientId = "YOUR_OAUTH2_CLIENT_ID";
            cfg.OAuth2ClientSecret = "YOUR_OAUTH2_CLIENT_SECRET";
            cfg.OAuth2RefreshToken = "YOUR_OAUTH2_REFRESH_TOKEN";

            var sc = new TargetingIdeaSearcher(user);
            sc.Keyword = "Real Weddings";

            // The using block disposes the searcher, and with it the service created from the
            // user.
            using (var se = sc) {
                se.Reset();
                while (se.MoveNext()) {
                    Console.WriteLine(se.StartIndex);
                    Console.WriteLine(se.TotalNumber);
                    Console.WriteLine(se.PageSize);
                    Console.WriteLine(new string('-', 64));
                    foreach (var data in se.Current) {
                        Console.WriteLine(data.ToString());
                        Console.WriteLine();
                    }
                    Console.WriteLine();
                    if (se.StartIndex > 1000)
                        break;
                }
            }
        }

        /// <summary>
        /// Sets numberResults from PageSize, which turns a non-positive value into 400. A
        /// related-to-query parameter for Keyword is always added; category, language and location
        /// parameters are added only when set and, for arrays, non-empty.
        /// </summary>
        private void UpdateSelectorSearchParameters(TargetingIdeaSelector selector) {
            selector.paging.numberResults = PageSize;
            var parameters = new List<SearchParameter>();
            var keyword = Keyword;
            if (string.IsNullOrEmpty(keyword)) throw new ArgumentException("没有指定搜索关键词");
            parameters.Add(new RelatedToQuerySearchParameter { queries = new[] { keyword } });

            var categoryId = CategoryId;
            if (categoryId.HasValue) {
                var catParam = new CategoryProductsAndServicesSearchParameter() { categoryId = categoryId.Value };
                parameters.Add(catParam);
            }

            var languageIds = LanguageIds;
            if (languageIds != null && languageIds.Length > 0) {
                var languageParam = new LanguageSearchParameter() {
                    languages = Array.ConvertAll(languageIds, id => new Language() { id = id })
                };
                parameters.Add(languageParam);
            }

            var locationIds = LocationIds;
            if (locationIds != null && locationIds.Length > 0) {
                var locationParam = new LocationSearchParameter() {
                    locations = Array.ConvertAll(locationIds, id => new Location() { id = id })
                };
                parameters.Add(locationParam);
            }

            var includeWords = IncludeWords;
            var excludeWords = ExcludeWords;

            // One text filter carries both word lists; if only one list is given, the other is
            // sent as an empty array rather than null.
            if ((includeWords != null && includeWords.Length != 0) || (excludeWords != null && excludeWords.Length != 0)) {
                var ideaParam = new IdeaTextFilterSearchParameter() {
                    included = includeWords ?? new string[0],
                    excluded = excludeWords ?? new string[0]
                };
                parameters.Add(ideaParam);
            }
            // Added with no fields set, and only when IncludeAdultContent is true.
            if (IncludeAdultContent) {
                var contentParam = new IncludeAdultContentSearchParameter();
                parameters.Add(contentParam);
            }
            // Replaces any parameters from an earlier search, so changing the properties and
            // calling Reset starts a new query.
            selector.searchParameters = parameters.ToArray();
        }
    }
}
