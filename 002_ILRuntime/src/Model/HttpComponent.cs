/*
 * Wraps a BestHTTP request in an XTask. DownloadAsync sends the request at once, and its finish
 * callback completes the task, mapping each request state to an HttpException kind. The most
 * recently constructed component is published as Instance, and Dispose clears it.
 */
using System;
using BestHTTP;

namespace Model
{
    /// <summary>
    /// Downloads over HTTP. A transport error, a timeout or an error status fails the task with
    /// an HttpException.
    /// </summary>
    public class HttpComponent: Entity
    {
        public static HttpComponent Instance { get; private set; }

        public HttpComponent()
        {
            // The last instance built wins, since each constructor overwrites Instance.
            Instance = this;
        }

        public XTask<HTTPResponse> DownloadAsync(string url)
        {
            XTaskCompletionSource<HTTPResponse> tcs = new XTaskCompletionSource<HTTPResponse>();
            new HTTPRequest(new Uri(url), (request, response) =>
            {
                // The awaiting code resumes inside this callback, on whatever thread BestHTTP
                // calls it from, because completing the source runs its continuations
                // synchronously.
                switch (request.State)
                {
                    // The guarded case must come first. A finished request with an error status
                    // skips it and fails as StatusError in the next case.
                    case HTTPRequestStates.Finished when response.IsSuccess:
                        tcs.SetResult(response);
                        break;
                    case HTTPRequestStates.Finished:
                        tcs.SetException(new HttpException(HttpExceptionType.StatusError, $"{url}: {response.StatusCode} {response.Message}"));
                        break;
                    case HTTPRequestStates.Error:
                        tcs.SetException(new HttpException(HttpExceptionType.Exception, $"{url}: {request.Exception?.Message}"));
                        break;
                    case HTTPRequestStates.Aborted:
                        tcs.SetException(new HttpException(HttpExceptionType.Abord, $"{url}: aborted"));
                        break;
                    case HTTPRequestStates.ConnectionTimedOut:
                        tcs.SetException(new HttpException(HttpExceptionType.ConnectionTimeOut, $"{url}: connection timed out"));
                        break;
                    case HTTPRequestStates.TimedOut:
                        tcs.SetException(new HttpException(HttpExceptionType.Timeout, $"{url}: timed out"));
                        break;
                    default:
                        tcs.SetException(new HttpException(HttpExceptionType.Unknown, $"{url}: {request.State}"));
                        break;
                }
            }).Send();
            return tcs.Task;
        }

        public override void Dispose()
        {
            // After the first call, a repeat Dispose returns early, so base.Dispose runs only
            // once.
            if (this.IsDisposed)
            {
                return;
            }
            base.Dispose();
            Instance = null;
        }
    }
}
