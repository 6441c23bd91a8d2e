/*
 * Gives read, in-place edit and build access to one FlatBuffers table with nine fields: id,
 * numbers, pool_id and quality are 32-bit integers, and detail_id, icon, name, des and item_source
 * are strings. Reading starts from GetRootAsSCRedEnvelopeInfoTR or __assign, which store a buffer
 * and a table position in __p. Every getter then finds its field through the table's vtable and
 * falls back to 0 or null when the field was not written. Building runs the other way: the strings
 * are written to a FlatBufferBuilder first, then the Start, Add and End calls produce the table
 * offset.
 */
namespace fb
{
using System;
using FlatBuffers;

public class SCRedEnvelopeInfoTR : IFlatbufferObject
{
  /// <summary>
  /// Holds the buffer and the absolute position of this table; every getter and Mutate call reads
  /// through it, so __init must set it before any field is read.
  /// </summary>
  private Table __p;
  public SCRedEnvelopeInfoTR() { }
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static SCRedEnvelopeInfoTR GetRootAsSCRedEnvelopeInfoTR(ByteBuffer _bb) { return GetRootAsSCRedEnvelopeInfoTR(_bb, new SCRedEnvelopeInfoTR()); }
  /// <summary>
  /// The four bytes at the buffer's current Position hold the root table's offset relative to that
  /// Position; e.g. Position 0 and a stored 12 place the table at byte 12. Passing an existing obj
  /// rebinds it instead of allocating a new one.
  /// </summary>
  public static SCRedEnvelopeInfoTR GetRootAsSCRedEnvelopeInfoTR(ByteBuffer _bb, SCRedEnvelopeInfoTR obj) { return obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  /// <summary>
  /// Only rebinds the view; nothing in the buffer is read or checked here.
  /// </summary>
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public SCRedEnvelopeInfoTR __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable slot 4 is field 0, and each later field adds 2 (numbers 6, pool_id 8, up to item_source
  /// 20). __offset gives 0 when the vtable lacks the slot, which is also how a value equal to the
  /// default 0 was left out at build time, so an absent field and a stored 0 read the same.
  /// </summary>
  public int id { get { int offset = __p.__offset(4); return offset != 0 ? __p.bb.GetInt(offset + __p.bb_pos) : 0; } }
  /// <summary>
  /// Overwrites the stored four bytes and returns true only if the field exists in the buffer; an
  /// id built as 0 was never stored, so MutateId(5) on it returns false and changes nothing.
  /// </summary>
  public bool MutateId(int id) { int offset = __p.__offset(4); if (offset != 0) { __p.bb.PutInt(offset + __p.bb_pos, id); return true; } else { return false; } }
  public int numbers { get { int offset = __p.__offset(6); return offset != 0 ? __p.bb.GetInt(offset + __p.bb_pos) : 0; } }
  public bool MutateNumbers(int numbers) { int offset = __p.__offset(6); if (offset != 0) { __p.bb.PutInt(offset + __p.bb_pos, numbers); return true; } else { return false; } }
  public int pool_id { get { int offset = __p.__offset(8); return offset != 0 ? __p.bb.GetInt(offset + __p.bb_pos) : 0; } }
  public bool MutatePoolId(int pool_id) { int offset = __p.__offset(8); if (offset != 0) { __p.bb.PutInt(offset + __p.bb_pos, pool_id); return true; } else { return false; } }
  /// <summary>
  /// A string field holds an offset to a length-prefixed UTF-8 string; __string follows it and
  /// decodes it on each call, and an absent field yields null.
  /// </summary>
  public string detail_id { get { int offset = __p.__offset(10); return offset != 0 ? __p.__string(offset + __p.bb_pos) : null; } }
  /// <summary>
  /// Returns the raw UTF-8 bytes as a segment of the underlying buffer without decoding, or null
  /// when the field is absent.
  /// </summary>
  public ArraySegment<byte>? GetDetailIdBytes() { return __p.__vector_as_arraysegment(10); }
  public string icon { get { int offset = __p.__offset(12); return offset != 0 ? __p.__string(offset + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetIconBytes() { return __p.__vector_as_arraysegment(12); }
  public int quality { get { int offset = __p.__offset(14); return offset != 0 ? __p.bb.GetInt(offset + __p.bb_pos) : 0; } }
  public bool MutateQuality(int quality) { int offset = __p.__offset(14); if (offset != 0) { __p.bb.PutInt(offset + __p.bb_pos, quality); return true; } else { return false; } }
  public string name { get { int offset = __p.__offset(16); return offset != 0 ? __p.__string(offset + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetNameBytes() { return __p.__vector_as_arraysegment(16); }
  public string des { get { int offset = __p.__offset(18); return offset != 0 ? __p.__string(offset + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetDesBytes() { return __p.__vector_as_arraysegment(18); }
  public string item_source { get { int offset = __p.__offset(20); return offset != 0 ? __p.__string(offset + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetItemSourceBytes() { return __p.__vector_as_arraysegment(20); }

  /// <summary>
  /// Every StringOffset must come from this same builder before the call, because the builder
  /// allows no string to be written while a table is open; a default StringOffset leaves that
  /// string out.
  /// </summary>
  public static Offset<SCRedEnvelopeInfoTR> CreateSCRedEnvelopeInfoTR(FlatBufferBuilder builder,
      int id = 0,
      int numbers = 0,
      int pool_id = 0,
      StringOffset detail_idOffset = default(StringOffset),
      StringOffset iconOffset = default(StringOffset),
      int quality = 0,
      StringOffset nameOffset = default(StringOffset),
      StringOffset desOffset = default(StringOffset),
      StringOffset item_sourceOffset = default(StringOffset)) {
    builder.StartObject(9);
    // Fields are added in reverse slot order; the vtable records each field by slot, so the order
    // changes only the byte layout, not what readers see.
    SCRedEnvelopeInfoTR.AddItemSource(builder, item_sourceOffset);
    SCRedEnvelopeInfoTR.AddDes(builder, desOffset);
    SCRedEnvelopeInfoTR.AddName(builder, nameOffset);
    SCRedEnvelopeInfoTR.AddQuality(builder, quality);
    SCRedEnvelopeInfoTR.AddIcon(builder, iconOffset);
    SCRedEnvelopeInfoTR.AddDetailId(builder, detail_idOffset);
    SCRedEnvelopeInfoTR.AddPoolId(builder, pool_id);
    SCRedEnvelopeInfoTR.AddNumbers(builder, numbers);
    SCRedEnvelopeInfoTR.AddId(builder, id);
    return SCRedEnvelopeInfoTR.EndSCRedEnvelopeInfoTR(builder);
  }

  public static void StartSCRedEnvelopeInfoTR(FlatBufferBuilder builder) { builder.StartObject(9); }
  /// <summary>
  /// The last argument is the default: when id equals 0 the builder writes nothing for slot 0,
  /// unless its ForceDefaults is set.
  /// </summary>
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddNumbers(FlatBufferBuilder builder, int numbers) { builder.AddInt(1, numbers, 0); }
  public static void AddPoolId(FlatBufferBuilder builder, int poolId) { builder.AddInt(2, poolId, 0); }
  /// <summary>
  /// An offset of 0, as from a default StringOffset, is skipped, so the field reads back as null.
  /// </summary>
  public static void AddDetailId(FlatBufferBuilder builder, StringOffset detailIdOffset) { builder.AddOffset(3, detailIdOffset.Value, 0); }
  public static void AddIcon(FlatBufferBuilder builder, StringOffset iconOffset) { builder.AddOffset(4, iconOffset.Value, 0); }
  public static void AddQuality(FlatBufferBuilder builder, int quality) { builder.AddInt(5, quality, 0); }
  public static void AddName(FlatBufferBuilder builder, StringOffset nameOffset) { builder.AddOffset(6, nameOffset.Value, 0); }
  public static void AddDes(FlatBufferBuilder builder, StringOffset desOffset) { builder.AddOffset(7, desOffset.Value, 0); }
  public static void AddItemSource(FlatBufferBuilder builder, StringOffset itemSourceOffset) { builder.AddOffset(8, itemSourceOffset.Value, 0); }
  /// <summary>
  /// Closes the table opened by StartSCRedEnvelopeInfoTR or the Create method and writes its
  /// vtable; the returned offset is what a parent table, vector or Finish call refers to.
  /// </summary>
  public static Offset<SCRedEnvelopeInfoTR> EndSCRedEnvelopeInfoTR(FlatBufferBuilder builder) {
    int end = builder.EndObject();
    return new Offset<SCRedEnvelopeInfoTR>(end);
  }
}

}
