// Stand-in for UnityEngine's render assets (Unity engine): Shader, Material,
// MaterialPropertyBlock, Texture, Texture2D, RenderTexture, Sprite and Mesh. Materials and
// property blocks keep every property set by id; textures keep their size and a pixel buffer
// (blank, as nothing is drawn). LoadImage reads the size from a PNG or JPEG header without
// decoding pixels; EncodeToPNG writes a real PNG of the pixel buffer.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	public enum TextureFormat
	{
		Alpha8 = 1,
		ARGB4444 = 2,
		RGB24 = 3,
		RGBA32 = 4,
		ARGB32 = 5
	}

	public sealed class Shader : Object
	{
		private static readonly Dictionary<string, int> s_PropertyIds = new Dictionary<string, int>();
		private static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

		public static int globalMaximumLOD { get; set; } = int.MaxValue;

		// Any name gives a shader: the shaders are not part of this build.
		public static Shader Find(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return null;
			}
			Shader shader;
			if (!s_Shaders.TryGetValue(name, out shader))
			{
				shader = new Shader();
				shader.name = name;
				s_Shaders[name] = shader;
			}
			return shader;
		}

		public static int PropertyToID(string name)
		{
			int id;
			if (!s_PropertyIds.TryGetValue(name ?? string.Empty, out id))
			{
				// Ids here count up from 1 in the order names are first asked for; Unity assigns
				// its own values, so equal names still give equal ids, but the numbers themselves
				// differ.
				id = s_PropertyIds.Count + 1;
				s_PropertyIds[name ?? string.Empty] = id;
			}
			return id;
		}
	}

	// The property store shared by Material and MaterialPropertyBlock.
	internal sealed class PropertyStore
	{
		public readonly Dictionary<int, object> values = new Dictionary<int, object>();

		public PropertyStore Copy()
		{
			PropertyStore copy = new PropertyStore();
			foreach (KeyValuePair<int, object> pair in values)
			{
				copy.values[pair.Key] = pair.Value;
			}
			return copy;
		}

		public T Get<T>(int id, T fallback)
		{
			object value;
			return values.TryGetValue(id, out value) && value is T ? (T)value : fallback;
		}
	}

	public class Material : Object
	{
		private PropertyStore m_Store = new PropertyStore();

		public Shader shader { get; set; }

		public Material(Shader shader)
		{
			this.shader = shader;
			name = shader != null ? shader.name : string.Empty;
		}

		public Material(Material source)
		{
			m_Store = source.m_Store.Copy();
			shader = source.shader;
			name = source.name;
		}

		public Color color
		{
			get { return m_Store.Get(Shader.PropertyToID("_Color"), Color.white); }
			set { SetColor("_Color", value); }
		}

		public Vector2 mainTextureOffset
		{
			get { return m_Store.Get(Shader.PropertyToID("_MainTex_Offset"), Vector2.zero); }
			set { SetTextureOffset("_MainTex", value); }
		}

		public bool HasProperty(string name)
		{
			return HasProperty(Shader.PropertyToID(name));
		}

		// The shaders' sources are not in this build: a material with a shader is taken to have
		// any property asked for, one without only those set on it.
		public bool HasProperty(int nameID)
		{
			return shader != null || m_Store.values.ContainsKey(nameID);
		}

		public void SetFloat(string name, float value) { m_Store.values[Shader.PropertyToID(name)] = value; }
		public void SetFloat(int nameID, float value) { m_Store.values[nameID] = value; }
		public float GetFloat(string name) { return m_Store.Get(Shader.PropertyToID(name), 0f); }
		public void SetColor(string name, Color value) { m_Store.values[Shader.PropertyToID(name)] = value; }
		public void SetTexture(string name, Texture value) { m_Store.values[Shader.PropertyToID(name)] = value; }
		public void SetTexture(int nameID, Texture value) { m_Store.values[nameID] = value; }
		public Texture GetTexture(int nameID) { return m_Store.Get<Texture>(nameID, null); }

		public void SetTextureOffset(string name, Vector2 value)
		{
			m_Store.values[Shader.PropertyToID(name + "_Offset")] = value;
		}

		public bool SetPass(int pass)
		{
			// This always reports success and activates nothing; Unity returns false when the pass
			// cannot be used.
			return true;
		}
	}

	public sealed class MaterialPropertyBlock
	{
		internal PropertyStore m_Store = new PropertyStore();

		public void SetFloat(int nameID, float value) { m_Store.values[nameID] = value; }
		public void SetVector(int nameID, Vector4 value) { m_Store.values[nameID] = value; }
	}

	public class Texture : Object
	{
		protected int m_Width;
		protected int m_Height;

		public virtual int width
		{
			get { return m_Width; }
			set { m_Width = value; }
		}

		public virtual int height
		{
			get { return m_Height; }
			set { m_Height = value; }
		}
	}

	public sealed class Texture2D : Texture
	{
		private Color32[] m_Pixels;

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
		{
		}

		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
		{
			// The format and mip-chain arguments are ignored, so pixels are always stored as
			// 32-bit colors with no mip levels, whatever format is asked for.
			Resize(width, height);
		}

		public bool Resize(int width, int height)
		{
			m_Width = Math.Max(0, width);
			m_Height = Math.Max(0, height);
			m_Pixels = new Color32[m_Width * m_Height];
			return true;
		}

		public void Apply()
		{
		}

		// The screen is blank: what is read is opaque black.
		public void ReadPixels(Rect source, int destX, int destY)
		{
			Color32 black = new Color32(0, 0, 0, 255);
			for (int y = 0; y < (int)source.height; y++)
			{
				for (int x = 0; x < (int)source.width; x++)
				{
					int px = destX + x;
					int py = destY + y;
					if (px < m_Width && py < m_Height)
					{
						m_Pixels[py * m_Width + px] = black;
					}
				}
			}
		}

		// Reads the size from a PNG or JPEG header; the pixels are not decoded.
		public bool LoadImage(byte[] data)
		{
			int w;
			int h;
			if (!ImageSize(data, out w, out h))
			{
				return false;
			}
			Resize(w, h);
			return true;
		}

		private static bool ImageSize(byte[] data, out int width, out int height)
		{
			width = 0;
			height = 0;
			if (data == null || data.Length < 24)
			{
				return false;
			}
			if (data[0] == 0x89 && data[1] == (byte)'P' && data[2] == (byte)'N' && data[3] == (byte)'G')
			{
				width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
				height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
				return width > 0 && height > 0;
			}
			if (data[0] == 0xFF && data[1] == 0xD8)
			{
				int i = 2;
				while (i + 9 < data.Length)
				{
					if (data[i] != 0xFF)
					{
						return false;
					}
					byte marker = data[i + 1];
					int length = (data[i + 2] << 8) | data[i + 3];
					if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
					{
						height = (data[i + 5] << 8) | data[i + 6];
						width = (data[i + 7] << 8) | data[i + 8];
						return width > 0 && height > 0;
					}
					i += 2 + length;
				}
			}
			return false;
		}

		public byte[] EncodeToPNG()
		{
			using (MemoryStream raw = new MemoryStream())
			{
				for (int y = m_Height - 1; y >= 0; y--)
				{
					raw.WriteByte(0);
					for (int x = 0; x < m_Width; x++)
					{
						Color32 c = m_Pixels[y * m_Width + x];
						raw.WriteByte(c.r);
						raw.WriteByte(c.g);
						raw.WriteByte(c.b);
						raw.WriteByte(c.a);
					}
				}
				byte[] compressed;
				using (MemoryStream z = new MemoryStream())
				{
					using (ZLibStream zs = new ZLibStream(z, CompressionLevel.Optimal, true))
					{
						raw.Position = 0;
						raw.CopyTo(zs);
					}
					compressed = z.ToArray();
				}
				using (MemoryStream png = new MemoryStream())
				{
					png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
					byte[] ihdr = new byte[13];
					WriteInt(ihdr, 0, m_Width);
					WriteInt(ihdr, 4, m_Height);
					ihdr[8] = 8;
					ihdr[9] = 6;
					WriteChunk(png, "IHDR", ihdr);
					WriteChunk(png, "IDAT", compressed);
					WriteChunk(png, "IEND", new byte[0]);
					return png.ToArray();
				}
			}
		}

		private static void WriteInt(byte[] buffer, int offset, int value)
		{
			buffer[offset] = (byte)(value >> 24);
			buffer[offset + 1] = (byte)(value >> 16);
			buffer[offset + 2] = (byte)(value >> 8);
			buffer[offset + 3] = (byte)value;
		}

		private static void WriteChunk(Stream stream, string type, byte[] data)
		{
			byte[] header = new byte[8];
			WriteInt(header, 0, data.Length);
			for (int i = 0; i < 4; i++)
			{
				header[4 + i] = (byte)type[i];
			}
			stream.Write(header, 0, 8);
			stream.Write(data, 0, data.Length);
			uint crc = 0xFFFFFFFFu;
			for (int i = 4; i < 8; i++)
			{
				crc = Crc(crc, header[i]);
			}
			foreach (byte b in data)
			{
				crc = Crc(crc, b);
			}
			crc ^= 0xFFFFFFFFu;
			byte[] tail = new byte[4];
			WriteInt(tail, 0, (int)crc);
			stream.Write(tail, 0, 4);
		}

		private static uint Crc(uint crc, byte b)
		{
			crc ^= b;
			for (int k = 0; k < 8; k++)
			{
				crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
			}
			return crc;
		}
	}

	public class RenderTexture : Texture
	{
		private static readonly List<RenderTexture> s_Pool = new List<RenderTexture>();

		public static RenderTexture active { get; set; }

		private RenderTexture(int width, int height)
		{
			m_Width = width;
			m_Height = height;
		}

		// A released texture of the same size is handed out again.
		public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
		{
			// Only width and height are matched and depthBuffer is ignored; Unity also compares
			// depth and format before it reuses a temporary texture.
			RenderTexture rt = s_Pool.Find(x => x.width == width && x.height == height);
			if (rt != null)
			{
				s_Pool.Remove(rt);
				return rt;
			}
			return new RenderTexture(width, height);
		}

		public static void ReleaseTemporary(RenderTexture temp)
		{
			if (temp != null && !s_Pool.Contains(temp))
			{
				s_Pool.Add(temp);
			}
		}
	}

	public sealed class Sprite : Object
	{
		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }
		public float pixelsPerUnit { get; private set; } = 100f;

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			if (texture == null)
			{
				return null;
			}
			// The pivot argument is not kept, unlike Unity, whose sprite stores it.
			Sprite sprite = new Sprite();
			sprite.name = texture.name;
			sprite.texture = texture;
			sprite.rect = rect;
			return sprite;
		}
	}

	public sealed class Mesh : Object
	{
	}
}
