// Stand-in for UnityEngine.WWW and WWWForm (UnityWebRequestModule). A WWW sends its request on
// construction through LocalHttp (this machine and file:// only) and is done once the answer came;
// as in Unity it is a yield instruction that waits for that.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using UnityEngine.Networking;

namespace UnityEngine
{
	public class WWW : CustomYieldInstruction, IDisposable
	{
		private readonly Task<LocalHttpResponse> m_Task;
		private Texture2D m_Texture;

		public string url { get; private set; }

		public WWW(string url) : this(url, null, null)
		{
		}

		public WWW(string url, WWWForm form) : this(url, form != null ? form.data : null, form != null ? form.headers : null)
		{
		}

		public WWW(string url, byte[] postData) : this(url, postData, null)
		{
		}

		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			this.url = url;
			m_Task = LocalHttp.Send(url, postData != null ? "POST" : "GET", postData, headers, 0);
		}

		public override bool keepWaiting
		{
			get { return !isDone; }
		}

		public bool isDone
		{
			get { return m_Task.IsCompleted; }
		}

		public float progress
		{
			get { return isDone ? 1f : 0f; }
		}

		public float uploadProgress
		{
			get { return isDone ? 1f : 0f; }
		}

		private LocalHttpResponse response
		{
			get { return m_Task.IsCompleted ? m_Task.Result : null; }
		}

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
			get { return isDone ? Encoding.UTF8.GetString(bytes) : string.Empty; }
		}

		public Dictionary<string, string> responseHeaders
		{
			get
			{
				LocalHttpResponse r = response;
				return r != null ? new Dictionary<string, string>(r.headers) : new Dictionary<string, string>();
			}
		}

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

		public void Dispose()
		{
		}

		public static string EscapeURL(string s)
		{
			return EscapeURL(s, Encoding.UTF8);
		}

		// Form encoding as Unity's: space as '+', other reserved bytes as %xx in lower case.
		public static string EscapeURL(string s, Encoding e)
		{
			if (s == null)
			{
				return null;
			}
			StringBuilder sb = new StringBuilder();
			foreach (byte b in e.GetBytes(s))
			{
				char c = (char)b;
				if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '-' || c == '_' || c == '.' || c == '*')
				{
					sb.Append(c);
				}
				else if (c == ' ')
				{
					sb.Append('+');
				}
				else
				{
					sb.Append('%').Append(b.ToString("x2"));
				}
			}
			return sb.ToString();
		}

		public static string UnEscapeURL(string s)
		{
			return UnEscapeURL(s, Encoding.UTF8);
		}

		public static string UnEscapeURL(string s, Encoding e)
		{
			if (s == null)
			{
				return null;
			}
			if (s.IndexOf('%') < 0 && s.IndexOf('+') < 0)
			{
				return s;
			}
			List<byte> bytes = new List<byte>();
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c == '+')
				{
					bytes.Add((byte)' ');
				}
				else if (c == '%' && i + 2 < s.Length && Uri.IsHexDigit(s[i + 1]) && Uri.IsHexDigit(s[i + 2]))
				{
					bytes.Add(Convert.ToByte(s.Substring(i + 1, 2), 16));
					i += 2;
				}
				else
				{
					bytes.AddRange(e.GetBytes(c.ToString()));
				}
			}
			return e.GetString(bytes.ToArray());
		}
	}

	public class WWWForm
	{
		private readonly List<KeyValuePair<string, byte[]>> m_Fields = new List<KeyValuePair<string, byte[]>>();

		public Dictionary<string, string> headers
		{
			get
			{
				Dictionary<string, string> result = new Dictionary<string, string>();
				result["Content-Type"] = "application/x-www-form-urlencoded";
				return result;
			}
		}

		public byte[] data
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (KeyValuePair<string, byte[]> entry in m_Fields)
				{
					if (sb.Length > 0)
					{
						sb.Append('&');
					}
					sb.Append(WWW.EscapeURL(entry.Key)).Append('=').Append(WWW.EscapeURL(Encoding.UTF8.GetString(entry.Value)));
				}
				return Encoding.UTF8.GetBytes(sb.ToString());
			}
		}

		public void AddField(string fieldName, string value)
		{
			AddField(fieldName, value, Encoding.UTF8);
		}

		public void AddField(string fieldName, string value, Encoding e)
		{
			m_Fields.Add(new KeyValuePair<string, byte[]>(fieldName, e.GetBytes(value ?? string.Empty)));
		}

		public void AddField(string fieldName, int i)
		{
			AddField(fieldName, i.ToString());
		}

		public void AddBinaryData(string fieldName, byte[] contents)
		{
			m_Fields.Add(new KeyValuePair<string, byte[]>(fieldName, contents ?? new byte[0]));
		}

		public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
		{
			AddBinaryData(fieldName, contents);
		}
	}
}
