/*
 * Reads, edits and builds one row table with an integer id and a string reward; rows of this type
 * fill SCReturnSevenDaysTB's vector. A row is reached through that vector or through
 * GetRootAsSCReturnSevenDaysTR, and its getters fall back to 0 and null for fields that were not
 * written.
 */
namespace fb
{
using System;
using FlatBuffers;

public class SCReturnSevenDaysTR : IFlatbufferObject
{
  private Table __p;
  public SCReturnSevenDaysTR() { }
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static SCReturnSevenDaysTR GetRootAsSCReturnSevenDaysTR(ByteBuffer _bb) { return GetRootAsSCReturnSevenDaysTR(_bb, new SCReturnSevenDaysTR()); }
  public static SCReturnSevenDaysTR GetRootAsSCReturnSevenDaysTR(ByteBuffer _bb, SCReturnSevenDaysTR obj) { return obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public SCReturnSevenDaysTR __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// id lives at vtable slot 4 and reward at slot 6; __offset gives 0 when the slot is absent, and
  /// the getter then returns 0.
  /// </summary>
  public int id { get { int offset = __p.__offset(4); return offset != 0 ? __p.bb.GetInt(offset + __p.bb_pos) : 0; } }
  /// <summary>
  /// Returns true only if id was stored; an id built as 0 was omitted, so it cannot be set
  /// afterwards.
  /// </summary>
  public bool MutateId(int id) { int offset = __p.__offset(4); if (offset != 0) { __p.bb.PutInt(offset + __p.bb_pos, id); return true; } else { return false; } }
  /// <summary>
  /// Decodes the UTF-8 string on each call, or returns null if reward was not written.
  /// </summary>
  public string reward { get { int offset = __p.__offset(6); return offset != 0 ? __p.__string(offset + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetRewardBytes() { return __p.__vector_as_arraysegment(6); }

  /// <summary>
  /// rewardOffset must be created with this builder before the call, since no string can be written
  /// while the table is open.
  /// </summary>
  public static Offset<SCReturnSevenDaysTR> CreateSCReturnSevenDaysTR(FlatBufferBuilder builder,
      int id = 0,
      StringOffset rewardOffset = default(StringOffset)) {
    builder.StartObject(2);
    // reward is added before id, but readers find both through the vtable, so this order changes
    // only the layout.
    SCReturnSevenDaysTR.AddReward(builder, rewardOffset);
    SCReturnSevenDaysTR.AddId(builder, id);
    return SCReturnSevenDaysTR.EndSCReturnSevenDaysTR(builder);
  }

  public static void StartSCReturnSevenDaysTR(FlatBufferBuilder builder) { builder.StartObject(2); }
  /// <summary>
  /// Skipped when id is 0, the default given as the last argument.
  /// </summary>
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddReward(FlatBufferBuilder builder, StringOffset rewardOffset) { builder.AddOffset(1, rewardOffset.Value, 0); }
  public static Offset<SCReturnSevenDaysTR> EndSCReturnSevenDaysTR(FlatBufferBuilder builder) {
    int end = builder.EndObject();
    return new Offset<SCReturnSevenDaysTR>(end);
  }
}

}
