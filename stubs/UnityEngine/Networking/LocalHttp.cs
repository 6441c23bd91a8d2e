// Transport shared by the stand-ins of UnityEngine.WWW and UnityEngine.Networking.UnityWebRequest.
// Only requests to this machine (127.0.0.1, localhost, ::1) and file:// URLs go through; any other
// host fails with the error Unity reports when a host cannot be resolved.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
	internal sealed class LocalHttpResponse
	{
		public long code;
		public string error;
		public byte[] data = new byte[0];
		public Dictionary<string, string> headers = new Dictionary<string, string>();
	}

	internal static class LocalHttp
	{
		private static readonly HttpClient s_Client = new HttpClient();

		public static Task<LocalHttpResponse> Send(string url, string method, byte[] body, Dictionary<string, string> headers)
		{
			Uri uri;
			if (string.IsNullOrEmpty(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri))
			{
				return Task.FromResult(new LocalHttpResponse { error = "Malformed URL" });
			}
			if (uri.IsFile)
			{
				if (!File.Exists(uri.LocalPath))
				{
					return Task.FromResult(new LocalHttpResponse { error = "Cannot connect to destination host" });
				}
				return Task.FromResult(new LocalHttpResponse { data = File.ReadAllBytes(uri.LocalPath) });
			}
			if (!uri.IsLoopback || (uri.Scheme != "http" && uri.Scheme != "https"))
			{
				return Task.FromResult(new LocalHttpResponse { error = "Cannot resolve destination host" });
			}
			return SendLocal(uri, method, body, headers);
		}

		private static async Task<LocalHttpResponse> SendLocal(Uri uri, string method, byte[] body, Dictionary<string, string> headers)
		{
			LocalHttpResponse response = new LocalHttpResponse();
			try
			{
				using (HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(method), uri))
				{
					string contentType = null;
					if (headers != null)
					{
						foreach (KeyValuePair<string, string> header in headers)
						{
							if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
							{
								contentType = header.Value;
							}
							else
							{
								request.Headers.TryAddWithoutValidation(header.Key, header.Value);
							}
						}
					}
					if (body != null)
					{
						request.Content = new ByteArrayContent(body);
						request.Content.Headers.TryAddWithoutValidation("Content-Type", contentType ?? "application/x-www-form-urlencoded");
					}
					using (HttpResponseMessage message = await s_Client.SendAsync(request).ConfigureAwait(false))
					{
						response.code = (long)message.StatusCode;
						response.data = await message.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
						response.headers["STATUS"] = string.Format("HTTP/{0} {1} {2}", message.Version, (int)message.StatusCode, message.ReasonPhrase);
						foreach (KeyValuePair<string, IEnumerable<string>> header in message.Headers)
						{
							response.headers[header.Key.ToUpperInvariant()] = string.Join(", ", header.Value);
						}
						foreach (KeyValuePair<string, IEnumerable<string>> header in message.Content.Headers)
						{
							response.headers[header.Key.ToUpperInvariant()] = string.Join(", ", header.Value);
						}
					}
				}
			}
			catch (OperationCanceledException)
			{
				// HttpClient cancels a request after its default timeout of 100 seconds and lands
				// here, unlike Unity's UnityWebRequest, which sets no timeout unless one is given.
				response.error = "Request timeout";
			}
			catch (HttpRequestException)
			{
				response.error = "Cannot connect to destination host";
			}
			return response;
		}
	}
}
