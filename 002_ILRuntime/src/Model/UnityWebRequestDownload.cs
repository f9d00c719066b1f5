/*
 * DownloadAsync starts a GET and returns a pending task. Update, run each frame, reports
 * downloadProgress and, once the request is done, completes the task with the body bytes or with
 * an exception naming the URL. The request stays on the component until Dispose disposes it.
 */
using System;
using UnityEngine.Networking;

namespace Model
{
    /// <summary>
    /// Downloads one file with a UnityWebRequest; its update system follows the request each
    /// frame and completes the task when the request is done.
    /// </summary>
    public class UnityWebRequestDownload: Entity
    {
        public UnityWebRequest Request;

        private XTaskCompletionSource<byte[]> tcs;

        private Action<float> progress;

        public XTask<byte[]> DownloadAsync(string url, Action<float> onProgress)
        {
            this.progress = onProgress;
            this.tcs = new XTaskCompletionSource<byte[]>();
            this.Request = UnityWebRequest.Get(url);
            this.Request.SendWebRequest();
            return this.tcs.Task;
        }

        public void Update()
        {
            if (this.tcs == null)
            {
                return;
            }
            // Progress is reported before the done check, so the final frame also reports its
            // value.
            this.progress(this.Request.downloadProgress);
            if (!this.Request.isDone)
            {
                return;
            }
            XTaskCompletionSource<byte[]> source = this.tcs;
            // Cleared before completing because the awaiting code runs inside SetResult and may
            // dispose this component or start another download. After that, later Updates do
            // nothing.
            this.tcs = null;
            if (this.Request.error != null)
            {
                source.SetException(new Exception($"{this.Request.url}: {this.Request.error}"));
                return;
            }
            source.SetResult(this.Request.downloadHandler.data);
        }

        public override void Dispose()
        {
            if (this.IsDisposed)
            {
                return;
            }
            base.Dispose();
            this.Request?.Dispose();
        }
    }
}
