// Stand-in for UnityEngine.Networking.UnityWebRequest and its DownloadHandler
// (UnityWebRequestModule). Requests really go out through LocalHttp (this machine only); the
// operation from Send finishes on the first frame after the answer came.
using System;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
	public class UnityWebRequestAsyncOperation : AsyncOperation
	{
		internal UnityWebRequest m_Request;

		internal override void Tick()
		{
			if (m_Request.isDone)
			{
				Finish();
			}
		}
	}

	public class DownloadHandler : IDisposable
	{
		public byte[] data { get; internal set; }

		public void Dispose()
		{
		}
	}

	public class UnityWebRequest : IDisposable
	{
		private readonly string m_Url;
		private Task<LocalHttpResponse> m_Task;

		private UnityWebRequest(string url)
		{
			m_Url = url;
		}

		public DownloadHandler downloadHandler { get; private set; }

		public static UnityWebRequest Get(string uri)
		{
			UnityWebRequest request = new UnityWebRequest(uri);
			request.downloadHandler = new DownloadHandler();
			return request;
		}

		public AsyncOperation Send()
		{
			if (m_Task != null)
			{
				throw new InvalidOperationException("UnityWebRequest has already been sent; its field cannot be changed");
			}
			m_Task = LocalHttp.Send(m_Url, "GET", null, null);
			UnityWebRequestAsyncOperation operation = new UnityWebRequestAsyncOperation();
			operation.m_Request = this;
			return operation;
		}

		// The answer, once it came; the body goes to the download handler then.
		private LocalHttpResponse response
		{
			get
			{
				if (m_Task == null || !m_Task.IsCompleted)
				{
					return null;
				}
				LocalHttpResponse r = m_Task.Result;
				if (r.error == null && downloadHandler != null && downloadHandler.data == null)
				{
					downloadHandler.data = r.data;
				}
				return r;
			}
		}

		public bool isDone
		{
			get { return response != null; }
		}

		// A transport error, else an HTTP status of 400 or more, as Unity reports them.
		public string error
		{
			get
			{
				LocalHttpResponse r = response;
				if (r == null)
				{
					return null;
				}
				if (r.error != null)
				{
					return r.error;
				}
				return r.code >= 400 ? string.Format("HTTP/1.1 {0} {1}", r.code, (System.Net.HttpStatusCode)(int)r.code) : null;
			}
		}

		public long responseCode
		{
			get
			{
				LocalHttpResponse r = response;
				return r != null && r.error == null ? r.code : -1;
			}
		}

		public void Dispose()
		{
		}
	}
}
