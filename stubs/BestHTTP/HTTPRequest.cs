// Stand-in for BestHTTP's HTTPRequest (BestHTTP is not served here): a GET over
// System.Net.Http. The callback runs on the thread that sent the request when that thread has a
// synchronization context, as the engine's main thread does.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BestHTTP
{
    /// <summary>
    /// This stub lacks BestHTTP's Queued state, so a request here goes straight from Initial to
    /// Processing.
    /// </summary>
    public enum HTTPRequestStates
    {
        Initial,
        Processing,
        Finished,
        Error,
        Aborted,
        ConnectionTimedOut,
        TimedOut,
    }

    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);

    public class HTTPRequest
    {
        private readonly OnRequestFinishedDelegate callback;

        public HTTPRequest(Uri uri, OnRequestFinishedDelegate callback)
        {
            Uri = uri;
            this.callback = callback;
        }

        public Uri Uri { get; }

        public HTTPRequestStates State { get; private set; }

        /// <summary>What went wrong when State is Error.</summary>
        public Exception Exception { get; private set; }

        public TimeSpan ConnectTimeout { get; set; } = TimeSpan.FromSeconds(20);

        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(60);

        /// <summary>
        /// This stub has no Abort and never sets Aborted, whereas BestHTTP's Abort ends a request
        /// in that state.
        /// </summary>
        public HTTPRequest Send()
        {
            State = HTTPRequestStates.Processing;
            SynchronizationContext context = SynchronizationContext.Current;
            Task.Run(async () =>
            {
                HTTPResponse response = await Process();
                if (context == null)
                {
                    callback(this, response);
                }
                else
                {
                    context.Post(_ => callback(this, response), null);
                }
            });
            return this;
        }

        private async Task<HTTPResponse> Process()
        {
            using (HttpClient client = new HttpClient(new SocketsHttpHandler { ConnectTimeout = ConnectTimeout }) { Timeout = System.Threading.Timeout.InfiniteTimeSpan })
            using (CancellationTokenSource timeout = new CancellationTokenSource(Timeout))
            {
                try
                {
                    using (HttpResponseMessage message = await client.GetAsync(Uri, timeout.Token))
                    {
                        HTTPResponse response = new HTTPResponse((int)message.StatusCode, message.ReasonPhrase, await message.Content.ReadAsByteArrayAsync(timeout.Token));
                        State = HTTPRequestStates.Finished;
                        return response;
                    }
                }
                catch (OperationCanceledException) when (timeout.IsCancellationRequested)
                {
                    State = HTTPRequestStates.TimedOut;
                }
                catch (Exception e) when (e is TimeoutException || e.InnerException is TimeoutException)
                {
                    State = HTTPRequestStates.ConnectionTimedOut;
                }
                catch (Exception e)
                {
                    Exception = e;
                    State = HTTPRequestStates.Error;
                }
                return null;
            }
        }
    }
}
