// Stand-in for the AdWords client library (Google.Api.Ads.AdWords.Lib, .v201506 and
// Google.Api.Ads.Common.Lib): a plain in-process ad service with the members this project calls.
// TargetingIdeaService.get builds its page from the selector it is given; CustomerService.get
// gives a customer id. No network is used.
namespace Google.Api.Ads.Common.Lib
{
    public enum OAuth2Flow { APPLICATION, SERVICE_ACCOUNT }
}

namespace Google.Api.Ads.AdWords.Lib
{
    using System;
    using Google.Api.Ads.AdWords.v201506;
    using Google.Api.Ads.Common.Lib;

    public class AdWordsAppConfig
    {
        public OAuth2Flow OAuth2Mode { get; set; }
        public string UserAgent { get; set; }
        public string ClientCustomerId { get; set; }
        public string DeveloperToken { get; set; }
        public string OAuth2ClientId { get; set; }
        public string OAuth2ClientSecret { get; set; }
        public string OAuth2RefreshToken { get; set; }
    }

    public class AdWordsService
    {
        private AdWordsService(Func<AdWordsUser, object> create)
        {
            Create = create;
        }

        internal Func<AdWordsUser, object> Create { get; }

        public static class v201506
        {
            public static readonly AdWordsService TargetingIdeaService = new AdWordsService(user => new TargetingIdeaService(user));
            public static readonly AdWordsService CustomerService = new AdWordsService(user => new CustomerService(user));
        }
    }

    public class AdWordsUser
    {
        public object Config { get; } = new AdWordsAppConfig();

        public object GetService(AdWordsService service)
        {
            var config = (AdWordsAppConfig)Config;
            if (string.IsNullOrEmpty(config.DeveloperToken) || string.IsNullOrEmpty(config.OAuth2RefreshToken))
            {
                throw new InvalidOperationException("AdWords: developer token and refresh token are required");
            }
            return service.Create(this);
        }
    }
}

namespace Google.Api.Ads.AdWords.v201506
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Google.Api.Ads.AdWords.Lib;

    public enum RequestType { IDEAS, STATS }
    public enum IdeaType { KEYWORD, PLACEMENT }
    public enum AttributeType { KEYWORD_TEXT, SEARCH_VOLUME, CATEGORY_PRODUCTS_AND_SERVICES, COMPETITION, AVERAGE_CPC, EXTRACTED_FROM_WEBPAGE }

    public class Paging { public int startIndex; public int numberResults; }
    public abstract class SearchParameter { }
    public class RelatedToQuerySearchParameter : SearchParameter { public string[] queries; }
    public class CategoryProductsAndServicesSearchParameter : SearchParameter { public int categoryId; }
    public class Language { public long id; }
    public class LanguageSearchParameter : SearchParameter { public Language[] languages; }
    public class Location { public long id; }
    public class LocationSearchParameter : SearchParameter { public Location[] locations; }
    public class IdeaTextFilterSearchParameter : SearchParameter { public string[] included; public string[] excluded; }
    public class IncludeAdultContentSearchParameter : SearchParameter { }

    public class TargetingIdeaSelector
    {
        public RequestType requestType;
        public IdeaType ideaType;
        public bool ideaTypeSpecified;
        public AttributeType[] requestedAttributeTypes;
        public SearchParameter[] searchParameters;
        public Paging paging;
    }

    public abstract class Attribute { }
    public class StringAttribute : Attribute { public string value; }
    public class IntegerSetAttribute : Attribute { public int[] value; }
    public class LongAttribute : Attribute { public long value; }
    public class DoubleAttribute : Attribute { public double value; }
    public class Money { public long microAmount; }
    public class MoneyAttribute : Attribute { public Money value; }
    public class WebpageDescriptor { public string title; public string url; }
    public class WebpageDescriptorAttribute : Attribute { public WebpageDescriptor value; }
    public class Type_AttributeMapEntry { public AttributeType key; public Attribute value; }
    public class TargetingIdea { public Type_AttributeMapEntry[] data; }
    public class TargetingIdeaPage { public int totalNumEntries; public TargetingIdea[] entries; }
    public class Customer { public long customerId; }

    public abstract class AdsClient : IDisposable
    {
        protected AdsClient(AdWordsUser user) { User = user; }
        protected AdWordsUser User { get; }
        public void Dispose() { }
    }

    public class CustomerService : AdsClient
    {
        public CustomerService(AdWordsUser user) : base(user) { }

        /// <summary>A ten-digit id derived from the developer token.</summary>
        public Customer get()
        {
            var token = ((AdWordsAppConfig)User.Config).DeveloperToken;
            // The id comes from the developer token, not from an account: the token's characters
            // are folded into a value below 9,000,000,000 and added to 1,000,000,000, so one token
            // always gives the same ten-digit id, whereas the library asks the server for the
            // signed-in customer.
            var hash = token.Aggregate(17L, (sum, c) => (sum * 31 + c) % 9000000000L);
            return new Customer { customerId = 1000000000L + hash };
        }
    }

    public class TargetingIdeaService : AdsClient
    {
        // Words that ideas are made of; "adult" ideas appear only when adult content is asked for.
        private static readonly string[] Modifiers = { "best", "cheap", "online", "near me", "reviews", "price", "buy", "ideas", "adult", "free", "shop", "guide" };
        private const int IdeasPerQueryWord = 150;

        public TargetingIdeaService(AdWordsUser user) : base(user) { }

        public TargetingIdeaPage get(TargetingIdeaSelector selector)
        {
            var parameters = selector.searchParameters ?? new SearchParameter[0];
            // Only the first query is used; the library sends every query in the parameter to the
            // service.
            var query = parameters.OfType<RelatedToQuerySearchParameter>().SelectMany(p => p.queries).FirstOrDefault();
            if (string.IsNullOrWhiteSpace(query))
            {
                throw new ArgumentException("RelatedToQuerySearchParameter is required");
            }
            var category = parameters.OfType<CategoryProductsAndServicesSearchParameter>().Select(p => (int?)p.categoryId).FirstOrDefault();
            var languages = parameters.OfType<LanguageSearchParameter>().SelectMany(p => p.languages).Count();
            var locations = parameters.OfType<LocationSearchParameter>().SelectMany(p => p.locations).Count();
            var textFilter = parameters.OfType<IdeaTextFilterSearchParameter>().FirstOrDefault();
            var adult = parameters.OfType<IncludeAdultContentSearchParameter>().Any();

            var wordCount = query.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length;
            // For the query "red shoes" (2 words) 300 texts are made: i = 0 to 11 give "red shoes
            // best" to "red shoes guide", i = 12 gives "red shoes best 1" and i = 299 gives "red
            // shoes guide 24"; texts containing " adult" are dropped unless adult content was
            // asked for, the text filter applies next, and totalNumEntries counts what is left.
            var ideas = Enumerable.Range(0, IdeasPerQueryWord * wordCount)
                .Select(i => i < Modifiers.Length ? query + " " + Modifiers[i] : string.Format("{0} {1} {2}", query, Modifiers[i % Modifiers.Length], i / Modifiers.Length))
                .Where(text => adult || !text.Contains(" adult"))
                .Where(text => textFilter == null || textFilter.included.Length == 0 || textFilter.included.Any(w => text.Contains(w)))
                .Where(text => textFilter == null || !textFilter.excluded.Any(w => text.Contains(w)))
                .ToList();

            var start = Math.Max(0, selector.paging.startIndex);
            var count = selector.paging.numberResults <= 0 ? 0 : selector.paging.numberResults;
            var requested = new HashSet<AttributeType>(selector.requestedAttributeTypes ?? new AttributeType[0]);
            return new TargetingIdeaPage
            {
                totalNumEntries = ideas.Count,
                entries = ideas.Skip(start).Take(count)
                    .Select((text, i) => CreateIdea(text, start + i, category, Math.Max(1, languages) * Math.Max(1, locations), requested))
                    .ToArray()
            };
        }

        private static TargetingIdea CreateIdea(string text, int index, int? category, int scale, HashSet<AttributeType> requested)
        {
            var values = new Dictionary<AttributeType, Attribute>
            {
                { AttributeType.KEYWORD_TEXT, new StringAttribute { value = text } },
                { AttributeType.SEARCH_VOLUME, new LongAttribute { value = (10000L / (index + 1) + 10) * scale } },
                { AttributeType.CATEGORY_PRODUCTS_AND_SERVICES, new IntegerSetAttribute { value = category.HasValue ? new[] { category.Value } : new[] { 10000 + index % 3 } } },
                { AttributeType.COMPETITION, new DoubleAttribute { value = (index % 100) / 100.0 } },
                { AttributeType.AVERAGE_CPC, new MoneyAttribute { value = new Money { microAmount = 50000L * (1 + index % 40) } } },
                { AttributeType.EXTRACTED_FROM_WEBPAGE, new WebpageDescriptorAttribute { value = new WebpageDescriptor { title = text, url = "http://localhost/" + Uri.EscapeDataString(text) } } },
            };
            return new TargetingIdea
            {
                data = values.Where(pair => requested.Contains(pair.Key))
                    .Select(pair => new Type_AttributeMapEntry { key = pair.Key, value = pair.Value })
                    .ToArray()
            };
        }
    }
}
