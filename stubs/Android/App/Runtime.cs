// Stand-in for the Xamarin.Android runtime's exception hook (Android.Runtime.AndroidEnvironment), the Java exceptions
// that native calls throw (Java.Lang/IO/Net), and its HTTP handler (Xamarin.Android.Net.AndroidClientHandler), which
// here sends through .NET's handler and reports socket and I/O failures as the Java exceptions Android raises.
using System;
using System.Net.Http;
using System.Net.Security;
using System.Threading;
using System.Threading.Tasks;
using Javax.Net.Ssl;

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception e) => Exception = e;

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        // An exception left unhandled on the main thread: true when a handler marked it handled.
        internal static bool RaiseThrowable(Exception e)
        {
            var args = new RaiseThrowableEventArgs(e);
            UnhandledExceptionRaiser?.Invoke(null, args);
            return args.Handled;
        }
    }
}

namespace Java.Lang
{
    public class Exception : System.Exception
    {
        public Exception(string message, System.Exception inner = null) : base(message, inner) { }
    }
}

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException(string message, System.Exception inner = null) : base(message, inner) { }
    }
}

namespace Java.Net
{
    public class SocketException : Java.IO.IOException
    {
        public SocketException(string message, System.Exception inner = null) : base(message, inner) { }
    }
}

namespace Javax.Net.Ssl
{
    public interface ISSLSession : Android.Runtime.IJavaObject
    {
    }

    public interface IHostnameVerifier : Android.Runtime.IJavaObject
    {
        bool Verify(string hostname, ISSLSession session);
    }

    public class HttpsURLConnection : Java.Lang.Object
    {
        public static IHostnameVerifier DefaultHostnameVerifier { get; } = new CertificateHostnameVerifier();

        // The session of a TLS connection, as far as the default verifier needs it: whether the server's
        // certificate names the host.
        internal class Session : Java.Lang.Object, ISSLSession
        {
            internal bool CertificateNamesHost;
        }

        class CertificateHostnameVerifier : Java.Lang.Object, IHostnameVerifier
        {
            public bool Verify(string hostname, ISSLSession session) => (session as Session)?.CertificateNamesHost ?? false;
        }
    }
}

namespace Xamarin.Android.Net
{
    public class AndroidClientHandler : HttpClientHandler
    {
        public AndroidClientHandler()
        {
            // The certificate chain must hold; the host name is left to the verifier the subclass gives.
            ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) =>
            {
                var verifier = GetSSLHostnameVerifier(null);
                if (verifier == null)
                    return errors == SslPolicyErrors.None;
                var session = new HttpsURLConnection.Session { CertificateNamesHost = (errors & SslPolicyErrors.RemoteCertificateNameMismatch) == 0 };
                return (errors & ~SslPolicyErrors.RemoteCertificateNameMismatch) == SslPolicyErrors.None && verifier.Verify(request.RequestUri.Host, session);
            };
        }

        protected virtual IHostnameVerifier GetSSLHostnameVerifier(HttpsURLConnection connection) => null;

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            try
            {
                return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            }
            catch (HttpRequestException e) when (e.InnerException is System.Net.Sockets.SocketException)
            {
                throw new Java.Net.SocketException(e.InnerException.Message, e);
            }
            catch (HttpRequestException e) when (e.InnerException is System.IO.IOException || e.InnerException is System.Security.Authentication.AuthenticationException)
            {
                throw new Java.IO.IOException(e.InnerException.Message, e);
            }
        }
    }
}

namespace Java.Security.Cert
{
    // The namespace of Java's certificates, which the app's HTTP handler imports.
    static class Certificates
    {
    }
}
