// Stand-in for UnityEngine.WWW (UnityWebRequestModule). A WWW sends its request on construction
// through LocalHttp (this machine and file:// only) and is done once the answer came; as in Unity
// it is a yield instruction that waits for that.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using UnityEngine.Networking;

namespace UnityEngine
{
	public class WWW : CustomYieldInstruction
	{
		private readonly Task<LocalHttpResponse> m_Task;
		private Texture2D m_Texture;

		public WWW(string url) : this(url, null, null)
		{
		}

		public WWW(string url, byte[] postData) : this(url, postData, null)
		{
		}

		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			m_Task = LocalHttp.Send(url, postData != null ? "POST" : "GET", postData, headers);
		}

		public override bool keepWaiting
		{
			get { return !isDone; }
		}

		public bool isDone
		{
			get { return m_Task.IsCompleted; }
		}

		private LocalHttpResponse response
		{
			get { return m_Task.IsCompleted ? m_Task.Result : null; }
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
				return r.code >= 400 ? string.Format("{0} {1}", r.code, (System.Net.HttpStatusCode)(int)r.code) : null;
			}
		}

		public byte[] bytes
		{
			get
			{
				LocalHttpResponse r = response;
				return r != null ? r.data : new byte[0];
			}
		}

		public string text
		{
			get { return Encoding.UTF8.GetString(bytes); }
		}

		public Dictionary<string, string> responseHeaders
		{
			get
			{
				LocalHttpResponse r = response;
				return r != null ? new Dictionary<string, string>(r.headers) : new Dictionary<string, string>();
			}
		}

		// The body taken as an image: its size is read, its pixels are not decoded.
		public Texture2D texture
		{
			get
			{
				if (m_Texture == null)
				{
					m_Texture = new Texture2D(2, 2);
					m_Texture.LoadImage(bytes);
				}
				return m_Texture;
			}
		}

		public static string UnEscapeURL(string s)
		{
			return s == null ? null : Uri.UnescapeDataString(s.Replace('+', ' '));
		}
	}
}
