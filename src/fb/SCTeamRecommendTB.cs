/*
 * Root table holding one vector of SCTeamRecommendTR rows. Reading starts at
 * GetRootAsSCTeamRecommendTB on a buffer written by FinishSCTeamRecommendTBBuffer.
 * SCTeamRecommendTBSLength gives the count, and SCTeamRecommendTBS(j) returns a row accessor for
 * each index. Building goes in order: rows, then the offset vector, then this table, then Finish.
 */
using FlatBuffers;

namespace fb
{
    public class SCTeamRecommendTB : IFlatbufferObject
    {
        private Table __p;

        public SCTeamRecommendTB()
        {
        }

        public ByteBuffer ByteBuffer => __p.bb;

        public static SCTeamRecommendTB GetRootAsSCTeamRecommendTB(ByteBuffer _bb) =>
            GetRootAsSCTeamRecommendTB(_bb, new SCTeamRecommendTB());

        public static SCTeamRecommendTB GetRootAsSCTeamRecommendTB(ByteBuffer _bb, SCTeamRecommendTB obj) =>
            obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb);

        public void __init(int _i, ByteBuffer _bb)
        {
            __p.bb_pos = _i;
            __p.bb = _bb;
        }

        public SCTeamRecommendTB __assign(int _i, ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public SCTeamRecommendTR SCTeamRecommendTBS(int j)
        {
            var o = __p.__offset(4);
            // Vector elements are 4-byte offsets, so element j sits at vector start + j*4, and
            // __indirect follows it to the row table; for example, j = 2 reads 8 bytes into the
            // data. Each call allocates a new accessor. Null is returned only when the vector
            // field is absent.
            return o != 0 ? new SCTeamRecommendTR().__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null;
        }

        public int SCTeamRecommendTBSLength
        {
            get
            {
                var o = __p.__offset(4);
                // Returns 0 when the vector field is absent, so a loop bounded by this length
                // reads nothing.
                return o != 0 ? __p.__vector_len(o) : 0;
            }
        }

        public static Offset<SCTeamRecommendTB> CreateSCTeamRecommendTB(FlatBufferBuilder builder,
            VectorOffset SCTeamRecommendTBSOffset = default(VectorOffset))
        {
            builder.StartObject(1);
            AddSCTeamRecommendTBS(builder, SCTeamRecommendTBSOffset);
            return EndSCTeamRecommendTB(builder);
        }

        public static void StartSCTeamRecommendTB(FlatBufferBuilder builder)
        {
            builder.StartObject(1);
        }

        public static void AddSCTeamRecommendTBS(FlatBufferBuilder builder, VectorOffset SCTeamRecommendTBSOffset)
        {
            builder.AddOffset(0, SCTeamRecommendTBSOffset.Value, 0);
        }

        public static VectorOffset CreateSCTeamRecommendTBSVector(FlatBufferBuilder builder,
            Offset<SCTeamRecommendTR>[] data)
        {
            // Element size 4 and alignment 4 match the stored offsets. The builder writes back to
            // front, so adding from the last element keeps data[0] at index 0 when read.
            builder.StartVector(4, data.Length, 4);
            for (var i = data.Length - 1; i >= 0; i--)
            {
                builder.AddOffset(data[i].Value);
            }

            return builder.EndVector();
        }

        /// <summary>
        /// After this, callers must add numElems offsets themselves in reverse order and then call
        /// builder.EndVector.
        /// </summary>
        public static void StartSCTeamRecommendTBSVector(FlatBufferBuilder builder, int numElems)
        {
            builder.StartVector(4, numElems, 4);
        }

        public static Offset<SCTeamRecommendTB> EndSCTeamRecommendTB(FlatBufferBuilder builder)
        {
            var o = builder.EndObject();
            return new Offset<SCTeamRecommendTB>(o);
        }

        public static void FinishSCTeamRecommendTBBuffer(FlatBufferBuilder builder, Offset<SCTeamRecommendTB> offset)
        {
            // Writes the root offset that GetRootAsSCTeamRecommendTB reads at the buffer's
            // position.
            builder.Finish(offset.Value);
        }
    }
}
