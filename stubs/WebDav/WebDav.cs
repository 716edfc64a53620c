// Stand-in for the WebDav.Client package (not served here): only the members that FTPUploader calls,
// doing real HTTP PUT and GET with HttpClient.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace WebDav
{
    public class WebDavClientParams
    {
        public Uri BaseAddress { get; set; }
        public ICredentials Credentials { get; set; }
    }

    /// <summary>
    /// GetRawFile ignores these parameters, which have no members here; in WebDav.Client they can
    /// carry request headers and a cancellation token.
    /// </summary>
    public class GetFileParameters
    {
    }

    public class WebDavResponse
    {
        public int StatusCode { get; internal set; }
        public bool IsSuccessful => StatusCode >= 200 && StatusCode < 300;
    }

    public class WebDavStreamResponse : WebDavResponse, IDisposable
    {
        public Stream Stream { get; internal set; }

        public void Dispose()
        {
            Stream?.Dispose();
        }
    }

    public class WebDavClient : IDisposable
    {
        private readonly HttpClient _client;

        public WebDavClient(WebDavClientParams p)
        {
            _client = new HttpClient(new HttpClientHandler { Credentials = p.Credentials, PreAuthenticate = true });
            _client.BaseAddress = p.BaseAddress;
        }

        public async Task<WebDavResponse> PutFile(string requestUri, Stream stream)
        {
            using (stream)
            using (HttpResponseMessage r = await _client.PutAsync(requestUri, new StreamContent(stream)).ConfigureAwait(false))
                return new WebDavResponse { StatusCode = (int)r.StatusCode };
        }

        public async Task<WebDavStreamResponse> GetRawFile(string requestUri, GetFileParameters parameters)
        {
            HttpResponseMessage r = await _client.GetAsync(requestUri).ConfigureAwait(false);
            return new WebDavStreamResponse
            {
                StatusCode = (int)r.StatusCode,
                Stream = await r.Content.ReadAsStreamAsync().ConfigureAwait(false)
            };
        }

        public void Dispose()
        {
            _client.Dispose();
        }
    }
}
