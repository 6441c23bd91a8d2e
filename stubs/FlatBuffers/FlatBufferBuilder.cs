// Stand-in for the FlatBuffers runtime's FlatBufferBuilder (Google.FlatBuffers): writes the real binary format back to front,
// with shared vtables, strings and vectors, returning the project's own StringOffset/VectorOffset (src/FlatBuffers/FlatBuffers.cs).
using System;
using System.Text;

namespace FlatBuffers
{
	public class FlatBufferBuilder
	{
		private int _space;
		private ByteBuffer _bb;
		private int _minAlign = 1;
		private int[] _vtable = new int[16];
		private int _vtableSize = -1;
		private int _objectStart;
		private int[] _vtables = new int[16];
		private int _numVtables = 0;
		private int _vectorNumElems = 0;
		private bool _nested;

		public FlatBufferBuilder(int initialSize)
		{
			if (initialSize <= 0)
			{
				throw new ArgumentOutOfRangeException("initialSize", initialSize, "Must be greater than zero");
			}
			_space = initialSize;
			_bb = new ByteBuffer(initialSize);
		}

		public int Offset { get { return _bb.Length - _space; } }

		public void Pad(int size)
		{
			for (int i = 0; i < size; i++)
			{
				_bb.PutByte(--_space, 0);
			}
		}

		// Makes room for `size` bytes after `additionalBytes`, aligned to `size`.
		public void Prep(int size, int additionalBytes)
		{
			if (size > _minAlign)
			{
				_minAlign = size;
			}
			int alignSize = ((~(_bb.Length - _space + additionalBytes)) + 1) & (size - 1);
			while (_space < alignSize + size + additionalBytes)
			{
				int oldBufSize = _bb.Length;
				// The size doubles with no cap in this stub; the FlatBuffers runtime refuses to
				// grow a buffer past 2 GB.
				_bb.GrowFront(oldBufSize << 1);
				_space += _bb.Length - oldBufSize;
			}
			if (alignSize > 0)
			{
				Pad(alignSize);
			}
		}

		public void PutByte(byte x) { _bb.PutByte(_space -= 1, x); }
		public void PutShort(short x) { _bb.PutShort(_space -= 2, x); }
		public void PutInt(int x) { _bb.PutInt(_space -= 4, x); }
		public void PutLong(long x) { _bb.PutLong(_space -= 8, x); }
		public void PutFloat(float x) { _bb.PutFloat(_space -= 4, x); }

		public void AddByte(byte x) { Prep(1, 0); PutByte(x); }
		public void AddShort(short x) { Prep(2, 0); PutShort(x); }
		public void AddInt(int x) { Prep(4, 0); PutInt(x); }
		public void AddLong(long x) { Prep(8, 0); PutLong(x); }
		public void AddFloat(float x) { Prep(4, 0); PutFloat(x); }

		// Adds an offset relative to where it is written.
		public void AddOffset(int off)
		{
			Prep(sizeof(int), 0);
			if (off > Offset)
			{
				throw new ArgumentException();
			}
			off = Offset - off + sizeof(int);
			PutInt(off);
		}

		public void StartVector(int elemSize, int count, int alignment)
		{
			NotNested();
			_vectorNumElems = count;
			Prep(sizeof(int), elemSize * count);
			Prep(alignment, elemSize * count);
			_nested = true;
		}

		public VectorOffset EndVector()
		{
			if (!_nested)
			{
				throw new Exception("FlatBuffers: StartVector() has not been called");
			}
			_nested = false;
			PutInt(_vectorNumElems);
			return new VectorOffset(Offset);
		}

		private void NotNested()
		{
			if (_nested)
			{
				throw new Exception("FlatBuffers: object serialization must not be nested.");
			}
		}

		public void StartObject(int numfields)
		{
			if (numfields < 0)
			{
				throw new ArgumentOutOfRangeException("Flatbuffers: invalid numfields");
			}
			NotNested();
			if (_vtable.Length < numfields)
			{
				_vtable = new int[numfields];
			}
			_vtableSize = numfields;
			for (int i = 0; i < numfields; i++)
			{
				_vtable[i] = 0;
			}
			_nested = true;
			_objectStart = Offset;
		}

		public void Slot(int voffset)
		{
			if (voffset >= _vtableSize)
			{
				throw new IndexOutOfRangeException("Flatbuffers: invalid voffset");
			}
			_vtable[voffset] = Offset;
		}

		/// <summary>
		/// A value equal to its default is always skipped here; the runtime writes it anyway when
		/// ForceDefaults is set.
		/// </summary>
		public void AddInt(int o, int x, int d) { if (x != d) { AddInt(x); Slot(o); } }
		public void AddLong(int o, long x, long d) { if (x != d) { AddLong(x); Slot(o); } }
		public void AddFloat(int o, float x, double d) { if (x != d) { AddFloat(x); Slot(o); } }
		public void AddOffset(int o, int x, int d) { if (x != d) { AddOffset(x); Slot(o); } }

		public StringOffset CreateString(string s)
		{
			if (s == null)
			{
				return new StringOffset(0);
			}
			NotNested();
			AddByte(0);
			int utf8StringLen = Encoding.UTF8.GetByteCount(s);
			StartVector(1, utf8StringLen, 1);
			_bb.PutStringUTF8(_space -= utf8StringLen, s);
			return new StringOffset(EndVector().Value);
		}

		// Writes the vtable (or reuses an equal one already written) and returns the table's offset.
		public int EndObject()
		{
			if (_vtableSize < 0)
			{
				throw new InvalidOperationException("Flatbuffers: calling EndObject without a StartObject");
			}
			AddInt((int)0);
			int vtableloc = Offset;
			int i = _vtableSize - 1;
			for (; i >= 0 && _vtable[i] == 0; i--) { }
			int trimmedSize = i + 1;
			for (; i >= 0; i--)
			{
				short off = (short)(_vtable[i] != 0 ? vtableloc - _vtable[i] : 0);
				AddShort(off);
				_vtable[i] = 0;
			}
			const int standardFields = 2;
			AddShort((short)(vtableloc - _objectStart));
			AddShort((short)((trimmedSize + standardFields) * sizeof(short)));

			int existingVtable = 0;
			for (i = 0; i < _numVtables; i++)
			{
				int vt1 = _bb.Length - _vtables[i];
				int vt2 = _space;
				short len = _bb.GetShort(vt1);
				if (len != _bb.GetShort(vt2))
				{
					continue;
				}
				bool same = true;
				for (int j = sizeof(short); j < len; j += sizeof(short))
				{
					if (_bb.GetShort(vt1 + j) != _bb.GetShort(vt2 + j))
					{
						same = false;
						break;
					}
				}
				if (same)
				{
					existingVtable = _vtables[i];
					break;
				}
			}

			if (existingVtable != 0)
			{
				_space = _bb.Length - vtableloc;
				_bb.PutInt(_space, existingVtable - vtableloc);
			}
			else
			{
				if (_numVtables == _vtables.Length)
				{
					Array.Resize(ref _vtables, _numVtables * 2);
				}
				_vtables[_numVtables++] = Offset;
				_bb.PutInt(_bb.Length - vtableloc, Offset - vtableloc);
			}
			_vtableSize = -1;
			_nested = false;
			return vtableloc;
		}

		public void Finish(int rootTable)
		{
			Prep(_minAlign, sizeof(int));
			AddOffset(rootTable);
			_bb.Position = _space;
		}

		public byte[] SizedByteArray() { return _bb.ToSizedArray(); }
	}
}
