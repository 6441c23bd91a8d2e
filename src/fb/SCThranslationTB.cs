/*
 * Root table holding one vector of SCThranslationTR rows. It is read through
 * GetRootAsSCThranslationTB, then by index with SCThranslationTBS(j) up to
 * SCThranslationTBSLength. Building needs the row offsets first, then
 * CreateSCThranslationTBSVector, then CreateSCThranslationTB, then FinishSCThranslationTBBuffer.
 */
using FlatBuffers;

namespace fb
{
    public class SCThranslationTB : IFlatbufferObject
    {
        private Table __p;

        public SCThranslationTB()
        {
        }

        public ByteBuffer ByteBuffer => __p.bb;

        public static SCThranslationTB GetRootAsSCThranslationTB(ByteBuffer _bb) =>
            GetRootAsSCThranslationTB(_bb, new SCThranslationTB());

        /// <summary>
        /// The int at the buffer's Position is the root offset relative to that Position, so a
        /// buffer read starting partway through still finds its table.
        /// </summary>
        public static SCThranslationTB GetRootAsSCThranslationTB(ByteBuffer _bb, SCThranslationTB obj) =>
            obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb);

        public void __init(int _i, ByteBuffer _bb)
        {
            __p.bb_pos = _i;
            __p.bb = _bb;
        }

        public SCThranslationTB __assign(int _i, ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public SCThranslationTR SCThranslationTBS(int j)
        {
            var o = __p.__offset(4);
            // Each element is a 4-byte offset to a row, read at vector start + j*4 and followed by
            // __indirect; j = 0 reads the first element. A new accessor is created on each call.
            return o != 0 ? new SCThranslationTR().__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null;
        }

        public int SCThranslationTBSLength
        {
            get
            {
                var o = __p.__offset(4);
                // Returns 0 when the vector was never added.
                return o != 0 ? __p.__vector_len(o) : 0;
            }
        }

        public static Offset<SCThranslationTB> CreateSCThranslationTB(FlatBufferBuilder builder,
            VectorOffset SCThranslationTBSOffset = default(VectorOffset))
        {
            builder.StartObject(1);
            AddSCThranslationTBS(builder, SCThranslationTBSOffset);
            return EndSCThranslationTB(builder);
        }

        public static void StartSCThranslationTB(FlatBufferBuilder builder)
        {
            builder.StartObject(1);
        }

        public static void AddSCThranslationTBS(FlatBufferBuilder builder, VectorOffset SCThranslationTBSOffset)
        {
            builder.AddOffset(0, SCThranslationTBSOffset.Value, 0);
        }

        public static VectorOffset CreateSCThranslationTBSVector(FlatBufferBuilder builder,
            Offset<SCThranslationTR>[] data)
        {
            builder.StartVector(4, data.Length, 4);
            // Reverse order is needed because the builder grows downward; it leaves data[0] first
            // in the finished vector.
            for (var i = data.Length - 1; i >= 0; i--)
            {
                builder.AddOffset(data[i].Value);
            }

            return builder.EndVector();
        }

        public static void StartSCThranslationTBSVector(FlatBufferBuilder builder, int numElems)
        {
            // The caller must then add numElems row offsets from last to first and call
            // builder.EndVector before starting this table.
            builder.StartVector(4, numElems, 4);
        }

        public static Offset<SCThranslationTB> EndSCThranslationTB(FlatBufferBuilder builder)
        {
            var o = builder.EndObject();
            return new Offset<SCThranslationTB>(o);
        }

        public static void FinishSCThranslationTBBuffer(FlatBufferBuilder builder, Offset<SCThranslationTB> offset)
        {
            // Must run after this table is ended so GetRootAsSCThranslationTB can find it.
            builder.Finish(offset.Value);
        }
    }
}
