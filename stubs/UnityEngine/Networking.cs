// Stand-in for Unity's WWW and WWWForm: real HTTP. A form is posted as its fields; a request counts
// as done in the frame after it starts (the frame waits for the answer), so game time does not run
// past a reply.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public void AddField(string name, string value) => fields.Add(new KeyValuePair<string, string>(name, value ?? ""));
        public void AddField(string name, int value) => AddField(name, value.ToString());
    }

    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly Task<(byte[] body, string error)> request;
        readonly int startFrame = Time.frameCount;
        public string url { get; }

        public WWW(string url) : this(url, (WWWForm)null) { }
        public WWW(string url, WWWForm form)
        {
            this.url = url;
            request = Send(url, form);
        }

        static async Task<(byte[], string)> Send(string url, WWWForm form)
        {
            try
            {
                using var response = form == null
                    ? await client.GetAsync(url)
                    : await client.PostAsync(url, new FormUrlEncodedContent(form.fields));
                var body = await response.Content.ReadAsByteArrayAsync();
                return response.IsSuccessStatusCode ? (body, null) : (body, (int)response.StatusCode + " " + response.ReasonPhrase);
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is UriFormatException || e is InvalidOperationException)
            {
                return (new byte[0], e is TaskCanceledException ? "Request timeout" : e.Message);
            }
        }

        (byte[] body, string error) Result { get { request.Wait(); return request.Result; } }
        public bool isDone { get { request.Wait(); return true; } }
        public override bool keepWaiting => Time.frameCount == startFrame || !isDone;
        /// <summary>
        /// Because isDone waits for the reply, this is always 1, whereas Unity's WWW reports
        /// partial progress during a download.
        /// </summary>
        public float progress => isDone ? 1f : 0f;
        public string error => Result.error;
        public byte[] bytes => Result.body;
        public string text => Result.error == null || Result.body.Length > 0 ? System.Text.Encoding.UTF8.GetString(Result.body) : "";
        public Texture2D texture
        {
            get
            {
                var t = new Texture2D(8, 8);
                t.LoadImage(bytes);
                return t;
            }
        }
        public void Dispose() { }
    }
}

namespace UnityEngine.Networking
{
    // Two files import this namespace for UnityWebRequest, which none of them calls.
    internal static class Namespace { }
}
