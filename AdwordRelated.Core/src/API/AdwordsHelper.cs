/*
 * Builds AdWords API service objects for keyword targeting queries and runs the OAuth login. The
 * four-credential overload fills a new AdWordsUser's config and hands it to the user-based
 * overload. That overload switches to application OAuth flow and sets the user agent. When no
 * client customer id is set, it fetches one through the customer service before creating the
 * targeting idea service. Login and ClearTokenCache both pass the same application name to
 * LoginHelper.
 */
namespace AdwordRelated.Core.API
{
    using Google.Api.Ads.AdWords.Lib;
    using Google.Api.Ads.AdWords.v201506;
    using Google.Api.Ads.Common.Lib;
    using Google.Core;
    using Google.Apis.Auth.OAuth2;

    public class AdwordsHelper
    {
        /// <summary>
        /// Used as the user agent and as the name given to LoginHelper for both login and cache
        /// clearing.
        /// </summary>
        private const string AppName = "adwords Querier";


        public static void ClearTokenCache(string clientId, string clientSecret)
        {
            LoginHelper.ClearCache(AppName);
        }

        public static TargetingIdeaService CreateTargetingIdeaService(AdWordsUser user)
        {
            // The config must be an AdWordsAppConfig for the OAuth and customer settings below;
            // any other type throws NotSupportedException.
            var config = user.Config as AdWordsAppConfig;
            if (config == null)
            {
                throw new System.NotSupportedException("打开设置失败");
            }
            config.OAuth2Mode = OAuth2Flow.APPLICATION;
            config.UserAgent = AppName;
            // The customer id is filled in before the targeting service is created. An id already
            // present in the config is kept, which saves the extra CustomerService call.
            if (string.IsNullOrEmpty(config.ClientCustomerId))
            {
                config.ClientCustomerId = GetClientCustomerId(user);
            }

            var targetingIdeaService = user.GetService(AdWordsService.v201506.TargetingIdeaService) as TargetingIdeaService;
            if (targetingIdeaService == null)
            {
                throw new System.NotSupportedException("创建查询服务失败");
            }
            return targetingIdeaService;
        }

        public static TargetingIdeaService CreateTargetingIdeaService(string developerToken, string clientId, string clientSecret, string refreshToken)
        {
            var user = new AdWordsUser();
            var config = user.Config as AdWordsAppConfig;
            if (config == null)
            {
                throw new System.NotSupportedException("打开设置失败");
            }

            config.DeveloperToken = developerToken;
            config.OAuth2ClientId = clientId;
            config.OAuth2ClientSecret = clientSecret;
            config.OAuth2RefreshToken = refreshToken;
            return CreateTargetingIdeaService(user);
        }

        private static string GetClientCustomerId(AdWordsUser user)
        {
            var customerService = user.GetService(AdWordsService.v201506.CustomerService) as CustomerService;
            if (customerService == null)
            {
                throw new System.NotSupportedException("创建客户服务失败");
            }

            // Turns the customer's numeric id into the dashed form, e.g. 1234567890 becomes
            // 123-456-7890.
            var customer = customerService.get();

            var customerId = string.Format("{0}", customer.customerId);
            // Exactly ten digits are required, split 3-3-4; a nine-digit id, for example, throws
            // FormatException.
            var match = System.Text.RegularExpressions.Regex.Match(customerId, @"^(?<part1>\d{3})(?<part2>\d{3})(?<part3>\d{4})$");
            if (!match.Success)
            {
                throw new System.FormatException( string.Format("{0}不是正确的客户编号", customerId));
            }

            return string.Format("{0}-{1}-{2}", match.Groups["part1"].Value, match.Groups["part2"].Value, match.Groups["part3"].Value);
        }
        
        public static UserCredential Login(string clientId, string clientSecret, string developerToken)
        {
            var scopes = new[] { "https://www.googleapis.com/auth/adwords" };
            // The token is lower-cased before hashing, so tokens that differ only in letter case
            // give the same attach code.
            var attachCode = GetAttachCode(developerToken);
            return LoginHelper.Login(AppName, new ClientSecrets
            {
                ClientId = clientId,
                ClientSecret = clientSecret
            }, scopes, attachCode);
        }

        private static int GetAttachCode(string developerToken)
        {
            return developerToken.ToLower().GetHashCode();
        }

        internal static void Test()
        {
            CreateTargetingIdeaService(
                "YOUR_DEVELOPER_TOKEN",
                "YOUR_CLIENT_ID",
                "YOUR_CLIENT_SECRET",
                ""
                );
        }
    }
}
