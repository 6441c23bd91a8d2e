/*
 * Wraps a root table whose one field is a vector of SCReturnSevenDaysTR tables. A reader gets the
 * root from a finished buffer, reads SCReturnSevenDaysTBSLength, then fetches elements by index,
 * each as a new SCReturnSevenDaysTR over the same buffer. A writer builds every row first, packs
 * their offsets with CreateSCReturnSevenDaysTBSVector, then creates this table and finishes the
 * buffer with it as root.
 */
namespace fb
{
using FlatBuffers;

public class SCReturnSevenDaysTB : IFlatbufferObject
{
  private Table __p;
  public SCReturnSevenDaysTB() { }
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static SCReturnSevenDaysTB GetRootAsSCReturnSevenDaysTB(ByteBuffer _bb) { return GetRootAsSCReturnSevenDaysTB(_bb, new SCReturnSevenDaysTB()); }
  public static SCReturnSevenDaysTB GetRootAsSCReturnSevenDaysTB(ByteBuffer _bb, SCReturnSevenDaysTB obj) { return obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public SCReturnSevenDaysTB __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each element is a four-byte relative offset; element j sits at the vector start plus j*4 (j =
  /// 2 gives bytes 8 to 11), and __indirect turns it into the row's position. j must lie from 0 to
  /// Length-1, as it is not compared with the length; a missing vector yields null.
  /// </summary>
  public SCReturnSevenDaysTR SCReturnSevenDaysTBS(int j) { int offset = __p.__offset(4); return offset != 0 ? new SCReturnSevenDaysTR().__assign(__p.__indirect(__p.__vector(offset) + j * 4), __p.bb) : null; }
  /// <summary>
  /// Reads the count stored before the vector data, or 0 when the field is absent, so a loop up to
  /// this length needs no null check.
  /// </summary>
  public int SCReturnSevenDaysTBSLength { get { int offset = __p.__offset(4); return offset != 0 ? __p.__vector_len(offset) : 0; } }

  public static Offset<SCReturnSevenDaysTB> CreateSCReturnSevenDaysTB(FlatBufferBuilder builder,
      VectorOffset SCReturnSevenDaysTBSOffset = default(VectorOffset)) {
    builder.StartObject(1);
    SCReturnSevenDaysTB.AddSCReturnSevenDaysTBS(builder, SCReturnSevenDaysTBSOffset);
    return SCReturnSevenDaysTB.EndSCReturnSevenDaysTB(builder);
  }

  public static void StartSCReturnSevenDaysTB(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddSCReturnSevenDaysTBS(FlatBufferBuilder builder, VectorOffset SCReturnSevenDaysTBSOffset) { builder.AddOffset(0, SCReturnSevenDaysTBSOffset.Value, 0); }
  /// <summary>
  /// The builder fills from the end backwards, so adding the last offset first leaves data[0] as
  /// element 0; size 4 and alignment 4 match the four-byte offsets read by SCReturnSevenDaysTBS.
  /// </summary>
  public static VectorOffset CreateSCReturnSevenDaysTBSVector(FlatBufferBuilder builder, Offset<SCReturnSevenDaysTR>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// Callers that use this must then call builder.AddOffset numElems times, last element first, and
  /// finish with builder.EndVector.
  /// </summary>
  public static void StartSCReturnSevenDaysTBSVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<SCReturnSevenDaysTB> EndSCReturnSevenDaysTB(FlatBufferBuilder builder) {
    int end = builder.EndObject();
    return new Offset<SCReturnSevenDaysTB>(end);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsSCReturnSevenDaysTB reads at the buffer's start; call it
  /// once, after the table is ended.
  /// </summary>
  public static void FinishSCReturnSevenDaysTBBuffer(FlatBufferBuilder builder, Offset<SCReturnSevenDaysTB> offset) { builder.Finish(offset.Value); }
}

}
