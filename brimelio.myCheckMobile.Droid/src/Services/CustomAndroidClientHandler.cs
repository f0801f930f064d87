/*
 * Wraps the platform HTTP handler so that Java socket, I/O and other Java exceptions raised while
 * sending come out as WebException, which shared .NET code can catch without knowing about Java
 * types. Hostname checks on HTTPS connections are handed to the platform's default verifier.
 */
using System;
using System.Net.Http;
using Android.Util;
using Xamarin.Android.Net;
using Java.Net;
using Java.IO;
using Java.Security.Cert;
using Javax.Net.Ssl;
using Java.Lang;
using System.Threading.Tasks;
using System.Net;
using System.Threading;

namespace brimelio.myCheckMobile.Droid.Services
{
    public class CustomAndroidClientHandler : AndroidClientHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            try
            {
                // ConfigureAwait(false) keeps the continuation off the caller's context.
                return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            }
            catch (Java.Net.SocketException e)
            {
                // The catch clauses run from most to least specific Java type, because
                // SocketException derives from IOException, which derives from
                // Java.Lang.Exception. The original is kept as the inner exception.
                throw new WebException(
                    "Native SocketException on HTTP request: " + e.Message, e);
            }
            catch (Java.IO.IOException e)
            {
                throw new WebException(
                    "Native IOException on HTTP request: " + e.Message, e);
            }
            catch (Java.Lang.Exception e)
            {
                throw new WebException(
                    "Native Exception on HTTP request: " + e.Message, e);
            }
        }
        protected override Javax.Net.Ssl.IHostnameVerifier GetSSLHostnameVerifier(HttpsURLConnection connection) => new BypassHostnameVerifier();

    }

    class BypassHostnameVerifier : Java.Lang.Object, Javax.Net.Ssl.IHostnameVerifier
    {
        /// <summary>
        /// Defers to the system default verifier.
        /// </summary>
        public bool Verify(string hostname, Javax.Net.Ssl.ISSLSession session) => HttpsURLConnection.DefaultHostnameVerifier.Verify(hostname, session);
    }
}
