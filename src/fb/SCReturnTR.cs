/*
 * Reads, edits and builds one row table with an integer id and a string reward, the element type
 * of SCReturnTB's vector. Absent fields read as 0 or null.
 */
namespace fb
{
using System;
using FlatBuffers;

public class SCReturnTR : IFlatbufferObject
{
  private Table __p;
  public SCReturnTR() { }
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static SCReturnTR GetRootAsSCReturnTR(ByteBuffer _bb) { return GetRootAsSCReturnTR(_bb, new SCReturnTR()); }
  public static SCReturnTR GetRootAsSCReturnTR(ByteBuffer _bb, SCReturnTR obj) { return obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public SCReturnTR __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Slot 4 is id and slot 6 is reward; __offset returns 0 for a missing slot, and this getter then
  /// yields 0.
  /// </summary>
  public int id { get { int offset = __p.__offset(4); return offset != 0 ? __p.bb.GetInt(offset + __p.bb_pos) : 0; } }
  /// <summary>
  /// Succeeds only if id is physically present; one built with the value 0 was not written and
  /// returns false here.
  /// </summary>
  public bool MutateId(int id) { int offset = __p.__offset(4); if (offset != 0) { __p.bb.PutInt(offset + __p.bb_pos, id); return true; } else { return false; } }
  /// <summary>
  /// A missing reward gives null; otherwise the length-prefixed UTF-8 bytes are decoded on each
  /// call.
  /// </summary>
  public string reward { get { int offset = __p.__offset(6); return offset != 0 ? __p.__string(offset + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetRewardBytes() { return __p.__vector_as_arraysegment(6); }

  /// <summary>
  /// rewardOffset must already exist in this builder, since strings cannot be written while a table
  /// is open.
  /// </summary>
  public static Offset<SCReturnTR> CreateSCReturnTR(FlatBufferBuilder builder,
      int id = 0,
      StringOffset rewardOffset = default(StringOffset)) {
    builder.StartObject(2);
    SCReturnTR.AddReward(builder, rewardOffset);
    SCReturnTR.AddId(builder, id);
    return SCReturnTR.EndSCReturnTR(builder);
  }

  public static void StartSCReturnTR(FlatBufferBuilder builder) { builder.StartObject(2); }
  /// <summary>
  /// Nothing is written when id equals the default 0.
  /// </summary>
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddReward(FlatBufferBuilder builder, StringOffset rewardOffset) { builder.AddOffset(1, rewardOffset.Value, 0); }
  public static Offset<SCReturnTR> EndSCReturnTR(FlatBufferBuilder builder) {
    int end = builder.EndObject();
    return new Offset<SCReturnTR>(end);
  }
}

}
