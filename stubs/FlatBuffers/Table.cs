// Stand-in for the FlatBuffers runtime's Table and IFlatbufferObject (Google.FlatBuffers): reading tables through their vtables.
using System;

namespace FlatBuffers
{
	public interface IFlatbufferObject
	{
	}

	public struct Table
	{
		public int bb_pos;
		public ByteBuffer bb;

		// Offset of a field inside the table, or 0 when the vtable has no entry for it.
		public int __offset(int vtableOffset)
		{
			int vtable = bb_pos - bb.GetInt(bb_pos);
			return vtableOffset < bb.GetShort(vtable) ? (int)bb.GetShort(vtable + vtableOffset) : 0;
		}

		public int __indirect(int offset) { return offset + bb.GetInt(offset); }

		public string __string(int offset)
		{
			offset += bb.GetInt(offset);
			int len = bb.GetInt(offset);
			return bb.GetStringUTF8(offset + sizeof(int), len);
		}

		public int __vector_len(int offset)
		{
			offset += bb_pos;
			offset += bb.GetInt(offset);
			return bb.GetInt(offset);
		}

		public int __vector(int offset)
		{
			offset += bb_pos;
			return offset + bb.GetInt(offset) + sizeof(int);
		}

		public ArraySegment<byte>? __vector_as_arraysegment(int offset)
		{
			var o = __offset(offset);
			if (0 == o)
			{
				return null;
			}
			var pos = __vector(o);
			var len = __vector_len(o);
			return bb.ToArraySegment(pos, len);
		}
	}
}
