/*
 * Wraps a root table holding one vector of SCReturnTR rows. Reading starts from
 * GetRootAsSCReturnTB; SCReturnTBSLength gives the count, and SCReturnTBS(j) returns a new
 * SCReturnTR bound to the same buffer for each call. Writing builds each SCReturnTR first, packs
 * the offsets with CreateSCReturnTBSVector, creates this table and passes it to
 * FinishSCReturnTBBuffer.
 */
namespace fb
{
using FlatBuffers;

public class SCReturnTB : IFlatbufferObject
{
  private Table __p;
  public SCReturnTB() { }
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static SCReturnTB GetRootAsSCReturnTB(ByteBuffer _bb) { return GetRootAsSCReturnTB(_bb, new SCReturnTB()); }
  public static SCReturnTB GetRootAsSCReturnTB(ByteBuffer _bb, SCReturnTB obj) { return obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public SCReturnTB __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Element j is a four-byte relative offset at the vector start plus j*4, e.g. j = 3 reads bytes
  /// 12 to 15; __indirect resolves it to the row's table. Valid j runs from 0 to
  /// SCReturnTBSLength-1; an absent vector returns null.
  /// </summary>
  public SCReturnTR SCReturnTBS(int j) { int offset = __p.__offset(4); return offset != 0 ? new SCReturnTR().__assign(__p.__indirect(__p.__vector(offset) + j * 4), __p.bb) : null; }
  /// <summary>
  /// Returns 0 when the vector field is absent, so it is safe as a loop bound.
  /// </summary>
  public int SCReturnTBSLength { get { int offset = __p.__offset(4); return offset != 0 ? __p.__vector_len(offset) : 0; } }

  public static Offset<SCReturnTB> CreateSCReturnTB(FlatBufferBuilder builder,
      VectorOffset SCReturnTBSOffset = default(VectorOffset)) {
    builder.StartObject(1);
    SCReturnTB.AddSCReturnTBS(builder, SCReturnTBSOffset);
    return SCReturnTB.EndSCReturnTB(builder);
  }

  public static void StartSCReturnTB(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddSCReturnTBS(FlatBufferBuilder builder, VectorOffset SCReturnTBSOffset) { builder.AddOffset(0, SCReturnTBSOffset.Value, 0); }
  /// <summary>
  /// Offsets are added from the last to the first because the builder grows backwards, which leaves
  /// data[0] at index 0.
  /// </summary>
  public static VectorOffset CreateSCReturnTBSVector(FlatBufferBuilder builder, Offset<SCReturnTR>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// Must be followed by numElems builder.AddOffset calls, last element first, and then
  /// builder.EndVector.
  /// </summary>
  public static void StartSCReturnTBSVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<SCReturnTB> EndSCReturnTB(FlatBufferBuilder builder) {
    int end = builder.EndObject();
    return new Offset<SCReturnTB>(end);
  }
  /// <summary>
  /// Stores the root offset that GetRootAsSCReturnTB later reads from the buffer's start.
  /// </summary>
  public static void FinishSCReturnTBBuffer(FlatBufferBuilder builder, Offset<SCReturnTB> offset) { builder.Finish(offset.Value); }
}

}
