// Stand-in for Unity's WWW and WWWForm (not Unity): real HTTP through .NET's HttpClient. The
// request runs in the background; a coroutine that yields the WWW resumes once it is done. The
// proxy setting (http_proxy) is read for every request, so it can point the placeholder hosts that
// the code names at the stand-in server on this machine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string fieldName, string value) => fields.Add(new KeyValuePair<string, string>(fieldName, value));
		public void AddField(string fieldName, int i) => AddField(fieldName, i.ToString());
	}

	public class WWW : IDisposable
	{
		readonly Task task;
		byte[] body;
		public string url { get; }
		public string error { get; private set; }
		public bool isDone => task.IsCompleted;
		public Dictionary<string, string> responseHeaders { get; } = new Dictionary<string, string>();
		public string text => body == null ? null : Encoding.UTF8.GetString(body);
		public byte[] bytes => body;
		public Texture2D texture
		{
			get
			{
				var t = new Texture2D(2, 2);
				return body != null && t.LoadImage(body) ? t : null;
			}
		}

		public WWW(string url) : this(url, (WWWForm)null) { }

		public WWW(string url, WWWForm form)
		{
			this.url = url;
			task = Task.Run(() => Fetch(form));
		}

		async Task Fetch(WWWForm form)
		{
			try
			{
				string proxy = Environment.GetEnvironmentVariable("http_proxy") ?? Environment.GetEnvironmentVariable("HTTP_PROXY");
				var handler = new HttpClientHandler { UseProxy = !string.IsNullOrEmpty(proxy), Proxy = string.IsNullOrEmpty(proxy) ? null : new WebProxy(proxy) };
				using var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) };
				HttpResponseMessage response = form == null
					? await client.GetAsync(url)
					: await client.PostAsync(url, new FormUrlEncodedContent(form.fields));
				body = await response.Content.ReadAsByteArrayAsync();
				responseHeaders["STATUS"] = "HTTP/1.1 " + (int)response.StatusCode + " " + response.ReasonPhrase;
				foreach (var h in response.Headers.Concat(response.Content.Headers)) responseHeaders[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
				if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
			}
			catch (Exception e)
			{
				error = e.GetBaseException().Message;
				responseHeaders["STATUS"] = "";
			}
		}

		public void Dispose() { }
	}
}
