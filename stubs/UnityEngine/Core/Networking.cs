// Stand-in for Unity's UnityWebRequest: real HTTP through HttpClient, local paths and file:// read from disk; completes on a later frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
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
    public class UploadHandler : IDisposable
    {
        public byte[] data { get; protected set; }
        public string contentType { get; set; }
        public void Dispose() { }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation { }

    public class UnityWebRequest : IDisposable
    {
        public enum Result { InProgress, Success, ConnectionError, ProtocolError }
        public const string kHttpVerbGET = "GET";
        static readonly HttpClient http = new();
        readonly Dictionary<string, string> headers = new();
        public string url { get; set; }
        public string method { get; set; } = kHttpVerbGET;
        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public string error { get; private set; }
        public Result result { get; private set; }
        public bool isHttpError => result == Result.ProtocolError;
        public bool isNetworkError => result == Result.ConnectionError;
        public UnityWebRequest(string url, string method = kHttpVerbGET) { this.url = url; this.method = method; }
        public UnityWebRequest(string url, string method, DownloadHandler d, UploadHandler u) : this(url, method) { downloadHandler = d; uploadHandler = u; }
        public static UnityWebRequest Get(string uri) => new(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null);
        public void Dispose() { }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation();
            downloadHandler ??= new DownloadHandlerBuffer();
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
                        using var msg = new HttpRequestMessage(new HttpMethod(method), url);
                        if (uploadHandler?.data != null)
                        {
                            msg.Content = new ByteArrayContent(uploadHandler.data);
                            if (uploadHandler.contentType != null) msg.Content.Headers.TryAddWithoutValidation("Content-Type", uploadHandler.contentType);
                        }
                        foreach (var h in headers)
                            if (!msg.Headers.TryAddWithoutValidation(h.Key, h.Value)) msg.Content?.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        using var cts = timeout > 0 ? new CancellationTokenSource(timeout * 1000) : new CancellationTokenSource();
                        using var resp = await http.SendAsync(msg, cts.Token);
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
