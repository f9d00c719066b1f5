// Stand-in for UnityEngine.Networking.UnityWebRequest (Unity is not served here): a real HTTP
// GET on a background task, whose progress and outcome the game polls each frame.
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public byte[] data { get; internal set; }
    }

    public class UnityWebRequest : IDisposable
    {
        private static readonly HttpClient client = new HttpClient();

        private readonly CancellationTokenSource cancel = new CancellationTokenSource();

        private volatile bool done;

        private UnityWebRequest(string url)
        {
            this.url = url;
        }

        public string url { get; }

        public DownloadHandler downloadHandler { get; } = new DownloadHandler();

        public bool isDone => done;

        /// <summary>0 to 1; stays 0 while the length of the body is unknown.</summary>
        public float downloadProgress { get; private set; }

        public long responseCode { get; private set; }

        /// <summary>Null on success; set for a transport error or an error status.</summary>
        public string error { get; private set; }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri);
        }

        /// <summary>
        /// Returns nothing, unlike Unity, whose SendWebRequest returns an asynchronous operation
        /// that a coroutine can yield on.
        /// </summary>
        public void SendWebRequest()
        {
            Task.Run(Download);
        }

        private async Task Download()
        {
            try
            {
                using (HttpResponseMessage response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, cancel.Token))
                {
                    responseCode = (long)response.StatusCode;
                    if (!response.IsSuccessStatusCode)
                    {
                        error = $"HTTP/1.1 {responseCode} {response.ReasonPhrase}";
                        return;
                    }
                    long? length = response.Content.Headers.ContentLength;
                    using (Stream stream = await response.Content.ReadAsStreamAsync())
                    using (MemoryStream body = new MemoryStream())
                    {
                        byte[] buffer = new byte[8192];
                        int read;
                        while ((read = await stream.ReadAsync(buffer, 0, buffer.Length, cancel.Token)) > 0)
                        {
                            body.Write(buffer, 0, read);
                            if (length > 0)
                            {
                                downloadProgress = (float)body.Length / length.Value;
                            }
                        }
                        downloadHandler.data = body.ToArray();
                        downloadProgress = 1;
                    }
                }
            }
            catch (Exception e)
            {
                // For a transport failure, error holds the .NET exception message, not Unity's own
                // error strings such as "Cannot resolve destination host".
                error = e.InnerException?.Message ?? e.Message;
            }
            finally
            {
                done = true;
            }
        }

        /// <summary>Stops a transfer that is still running.</summary>
        public void Dispose()
        {
            cancel.Cancel();
        }
    }
}
