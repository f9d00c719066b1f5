/*
 * Serves an in-memory map of relative paths to bytes over HTTP on a loopback port, so tests can
 * point the game's download code at it and see which paths were fetched. The constructor picks a
 * port, starts the HttpListener and launches Serve on the thread pool. Serve answers one request
 * at a time until Dispose closes the listener. The files dictionary is shared by reference with
 * the caller, so entries changed after construction are served as changed.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Game.Tests
{
    /// <summary>Serves the given files on a free loopback port and records the requested paths.</summary>
    public sealed class FileServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        /// <summary>
        /// Keys are request paths without the leading slash, such as "1.0.1/ui.bytes".
        /// </summary>
        private readonly IDictionary<string, byte[]> files;

        public FileServer(IDictionary<string, byte[]> files)
        {
            this.files = files;
            Url = $"http://127.0.0.1:{FreePort()}/";
            listener.Prefixes.Add(Url);
            listener.Start();
            // Serve is not awaited, so the constructor returns while the loop waits for its first
            // request.
            Task.Run(Serve);
        }

        public string Url { get; }

        /// <summary>
        /// Every request path is enqueued in arrival order, including ones answered with 404. A
        /// concurrent queue is used because Serve writes from the thread pool while tests read.
        /// </summary>
        public ConcurrentQueue<string> Requests { get; } = new ConcurrentQueue<string>();

        /// <summary>A port that nothing listens on.</summary>
        public static int FreePort()
        {
            // Port 0 makes the OS pick an unused port; its number is read from LocalEndpoint and
            // the probe is stopped again, leaving the port unbound.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    // Dispose closes the listener, which makes the pending GetContextAsync throw;
                    // returning here ends the loop quietly.
                    return;
                }
                // "/1.0.1/ui.bytes" becomes "1.0.1/ui.bytes", matching the keys the tests put in
                // files.
                string path = context.Request.Url.AbsolutePath.TrimStart('/');
                Requests.Enqueue(path);
                if (files.TryGetValue(path, out byte[] body))
                {
                    context.Response.ContentLength64 = body.Length;
                    await context.Response.OutputStream.WriteAsync(body, 0, body.Length);
                }
                else
                {
                    // Unknown paths get a 404 with an empty body, which
                    // MissingFileOnTheServerFailsTheDownload relies on.
                    context.Response.StatusCode = 404;
                }
                // Close completes the response so the client stops waiting for more bytes.
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
