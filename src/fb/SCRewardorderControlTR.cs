/*
 * Reads, edits and builds one row table of ten fields: five 32-bit integers (id, lucky_num,
 * lucky_limit, mission_limit, listing_mission) and five strings (expend_one, expend_ten,
 * use_props, reward, listing_reward). Rows of this type fill SCRewardorderControlTB's vector, and
 * each getter finds its field through the vtable of the table that __p points at. Integers can be
 * changed in place through the Mutate methods, but only where the field was stored; strings can
 * only be read. Building needs every string created first, then Start, the Add calls and End.
 */
namespace fb
{
using System;
using FlatBuffers;

public class SCRewardorderControlTR : IFlatbufferObject
{
  private Table __p;
  public SCRewardorderControlTR() { }
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static SCRewardorderControlTR GetRootAsSCRewardorderControlTR(ByteBuffer _bb) { return GetRootAsSCRewardorderControlTR(_bb, new SCRewardorderControlTR()); }
  public static SCRewardorderControlTR GetRootAsSCRewardorderControlTR(ByteBuffer _bb, SCRewardorderControlTR obj) { return obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public SCRewardorderControlTR __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable slots follow 4 plus 2 per field index: id 4, lucky_num 6, lucky_limit 8, mission_limit
  /// 10, listing_mission 12, then the strings from 14 to 22. A slot absent from the vtable gives
  /// offset 0 and the getter returns 0.
  /// </summary>
  public int id { get { int offset = __p.__offset(4); return offset != 0 ? __p.bb.GetInt(offset + __p.bb_pos) : 0; } }
  /// <summary>
  /// Returns true and overwrites four bytes only when id is present; since an id built as 0 was not
  /// written, MutateId on it returns false and the buffer stays unchanged.
  /// </summary>
  public bool MutateId(int id) { int offset = __p.__offset(4); if (offset != 0) { __p.bb.PutInt(offset + __p.bb_pos, id); return true; } else { return false; } }
  /// <summary>
  /// Like every integer getter here, a missing field and a stored 0 are indistinguishable.
  /// </summary>
  public int lucky_num { get { int offset = __p.__offset(6); return offset != 0 ? __p.bb.GetInt(offset + __p.bb_pos) : 0; } }
  /// <summary>
  /// Fails with false for the same reason as MutateId when lucky_num was built as 0.
  /// </summary>
  public bool MutateLuckyNum(int lucky_num) { int offset = __p.__offset(6); if (offset != 0) { __p.bb.PutInt(offset + __p.bb_pos, lucky_num); return true; } else { return false; } }
  public int lucky_limit { get { int offset = __p.__offset(8); return offset != 0 ? __p.bb.GetInt(offset + __p.bb_pos) : 0; } }
  public bool MutateLuckyLimit(int lucky_limit) { int offset = __p.__offset(8); if (offset != 0) { __p.bb.PutInt(offset + __p.bb_pos, lucky_limit); return true; } else { return false; } }
  public int mission_limit { get { int offset = __p.__offset(10); return offset != 0 ? __p.bb.GetInt(offset + __p.bb_pos) : 0; } }
  public bool MutateMissionLimit(int mission_limit) { int offset = __p.__offset(10); if (offset != 0) { __p.bb.PutInt(offset + __p.bb_pos, mission_limit); return true; } else { return false; } }
  public int listing_mission { get { int offset = __p.__offset(12); return offset != 0 ? __p.bb.GetInt(offset + __p.bb_pos) : 0; } }
  public bool MutateListingMission(int listing_mission) { int offset = __p.__offset(12); if (offset != 0) { __p.bb.PutInt(offset + __p.bb_pos, listing_mission); return true; } else { return false; } }
  /// <summary>
  /// Follows the field's offset to a length-prefixed UTF-8 string and decodes it on each call;
  /// returns null, not an empty string, when expend_one was not written.
  /// </summary>
  public string expend_one { get { int offset = __p.__offset(14); return offset != 0 ? __p.__string(offset + __p.bb_pos) : null; } }
  /// <summary>
  /// Gives the undecoded bytes as a segment of the shared buffer, or null when the field is absent.
  /// </summary>
  public ArraySegment<byte>? GetExpendOneBytes() { return __p.__vector_as_arraysegment(14); }
  public string expend_ten { get { int offset = __p.__offset(16); return offset != 0 ? __p.__string(offset + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetExpendTenBytes() { return __p.__vector_as_arraysegment(16); }
  public string use_props { get { int offset = __p.__offset(18); return offset != 0 ? __p.__string(offset + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetUsePropsBytes() { return __p.__vector_as_arraysegment(18); }
  public string reward { get { int offset = __p.__offset(20); return offset != 0 ? __p.__string(offset + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetRewardBytes() { return __p.__vector_as_arraysegment(20); }
  public string listing_reward { get { int offset = __p.__offset(22); return offset != 0 ? __p.__string(offset + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetListingRewardBytes() { return __p.__vector_as_arraysegment(22); }

  /// <summary>
  /// All five StringOffsets must be created with this builder before the call, because no string
  /// can be written while a table is open; a default StringOffset leaves its field out.
  /// </summary>
  public static Offset<SCRewardorderControlTR> CreateSCRewardorderControlTR(FlatBufferBuilder builder,
      int id = 0,
      int lucky_num = 0,
      int lucky_limit = 0,
      int mission_limit = 0,
      int listing_mission = 0,
      StringOffset expend_oneOffset = default(StringOffset),
      StringOffset expend_tenOffset = default(StringOffset),
      StringOffset use_propsOffset = default(StringOffset),
      StringOffset rewardOffset = default(StringOffset),
      StringOffset listing_rewardOffset = default(StringOffset)) {
    // Ten slots are reserved, matching the ten Add calls and field indexes 0 to 9.
    builder.StartObject(10);
    // Fields go in from the last slot to the first; readers locate each one by slot, so this order
    // affects only the byte layout.
    SCRewardorderControlTR.AddListingReward(builder, listing_rewardOffset);
    SCRewardorderControlTR.AddReward(builder, rewardOffset);
    SCRewardorderControlTR.AddUseProps(builder, use_propsOffset);
    SCRewardorderControlTR.AddExpendTen(builder, expend_tenOffset);
    SCRewardorderControlTR.AddExpendOne(builder, expend_oneOffset);
    SCRewardorderControlTR.AddListingMission(builder, listing_mission);
    SCRewardorderControlTR.AddMissionLimit(builder, mission_limit);
    SCRewardorderControlTR.AddLuckyLimit(builder, lucky_limit);
    SCRewardorderControlTR.AddLuckyNum(builder, lucky_num);
    SCRewardorderControlTR.AddId(builder, id);
    return SCRewardorderControlTR.EndSCRewardorderControlTR(builder);
  }

  public static void StartSCRewardorderControlTR(FlatBufferBuilder builder) { builder.StartObject(10); }
  /// <summary>
  /// The final argument is the default; a value of 0 is skipped unless the builder's ForceDefaults
  /// is set, which is why the matching Mutate call can fail later.
  /// </summary>
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddLuckyNum(FlatBufferBuilder builder, int luckyNum) { builder.AddInt(1, luckyNum, 0); }
  public static void AddLuckyLimit(FlatBufferBuilder builder, int luckyLimit) { builder.AddInt(2, luckyLimit, 0); }
  public static void AddMissionLimit(FlatBufferBuilder builder, int missionLimit) { builder.AddInt(3, missionLimit, 0); }
  public static void AddListingMission(FlatBufferBuilder builder, int listingMission) { builder.AddInt(4, listingMission, 0); }
  /// <summary>
  /// A zero offset, as from default(StringOffset), is not written, so expend_one then reads back as
  /// null.
  /// </summary>
  public static void AddExpendOne(FlatBufferBuilder builder, StringOffset expendOneOffset) { builder.AddOffset(5, expendOneOffset.Value, 0); }
  public static void AddExpendTen(FlatBufferBuilder builder, StringOffset expendTenOffset) { builder.AddOffset(6, expendTenOffset.Value, 0); }
  public static void AddUseProps(FlatBufferBuilder builder, StringOffset usePropsOffset) { builder.AddOffset(7, usePropsOffset.Value, 0); }
  public static void AddReward(FlatBufferBuilder builder, StringOffset rewardOffset) { builder.AddOffset(8, rewardOffset.Value, 0); }
  public static void AddListingReward(FlatBufferBuilder builder, StringOffset listingRewardOffset) { builder.AddOffset(9, listingRewardOffset.Value, 0); }
  /// <summary>
  /// Writes the vtable for the fields added since the matching Start and returns the table's
  /// offset, which CreateSCRewardorderControlTBSVector takes as an element.
  /// </summary>
  public static Offset<SCRewardorderControlTR> EndSCRewardorderControlTR(FlatBufferBuilder builder) {
    int end = builder.EndObject();
    return new Offset<SCRewardorderControlTR>(end);
  }
}

}
