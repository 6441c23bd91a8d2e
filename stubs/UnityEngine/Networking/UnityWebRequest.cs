// Stand-in for UnityEngine.Networking.UnityWebRequest with its download and upload handlers
// (UnityWebRequestModule). Requests really go out through LocalHttp (this machine only); the
// operation from SendWebRequest finishes on the first frame after the answer came.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
	public class UnityWebRequestAsyncOperation : AsyncOperation
	{
		public UnityWebRequest webRequest { get; internal set; }

		internal override void Tick()
		{
			if (webRequest == null || webRequest.isDone)
			{
				Finish();
			}
		}
	}

	public abstract class DownloadHandler : IDisposable
	{
		private byte[] m_Data = new byte[0];

		public bool isDone { get; internal set; }

		public byte[] data
		{
			get { return GetData(); }
		}

		public string text
		{
			get { return GetText(); }
		}

		protected virtual byte[] GetData()
		{
			return m_Data;
		}

		protected virtual string GetText()
		{
			byte[] bytes = GetData();
			return bytes != null ? Encoding.UTF8.GetString(bytes) : null;
		}

		internal virtual void Receive(byte[] bytes)
		{
			m_Data = bytes ?? new byte[0];
			isDone = true;
		}

		public virtual void Dispose()
		{
		}
	}

	public sealed class DownloadHandlerBuffer : DownloadHandler
	{
		public static string GetContent(UnityWebRequest www)
		{
			return www.downloadHandler != null ? www.downloadHandler.text : null;
		}
	}

	public sealed class DownloadHandlerFile : DownloadHandler
	{
		private readonly string m_Path;

		public DownloadHandlerFile(string path)
		{
			m_Path = path;
		}

		public DownloadHandlerFile(string path, bool append) : this(path)
		{
		}

		protected override byte[] GetData()
		{
			return null;
		}

		internal override void Receive(byte[] bytes)
		{
			string dir = Path.GetDirectoryName(m_Path);
			if (!string.IsNullOrEmpty(dir))
			{
				Directory.CreateDirectory(dir);
			}
			File.WriteAllBytes(m_Path, bytes ?? new byte[0]);
			isDone = true;
		}
	}

	public sealed class DownloadHandlerTexture : DownloadHandler
	{
		private Texture2D m_Texture;

		public DownloadHandlerTexture()
		{
		}

		public DownloadHandlerTexture(bool readable)
		{
		}

		public Texture2D texture
		{
			get
			{
				if (m_Texture == null)
				{
					m_Texture = new Texture2D(2, 2);
					m_Texture.LoadImage(data);
				}
				return m_Texture;
			}
		}

		public static Texture2D GetContent(UnityWebRequest www)
		{
			DownloadHandlerTexture handler = www.downloadHandler as DownloadHandlerTexture;
			return handler != null ? handler.texture : null;
		}
	}

	public abstract class UploadHandler : IDisposable
	{
		internal byte[] m_Data;

		public byte[] data
		{
			get { return m_Data; }
		}

		public string contentType { get; set; }

		public float progress
		{
			get { return 1f; }
		}

		public virtual void Dispose()
		{
		}
	}

	public sealed class UploadHandlerRaw : UploadHandler
	{
		public UploadHandlerRaw(byte[] data)
		{
			m_Data = data;
		}
	}

	public class UnityWebRequest : IDisposable
	{
		public const string kHttpVerbGET = "GET";
		public const string kHttpVerbHEAD = "HEAD";
		public const string kHttpVerbPOST = "POST";
		public const string kHttpVerbPUT = "PUT";
		public const string kHttpVerbDELETE = "DELETE";

		public enum Result
		{
			InProgress,
			Success,
			ConnectionError,
			ProtocolError,
			DataProcessingError
		}

		private readonly Dictionary<string, string> m_RequestHeaders = new Dictionary<string, string>();
		private Task<LocalHttpResponse> m_Task;
		private LocalHttpResponse m_Response;
		private bool m_Aborted;

		public string url { get; set; }
		public string method { get; set; } = kHttpVerbGET;
		public DownloadHandler downloadHandler { get; set; }
		public UploadHandler uploadHandler { get; set; }
		public int timeout { get; set; }
		public bool disposeDownloadHandlerOnDispose { get; set; } = true;
		public bool disposeUploadHandlerOnDispose { get; set; } = true;

		public UnityWebRequest()
		{
		}

		public UnityWebRequest(string url)
		{
			this.url = url;
		}

		public UnityWebRequest(string url, string method)
		{
			this.url = url;
			this.method = method;
		}

		public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
		{
			this.url = url;
			this.method = method;
			this.downloadHandler = downloadHandler;
			this.uploadHandler = uploadHandler;
		}

		public Uri uri
		{
			get { return new Uri(url); }
			set { url = value.AbsoluteUri; }
		}

		public static UnityWebRequest Get(string uri)
		{
			return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null);
		}

		public static UnityWebRequest Head(string uri)
		{
			return new UnityWebRequest(uri, kHttpVerbHEAD);
		}

		public static UnityWebRequest Delete(string uri)
		{
			return new UnityWebRequest(uri, kHttpVerbDELETE);
		}

		public static UnityWebRequest Put(string uri, byte[] bodyData)
		{
			return new UnityWebRequest(uri, kHttpVerbPUT, new DownloadHandlerBuffer(), new UploadHandlerRaw(bodyData));
		}

		public static UnityWebRequest Put(string uri, string bodyData)
		{
			return Put(uri, Encoding.UTF8.GetBytes(bodyData));
		}

		public static UnityWebRequest Post(string uri, string postData)
		{
			UnityWebRequest request = new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), null);
			if (!string.IsNullOrEmpty(postData))
			{
				request.uploadHandler = new UploadHandlerRaw(Encoding.UTF8.GetBytes(WWW.EscapeURL(postData)));
				request.uploadHandler.contentType = "application/x-www-form-urlencoded";
			}
			return request;
		}

		public static UnityWebRequest Post(string uri, WWWForm formData)
		{
			UnityWebRequest request = new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), null);
			if (formData != null)
			{
				request.uploadHandler = new UploadHandlerRaw(formData.data);
				foreach (KeyValuePair<string, string> header in formData.headers)
				{
					request.SetRequestHeader(header.Key, header.Value);
				}
			}
			return request;
		}

		public static UnityWebRequest Post(string uri, Dictionary<string, string> formFields)
		{
			WWWForm form = new WWWForm();
			foreach (KeyValuePair<string, string> field in formFields)
			{
				form.AddField(field.Key, field.Value);
			}
			return Post(uri, form);
		}

		public static string EscapeURL(string s)
		{
			return WWW.EscapeURL(s);
		}

		public static string UnEscapeURL(string s)
		{
			return WWW.UnEscapeURL(s);
		}

		public void SetRequestHeader(string name, string value)
		{
			m_RequestHeaders[name] = value;
		}

		public UnityWebRequestAsyncOperation SendWebRequest()
		{
			if (m_Task != null)
			{
				throw new InvalidOperationException("UnityWebRequest has already been sent; its field cannot be changed");
			}
			Dictionary<string, string> headers = new Dictionary<string, string>(m_RequestHeaders);
			byte[] body = uploadHandler != null ? uploadHandler.data : null;
			if (uploadHandler != null && !string.IsNullOrEmpty(uploadHandler.contentType) && !headers.ContainsKey("Content-Type"))
			{
				headers["Content-Type"] = uploadHandler.contentType;
			}
			m_Task = LocalHttp.Send(url, method, body, headers, timeout);
			UnityWebRequestAsyncOperation operation = new UnityWebRequestAsyncOperation();
			operation.webRequest = this;
			return operation;
		}

		public AsyncOperation Send()
		{
			return SendWebRequest();
		}

		private LocalHttpResponse response
		{
			get
			{
				if (m_Response == null && m_Task != null && m_Task.IsCompleted)
				{
					m_Response = m_Task.Result;
					if (m_Response.error == null && downloadHandler != null)
					{
						downloadHandler.Receive(m_Response.data);
					}
				}
				return m_Response;
			}
		}

		public bool isDone
		{
			get { return m_Aborted || response != null; }
		}

		public bool isNetworkError
		{
			get { return m_Aborted || (response != null && response.error != null); }
		}

		public bool isHttpError
		{
			get { return response != null && response.error == null && response.code >= 400; }
		}

		public Result result
		{
			get
			{
				if (!isDone)
				{
					return Result.InProgress;
				}
				if (isNetworkError)
				{
					return Result.ConnectionError;
				}
				return isHttpError ? Result.ProtocolError : Result.Success;
			}
		}

		public string error
		{
			get
			{
				if (m_Aborted)
				{
					return "Request aborted";
				}
				LocalHttpResponse r = response;
				if (r == null)
				{
					return null;
				}
				if (r.error != null)
				{
					return r.error;
				}
				return r.code >= 400 ? string.Format("HTTP/1.1 {0} {1}", r.code, ReasonPhrase(r.code)) : null;
			}
		}

		private static string ReasonPhrase(long code)
		{
			return ((System.Net.HttpStatusCode)(int)code).ToString();
		}

		public long responseCode
		{
			get { return response != null && response.error == null ? response.code : -1; }
		}

		public float uploadProgress
		{
			get { return isDone ? 1f : (m_Task != null ? 0f : -1f); }
		}

		public void Dispose()
		{
			if (disposeDownloadHandlerOnDispose && downloadHandler != null)
			{
				downloadHandler.Dispose();
			}
			if (disposeUploadHandlerOnDispose && uploadHandler != null)
			{
				uploadHandler.Dispose();
			}
		}
	}
}
