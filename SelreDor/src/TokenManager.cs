/*
 * Holds the current access token and refresh token as process-wide static state, guarded by one
 * lock. SetTokens stores a pair, and ClearTokens drops both. RevokeRefreshToken posts the stored
 * refresh token to a revoke route under a caller-supplied base path.
 */
using System;
using System.Net.Http;
using System.Text;

namespace SelreDor
{
    public static class TokenManager
    {
        private static string _token;
        private static string _refreshToken;
        /// <summary>
        /// Shared by every accessor, so a reader waits while SetTokens or ClearTokens replaces both
        /// values.
        /// </summary>
        private static readonly object _lock = new object();

        public static string Token
        {
            get
            {
                lock (_lock)
                {
                    return _token;
                }
            }
            private set
            {
                lock (_lock)
                {
                    _token = value;
                }
            }
        }

        public static string RefreshToken
        {
            get
            {
                lock (_lock)
                {
                    return _refreshToken;
                }
            }
            private set
            {
                lock (_lock)
                {
                    _refreshToken = value;
                }
            }
        }

        public static void SetTokens(string token, string refreshToken)
        {
            lock (_lock)
            {
                _token = token;
                _refreshToken = refreshToken;
            }
        }

        /// <summary>
        /// Returns at once when no refresh token is stored. The route is appended to pathServ with
        /// no separator added, so pathServ must end with its own slash.
        /// </summary>
        public static void RevokeRefreshToken(string pathServ)
        {

            if (string.IsNullOrWhiteSpace(_refreshToken))
                return;

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // Builds a JSON object with a single RefreshToken property, split across lines
                    // with Environment.NewLine.
                    var body = $"" +
                        $@"{{" +
                        $@"{Environment.NewLine}" +
                        $@"""RefreshToken"": ""{_refreshToken}""" +
                        $@"{Environment.NewLine}" +
                        $@"}}";

                    StringContent content = new StringContent(body, Encoding.UTF8, "application/json");
                    string url = pathServ + @"ServicosCore/Auth.API/Auth/refresh/revoke";
                    // Blocks the calling thread until the POST completes. Any exception is caught
                    // and discarded, so the method returns normally when the service is
                    // unreachable.
                    var response = client.PostAsync(url, content).GetAwaiter().GetResult();
                }
            }
            catch (Exception)
            { }
        }


        public static void ClearTokens()
        {
            lock (_lock)
            {
                _token = null;
                _refreshToken = null;
            }
        }

    }
}
