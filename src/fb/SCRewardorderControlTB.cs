/*
 * Wraps a root table whose single field is a vector of SCRewardorderControlTR rows. A reader takes
 * the root via GetRootAsSCRewardorderControlTB, bounds its loop by SCRewardorderControlTBSLength
 * and gets each row, as a new object over the same buffer, through SCRewardorderControlTBS. A
 * writer creates every row first, packs their offsets with CreateSCRewardorderControlTBSVector,
 * creates this table and finishes the buffer with it.
 */
namespace fb
{
using FlatBuffers;

public class SCRewardorderControlTB : IFlatbufferObject
{
  private Table __p;
  public SCRewardorderControlTB() { }
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static SCRewardorderControlTB GetRootAsSCRewardorderControlTB(ByteBuffer _bb) { return GetRootAsSCRewardorderControlTB(_bb, new SCRewardorderControlTB()); }
  public static SCRewardorderControlTB GetRootAsSCRewardorderControlTB(ByteBuffer _bb, SCRewardorderControlTB obj) { return obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public SCRewardorderControlTB __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Element j is the four-byte relative offset at the vector start plus j*4 (j = 1 reads bytes 4
  /// to 7), which __indirect resolves to the row's position. j must stay from 0 to Length-1; an
  /// absent vector returns null.
  /// </summary>
  public SCRewardorderControlTR SCRewardorderControlTBS(int j) { int offset = __p.__offset(4); return offset != 0 ? new SCRewardorderControlTR().__assign(__p.__indirect(__p.__vector(offset) + j * 4), __p.bb) : null; }
  /// <summary>
  /// The count stored just before the vector data, or 0 when the field is absent.
  /// </summary>
  public int SCRewardorderControlTBSLength { get { int offset = __p.__offset(4); return offset != 0 ? __p.__vector_len(offset) : 0; } }

  public static Offset<SCRewardorderControlTB> CreateSCRewardorderControlTB(FlatBufferBuilder builder,
      VectorOffset SCRewardorderControlTBSOffset = default(VectorOffset)) {
    builder.StartObject(1);
    SCRewardorderControlTB.AddSCRewardorderControlTBS(builder, SCRewardorderControlTBSOffset);
    return SCRewardorderControlTB.EndSCRewardorderControlTB(builder);
  }

  public static void StartSCRewardorderControlTB(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddSCRewardorderControlTBS(FlatBufferBuilder builder, VectorOffset SCRewardorderControlTBSOffset) { builder.AddOffset(0, SCRewardorderControlTBSOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so looping from the last offset places data[0] first;
  /// element size and alignment are both 4, matching one offset.
  /// </summary>
  public static VectorOffset CreateSCRewardorderControlTBSVector(FlatBufferBuilder builder, Offset<SCRewardorderControlTR>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// After this, add numElems offsets with builder.AddOffset in reverse order and close with
  /// builder.EndVector.
  /// </summary>
  public static void StartSCRewardorderControlTBSVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<SCRewardorderControlTB> EndSCRewardorderControlTB(FlatBufferBuilder builder) {
    int end = builder.EndObject();
    return new Offset<SCRewardorderControlTB>(end);
  }
  /// <summary>
  /// Writes the root offset read later by GetRootAsSCRewardorderControlTB; call once, after
  /// EndSCRewardorderControlTB.
  /// </summary>
  public static void FinishSCRewardorderControlTBBuffer(FlatBufferBuilder builder, Offset<SCRewardorderControlTB> offset) { builder.Finish(offset.Value); }
}

}
