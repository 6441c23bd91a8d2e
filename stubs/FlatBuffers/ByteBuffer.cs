// Stand-in for the FlatBuffers runtime's ByteBuffer (Google.FlatBuffers): a little-endian byte array with a read position.
using System;
using System.Text;

namespace FlatBuffers
{
	public class ByteBuffer
	{
		private byte[] _buffer;
		private int _pos;

		public ByteBuffer(byte[] buffer)
		{
			_buffer = buffer;
		}

		public ByteBuffer(int size) : this(new byte[size]) { }

		public int Position
		{
			get { return _pos; }
			set { _pos = value; }
		}

		public int Length { get { return _buffer.Length; } }

		// The bytes from Position to the end.
		public byte[] ToSizedArray()
		{
			var a = new byte[_buffer.Length - _pos];
			Buffer.BlockCopy(_buffer, _pos, a, 0, a.Length);
			return a;
		}

		public ArraySegment<byte> ToArraySegment(int pos, int len) { return new ArraySegment<byte>(_buffer, pos, len); }

		// Grows the buffer, keeping its content at the end (the builder writes back to front).
		public void GrowFront(int newSize)
		{
			// A newSize below Length throws from BlockCopy here; FlatBuffers checks this first and
			// throws its own cannot-truncate exception.
			var n = new byte[newSize];
			Buffer.BlockCopy(_buffer, 0, n, newSize - _buffer.Length, _buffer.Length);
			_buffer = n;
		}

		public void PutByte(int offset, byte value) { _buffer[offset] = value; }
		public void PutShort(int offset, short value) { Put(offset, (ushort)value, 2); }
		public void PutInt(int offset, int value) { Put(offset, (uint)value, 4); }
		public void PutLong(int offset, long value) { Put(offset, (ulong)value, 8); }
		public void PutFloat(int offset, float value) { PutInt(offset, BitConverter.SingleToInt32Bits(value)); }

		private void Put(int offset, ulong value, int count)
		{
			// Unlike FlatBuffers, no offset check comes first, so a bad offset can write some
			// bytes before the index throws.
			for (int i = 0; i < count; i++)
			{
				_buffer[offset + i] = (byte)(value >> (i * 8));
			}
		}

		private ulong Get(int offset, int count)
		{
			ulong r = 0;
			for (int i = 0; i < count; i++)
			{
				r |= (ulong)_buffer[offset + i] << (i * 8);
			}
			return r;
		}

		public short GetShort(int index) { return (short)Get(index, 2); }
		public int GetInt(int index) { return (int)Get(index, 4); }
		public long GetLong(int index) { return (long)Get(index, 8); }
		public float GetFloat(int index) { return BitConverter.Int32BitsToSingle(GetInt(index)); }

		public string GetStringUTF8(int startPos, int len) { return Encoding.UTF8.GetString(_buffer, startPos, len); }

		public void PutStringUTF8(int offset, string value) { Encoding.UTF8.GetBytes(value, 0, value.Length, _buffer, offset); }
	}
}
