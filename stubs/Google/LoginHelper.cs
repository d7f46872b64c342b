// Stand-in for the sign-in helper Google.Core.LoginHelper: no browser and no sign-in server.
// It returns a real Google.Apis.Auth UserCredential whose token is made here and kept per app
// name until ClearCache forgets it.
namespace Google.Core
{
    using System;
    using System.Collections.Generic;
    using Google.Apis.Auth.OAuth2;
    using Google.Apis.Auth.OAuth2.Flows;
    using Google.Apis.Auth.OAuth2.Responses;

    public static class LoginHelper
    {
        private static readonly Dictionary<string, TokenResponse> Tokens = new Dictionary<string, TokenResponse>();

        public static UserCredential Login(string appName, ClientSecrets secrets, string[] scopes, int attachCode)
        {
            if (string.IsNullOrEmpty(secrets.ClientId) || string.IsNullOrEmpty(secrets.ClientSecret))
            {
                throw new ArgumentException("client id and client secret are required");
            }
            TokenResponse token;
            lock (Tokens)
            {
                if (!Tokens.TryGetValue(appName, out token))
                {
                    token = new TokenResponse
                    {
                        AccessToken = Guid.NewGuid().ToString("N"),
                        RefreshToken = string.Format("1/{0:x8}{1:N}", attachCode, Guid.NewGuid()),
                        ExpiresInSeconds = 3600,
                        IssuedUtc = DateTime.UtcNow
                    };
                    Tokens[appName] = token;
                }
            }
            var flow = new GoogleAuthorizationCodeFlow(new GoogleAuthorizationCodeFlow.Initializer { ClientSecrets = secrets, Scopes = scopes });
            return new UserCredential(flow, appName, token);
        }

        public static void ClearCache(string appName)
        {
            lock (Tokens)
            {
                Tokens.Remove(appName);
            }
        }
    }
}
