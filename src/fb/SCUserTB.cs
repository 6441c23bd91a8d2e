/*
 * Root table holding one vector of SCUserTR rows. Readers start at GetRootAsSCUserTB and read rows
 * with SCUserTBS(j) for j below SCUserTBSLength. Writers build the rows, then the offset vector,
 * then this table, and call FinishSCUserTBBuffer last.
 */
using FlatBuffers;

namespace fb
{
    public class SCUserTB : IFlatbufferObject
    {
        private Table __p;

        public SCUserTB()
        {
        }

        public ByteBuffer ByteBuffer => __p.bb;

        /// <summary>
        /// Allocates a new accessor; the overload below takes an existing one to reuse.
        /// </summary>
        public static SCUserTB GetRootAsSCUserTB(ByteBuffer _bb) => GetRootAsSCUserTB(_bb, new SCUserTB());

        public static SCUserTB GetRootAsSCUserTB(ByteBuffer _bb, SCUserTB obj) =>
            obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb);

        public void __init(int _i, ByteBuffer _bb)
        {
            __p.bb_pos = _i;
            __p.bb = _bb;
        }

        public SCUserTB __assign(int _i, ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public SCUserTR SCUserTBS(int j)
        {
            var o = __p.__offset(4);
            // Element j is the 4-byte offset at vector start + j*4, followed by __indirect to the
            // row. Returns null only when the vector field is missing.
            return o != 0 ? new SCUserTR().__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null;
        }

        public int SCUserTBSLength
        {
            get
            {
                var o = __p.__offset(4);
                // Returns 0 when the vector field is missing.
                return o != 0 ? __p.__vector_len(o) : 0;
            }
        }

        public static Offset<SCUserTB> CreateSCUserTB(FlatBufferBuilder builder,
            VectorOffset SCUserTBSOffset = default(VectorOffset))
        {
            builder.StartObject(1);
            AddSCUserTBS(builder, SCUserTBSOffset);
            return EndSCUserTB(builder);
        }

        public static void StartSCUserTB(FlatBufferBuilder builder)
        {
            builder.StartObject(1);
        }

        public static void AddSCUserTBS(FlatBufferBuilder builder, VectorOffset SCUserTBSOffset)
        {
            builder.AddOffset(0, SCUserTBSOffset.Value, 0);
        }

        public static VectorOffset CreateSCUserTBSVector(FlatBufferBuilder builder, Offset<SCUserTR>[] data)
        {
            // Offsets are 4 bytes wide and 4-aligned. The loop runs backward because the builder
            // writes toward the front, which leaves data[0] first. An empty array gives an empty
            // vector, not an absent one.
            builder.StartVector(4, data.Length, 4);
            for (var i = data.Length - 1; i >= 0; i--)
            {
                builder.AddOffset(data[i].Value);
            }

            return builder.EndVector();
        }

        public static void StartSCUserTBSVector(FlatBufferBuilder builder, int numElems)
        {
            // Pair with numElems AddOffset calls in reverse order, then builder.EndVector.
            builder.StartVector(4, numElems, 4);
        }

        public static Offset<SCUserTB> EndSCUserTB(FlatBufferBuilder builder)
        {
            var o = builder.EndObject();
            return new Offset<SCUserTB>(o);
        }

        public static void FinishSCUserTBBuffer(FlatBufferBuilder builder, Offset<SCUserTB> offset)
        {
            // Writes the root offset that GetRootAsSCUserTB reads at the buffer's position.
            builder.Finish(offset.Value);
        }
    }
}
