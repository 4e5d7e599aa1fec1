// Stand-in for Unity's UnityWebRequest: real HTTP through HttpClient, local paths and file:// read from disk; completes on a later frame.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        public byte[] data { get; internal set; } = Array.Empty<byte>();
        public string text => Encoding.UTF8.GetString(data);
        public void Dispose() { }
    }
    public sealed class DownloadHandlerBuffer : DownloadHandler { }

    public class UnityWebRequestAsyncOperation : AsyncOperation { }

    public class UnityWebRequest : IDisposable
    {
        /// <summary>
        /// Unity's Result also has DataProcessingError, which is missing here.
        /// </summary>
        public enum Result { InProgress, Success, ConnectionError, ProtocolError }
        /// <summary>
        /// HttpClient's default timeout of 100 seconds applies to every request here and is
        /// reported as a ConnectionError "Request timeout". UnityWebRequest's timeout defaults to
        /// 0, meaning none, and this stub has no timeout property to change it.
        /// </summary>
        static readonly HttpClient http = new();
        readonly string url;
        public DownloadHandler downloadHandler { get; } = new DownloadHandlerBuffer();
        public string error { get; private set; }
        public Result result { get; private set; }
        public bool isHttpError => result == Result.ProtocolError;
        public bool isNetworkError => result == Result.ConnectionError;
        UnityWebRequest(string url) => this.url = url;
        public static UnityWebRequest Get(string uri) => new(uri);
        public void Dispose() { }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation();
            Task.Run(async () =>
            {
                byte[] body = null; long code = 0; string err = null; var res = Result.Success;
                try
                {
                    var local = !url.Contains("://") ? url : url.StartsWith("file://") ? new Uri(url).LocalPath : null;
                    if (local != null)
                    {
                        if (File.Exists(local)) { body = File.ReadAllBytes(local); code = 200; }
                        else { res = Result.ConnectionError; err = "Cannot connect to destination host"; }
                    }
                    else
                    {
                        using var resp = await http.GetAsync(url);
                        code = (long)resp.StatusCode;
                        body = await resp.Content.ReadAsByteArrayAsync();
                        if (code >= 400) { res = Result.ProtocolError; err = $"HTTP/1.1 {code} {resp.ReasonPhrase}"; }
                    }
                }
                catch (TaskCanceledException) { res = Result.ConnectionError; err = "Request timeout"; }
                catch (HttpRequestException e) when (e.InnerException is System.Net.Sockets.SocketException { SocketErrorCode: System.Net.Sockets.SocketError.HostNotFound or System.Net.Sockets.SocketError.TryAgain }) { res = Result.ConnectionError; err = "Cannot resolve destination host"; }
                catch (Exception) { res = Result.ConnectionError; err = "Cannot connect to destination host"; }
                Engine.Post(() =>
                {
                    error = err; result = res;
                    downloadHandler.data = body ?? Array.Empty<byte>();
                    op.Complete();
                });
            });
            return op;
        }
    }
}
