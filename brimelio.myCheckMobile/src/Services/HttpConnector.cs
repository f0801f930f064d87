/*
 * Wraps one HttpClient for calls to the database service. A password-grant bearer token is fetched
 * once and cached. Each typed request then adds that token, a device token key and a user key,
 * goes through the public SendAsync, and has the server's response envelope unwrapped. The public
 * SendAsync is the single place that checks demo mode and connectivity, drops empty query values,
 * applies a per-attempt timeout and retries after timeouts. An unauthorized reply clears the
 * cached token and repeats the typed request once. Failures surface as HttpConnectorException for
 * raw HTTP errors or as HttpConnectorBusinessException carrying a translated message.
 */
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using brimelio.myCheckMobile.Helpers;

using static brimelio.myCheckMobile.Helpers.Settings;
using static brimelio.myCheckMobile.Helpers.Static;
using static brimelio.myCheckMobile.Helpers.Translator;

using Connectivity = Xamarin.Essentials.Connectivity;

namespace brimelio.myCheckMobile.Services
{
    public class HttpConnector
    {
        private const Int32 _defaultHttpTimeoutSeconds = 30;

        private readonly HttpClient _httpClient;
        private String _token;
        private static Object _httpClientHandler;
        /// <summary>
        /// Shared by every instance. It can be set only once and must be an HttpMessageHandler,
        /// otherwise the setter throws. Only connectors constructed after it is set use it; earlier
        /// ones keep a default HttpClient.
        /// </summary>
        public static Object HttpClientHandler
        {
            get => _httpClientHandler;
            set
            {
                if (_httpClientHandler == null)
                {
                    if (value is HttpMessageHandler handler)
                        _httpClientHandler = value;
                    else
                        throw new Exception("HttpClientHandler incorrect type!");
                }
                else
                    throw new Exception("HttpClientHandler is already setup!");
            }
        }
        /// <summary>
        /// Serialises token fetches, so concurrent callers that find no cached token cause a single
        /// request. The others wait, then return the value through the second check inside the
        /// lock.
        /// </summary>
        private readonly SemaphoreSlim _tokenSemaphore = new SemaphoreSlim(1);
        /// <summary>
        /// Marks that the current async flow is already inside the unauthorized retry. A second 401
        /// from the repeated request is then thrown instead of retried again.
        /// </summary>
        private readonly AsyncLocal<bool> _unauthorizedRetry = new AsyncLocal<bool>();

        public HttpConnector()
        {
            _httpClient = HttpClientHandler != null ? new HttpClient((HttpMessageHandler)HttpClientHandler) : new HttpClient();
        }

        /// <summary>
        /// In demo mode this returns a fixed value without touching the network. Otherwise the
        /// cached token is returned when present. The url argument replaces DatabaseServiceUrl as
        /// the base for the token endpoint.
        /// </summary>
        public async Task<String> Token(String url = null)
        {
            if (IsDemo)
                return "1";

            if (!String.IsNullOrEmpty(_token))
                return _token;

            await _tokenSemaphore.WaitAsync();

            try
            {
                if (!String.IsNullOrEmpty(_token))
                    return _token;

                FormUrlEncodedContent body = new FormUrlEncodedContent(
                    new List<KeyValuePair<String, String>>
                    {
                        new KeyValuePair<String, String>("grant_type", "password"),
                        new KeyValuePair<String, String>("username", "genericUser"),
                        new KeyValuePair<String, String>("password", "YOUR_PASSWORD"),
                    });

                // This calls the public SendAsync directly, so no bearer header is attached and
                // Token is not re-entered. Timeouts are shortened to 10 seconds with no retry.
                var response = await SendAsync(
                    uri: (url ?? DatabaseServiceUrl) + "/token",
                    httpMethod: HttpMethod.Post, requestMessageResolver: request => request.Content = body, timeout: TimeSpan.FromSeconds(10), retryOnTimeoutCount: 0);

                String responseText = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    var responseObject = JsonConvert.DeserializeObject<Dictionary<String, String>>(responseText);
                    // A successful reply without an access_token key makes the dictionary indexer
                    // throw, leaving the cached token unset.
                    _token = responseObject["access_token"];
                }
                else
                    ThrowHttpException(response, responseText);
            }
            finally
            {
                _tokenSemaphore.Release();
            }

            return _token;
        }

        public Task RefetchToken()
        {
            // Clearing first makes Token skip its cached-value shortcut and post a new request to
            // the default service URL.
            _token = "";
            return Token(null);
        }

        public void ClearToken()
        {
            _token = "";
        }

        /// <summary>
        /// This always throws. For example, a 404 reply produces the lines "Code: 404", "Name:
        /// NotFound" and "Data: " followed by the body text.
        /// </summary>
        public void ThrowHttpException(HttpResponseMessage response, string responseText)
        {
            var exceptionMessage = new StringBuilder();
            exceptionMessage.AppendLine($"Code: {(int)response.StatusCode}");
            exceptionMessage.AppendLine($"Name: {response.StatusCode}");
            exceptionMessage.AppendLine("Data: " + responseText);

            throw new HttpConnectorException(exceptionMessage.ToString());
        }

        /// <summary>
        /// Sends the request, then unwraps the RequestResponse envelope through TryGetResult.
        /// Server-side error codes therefore become exceptions titled with requestName.
        /// </summary>
        public async Task<TResult> RequestResponseAsync<TResult>(
            string requestName,
            string routeName, HttpMethod httpMethod,
            IDictionary<string, string> requestParams = null, Object payload = null,
            CancellationToken cancellationToken = default, TimeSpan? timeout = null, Int16 retryOnTimeoutCount = 1)
        {
            var response = await SendAsync<Shared.Models.RequestResponse<TResult>>(
                routeName: routeName,
                httpMethod: httpMethod,
                query: requestParams,
                body: payload,
                cancellationToken: cancellationToken,
                timeout: timeout,
                retryOnTimeoutCount: retryOnTimeoutCount);

            return TryGetResult(requestName, response);
        }

        private async Task<TResult> SendAsync<TResult>(
            string routeName,
            HttpMethod httpMethod,
            IDictionary<string, string> query = null, Object body = null,
            CancellationToken cancellationToken = default, TimeSpan? timeout = null, Int16 retryOnTimeoutCount = 2)
        {
            // The token is resolved before the URI is built, so a failed token fetch stops the
            // request before anything is sent.
            String token = await Token();

            string uri = DatabaseServiceUrl + routeName;

            // A GET with a null query gets an empty dictionary so the key parameters can still be
            // appended. Other methods with a null query send no query parameters at all.
            if (query == null && httpMethod == HttpMethod.Get)
                query = new Dictionary<string, string>();

            // Keys are added to the caller's dictionary in place. Existing keys are left alone,
            // which also stops the repeat call below from adding them twice.
            if (query != null && !query.ContainsKey("tokenKey") && !String.IsNullOrEmpty(DeviceTokenKey))
                query.Add("tokenKey", DeviceTokenKey);

            // Without a current user, the all-zero Guid's text is sent. The public SendAsync keeps
            // it because the value is not empty.
            if (query != null && !query.ContainsKey("userKey"))
                query.Add("userKey", (CurrentUser?.PublicKey ?? default(Guid)).ToString());

            var response = await SendAsync(
                uri: uri,
                httpMethod: httpMethod,
                query, body,
                requestMessageResolver: request =>
                {
                    request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                },
                cancellationToken: cancellationToken,
                timeout: timeout,
                retryOnTimeoutCount: retryOnTimeoutCount);

            String responseText = await response.Content.ReadAsStringAsync();

            if (response.IsSuccessStatusCode)
                return JsonConvert.DeserializeObject<TResult>(responseText);
            else if (response.StatusCode == HttpStatusCode.Unauthorized && !_unauthorizedRetry.Value)
            {
                // Clearing the token makes the repeated call below fetch a fresh one through
                // Token().
                ClearToken();
                _unauthorizedRetry.Value = true;
                try
                {
                    return await SendAsync<TResult>(routeName, httpMethod, query, body, cancellationToken, timeout, retryOnTimeoutCount);
                }
                finally
                {
                    // The flag is reset even when the repeat throws, so later requests in this
                    // flow can again retry once after a 401.
                    _unauthorizedRetry.Value = false;
                }
            }
            else
                ThrowHttpException(response, responseText);

            // Reached only if ThrowHttpException returns, which it never does.
            return default;
        }

        public async Task<HttpResponseMessage> SendAsync(
            string uri,
            HttpMethod httpMethod,
            IDictionary<string, string> query = null, Object body = null, Action<HttpRequestMessage> requestMessageResolver = null,
            CancellationToken cancellationToken = default, TimeSpan? timeout = null, Int16 retryOnTimeoutCount = 1)
        {
            if (IsDemo)
                throw new HttpConnectorBusinessException("", "Forbidden on DEMO mode");

            if (!HasNetworkAccess())
                throw new HttpConnectorBusinessException(Translator.GetTranslation("SettingsConnectionWiFiFailureMessage"));

            // Entries with empty or null values are dropped into a new dictionary. For example,
            // {a:"1", b:""} becomes ?a=1. The caller's dictionary is not touched here.
            if (query != null)
                query = query.Where(P => !String.IsNullOrEmpty(P.Value)).ToDictionary(K => K.Key, V => V.Value);

            // When no query entries remain, the URI is used unchanged.
            var queryUri = query?.Any() != true ? new Uri(uri) : new Uri(QueryHelpers.AddQueryString(uri, query));

            if (timeout is null)
                timeout = TimeSpan.FromSeconds(_defaultHttpTimeoutSeconds);

            // Each attempt, including each retry, gets a fresh timeout source. A 30 second timeout
            // with one retry can therefore take about 60 seconds before failing.
            using (var timeoutCancel = new CancellationTokenSource())
            {
                timeoutCancel.CancelAfter(timeout.Value);

                using (var linkedToken = CancellationTokenSource.CreateLinkedTokenSource(timeoutCancel.Token, cancellationToken))
                {
                    var request = new HttpRequestMessage(httpMethod, queryUri);
                    // Non-null bodies are serialized as JSON through ObjectContent.
                    if (body != null)
                    {
                        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                        request.Content = new ObjectContent<Object>(body, new JsonMediaTypeFormatter(), (string)null);
                    }

                    // The resolver runs after the default body is set, so it can replace the
                    // content or add headers. Token uses it to send form content.
                    requestMessageResolver?.Invoke(request);

                    try
                    {
                        return await _httpClient.SendAsync(request, linkedToken.Token);
                    }
                    catch (OperationCanceledException)
                    {
                        // Only a cancellation caused by the timeout source is retried, and only
                        // while retries remain. Cancellation by the caller's token is rethrown.
                        if (timeoutCancel.IsCancellationRequested && retryOnTimeoutCount > 0)
                            return await SendAsync(uri, httpMethod, query, body, requestMessageResolver, cancellationToken, timeout, retryOnTimeoutCount: --retryOnTimeoutCount);
                        else
                            throw;
                    }
                    catch (WebException)
                    {
                        throw new HttpConnectorBusinessException(Translator.GetTranslation("CannotCommunicateDatabaseService"));
                    }
                }
            }
        }

        private static bool HasNetworkAccess()
        {
            // Constrained, full and local-only access all count as connected. Other states, such
            // as none or unknown, make SendAsync throw before sending.
            return Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.ConstrainedInternet
                || Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet
                || Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Local;
        }

        private static TResult TryGetResult<TResult>(string requestName, Shared.Models.RequestResponse<TResult> response)
        {
            // A missing KnownVersion is treated as matching the expected version.
            if ((response.KnownVersion ?? "17.10.4") != "17.10.4")
                throw new HttpConnectorBusinessException(requestName, Translator.GetTranslation("VersionValidationMessage"));

            switch (response.ResponseCode)
            {
                case Shared.Helpers.Enums.RequestResponseCodeType.InvalidVersion:
                    throw new HttpConnectorBusinessException(requestName, Helpers.Translator.GetTranslation("VersionValidationMessage"));
                case Shared.Helpers.Enums.RequestResponseCodeType.InvalidBusinessDay:
                    throw new HttpConnectorBusinessException(requestName, Helpers.Translator.GetTranslation("BusinessDayValidationMessage"));
                case Shared.Helpers.Enums.RequestResponseCodeType.InternalError:
                    throw new HttpConnectorBusinessException(requestName, Helpers.Translator.GetTranslation("DatabaseServiceInternalError"));
                case Shared.Helpers.Enums.RequestResponseCodeType.InsuficientCredits:
                    throw new HttpConnectorBusinessException(requestName, Helpers.Translator.GetTranslation("InsufficientCreditsMessage"));
                case Shared.Helpers.Enums.RequestResponseCodeType.InvalidToken:
                    throw new HttpConnectorBusinessException(requestName, Helpers.Translator.GetTranslation("InvalidTokenMessage"));
                case Shared.Helpers.Enums.RequestResponseCodeType.DBConnectionBroken:
                    throw new HttpConnectorBusinessException(requestName, Helpers.Translator.GetTranslation("DBConnectionBroken"));
                case Shared.Helpers.Enums.RequestResponseCodeType.ValidationConflicts:
                    // Here the server's own InternalErrorMessage becomes the message, and the
                    // title combines requestName with a translated label.
                    throw new HttpConnectorBusinessException(requestName + " / " + Helpers.Translator.GetTranslation("ServiceError"), response.InternalErrorMessage);
                case Shared.Helpers.Enums.RequestResponseCodeType.Ok:
                    return response.Response;
                default:
                    // Codes not listed here become a raw HttpConnectorException rather than a
                    // business one.
                    throw new HttpConnectorException($"Unknown service responseCode: {response.ResponseCode}");
            }
        }
    }

    public class HttpConnectorException : ApplicationException
    {
        public HttpConnectorException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Carries a user-facing message, with an optional Title naming the failed request.
    /// </summary>
    public class HttpConnectorBusinessException : ApplicationException
    {
        /// <summary>
        /// Title is null when the one-argument constructor is used.
        /// </summary>
        public string Title { get; }
        public HttpConnectorBusinessException(string message) : base(message)
        {
        }

        public HttpConnectorBusinessException(string title, string message) : base(message)
        {
            Title = title;
        }
    }
}
