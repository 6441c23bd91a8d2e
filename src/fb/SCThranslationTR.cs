/*
 * Row table with an int id and five string fields: key plus chinese, english, thai and korean.
 * Each getter looks up its field through the vtable and returns 0 or null when the field was
 * omitted; the Get...Bytes methods return the same strings as raw bytes. Rows are reached through
 * SCThranslationTB. To build one, create the five strings, then call CreateSCThranslationTR, or
 * Start, the Add methods and End.
 */
using System;
using FlatBuffers;

namespace fb
{
    public class SCThranslationTR : IFlatbufferObject
    {
        /// <summary>
        /// Holds the row's position and buffer; __assign must set it before any field is read.
        /// </summary>
        private Table __p;

        public SCThranslationTR()
        {
        }

        public ByteBuffer ByteBuffer => __p.bb;

        public static SCThranslationTR GetRootAsSCThranslationTR(ByteBuffer _bb) =>
            GetRootAsSCThranslationTR(_bb, new SCThranslationTR());

        public static SCThranslationTR GetRootAsSCThranslationTR(ByteBuffer _bb, SCThranslationTR obj) =>
            obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb);

        public void __init(int _i, ByteBuffer _bb)
        {
            __p.bb_pos = _i;
            __p.bb = _bb;
        }

        public SCThranslationTR __assign(int _i, ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public int id
        {
            get
            {
                var o = __p.__offset(4);
                // Vtable offset 4 is slot 0. The field is absent when id was built as 0 or never
                // added, and 0 is returned in both cases.
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : 0;
            }
        }

        /// <summary>
        /// Succeeds only when id is stored. An id built as 0 without forced defaults leaves no
        /// slot, so the call returns false and writes nothing.
        /// </summary>
        public bool MutateId(int id)
        {
            var o = __p.__offset(4);
            if (o != 0)
            {
                __p.bb.PutInt(o + __p.bb_pos, id);
                return true;
            }

            return false;
        }

        public string key
        {
            get
            {
                var o = __p.__offset(6);
                // Slot 1 at vtable offset 6. Returns null, not an empty string, when no key was
                // added.
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        public ArraySegment<byte>? GetKeyBytes()
        {
            // Returns null when key is absent; it uses the same vtable offset 6 as the key getter.
            return __p.__vector_as_arraysegment(6);
        }

        public string chinese
        {
            get
            {
                var o = __p.__offset(8);
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        public ArraySegment<byte>? GetChineseBytes()
        {
            return __p.__vector_as_arraysegment(8);
        }

        public string english
        {
            get
            {
                var o = __p.__offset(10);
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        public ArraySegment<byte>? GetEnglishBytes()
        {
            return __p.__vector_as_arraysegment(10);
        }

        public string thai
        {
            get
            {
                var o = __p.__offset(12);
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        public ArraySegment<byte>? GetThaiBytes()
        {
            return __p.__vector_as_arraysegment(12);
        }

        public string korean
        {
            get
            {
                var o = __p.__offset(14);
                // Offset 14 is slot 5, the last of the six declared by StartObject(6).
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        public ArraySegment<byte>? GetKoreanBytes()
        {
            return __p.__vector_as_arraysegment(14);
        }

        /// <summary>
        /// Strings must be created on the builder before this call, since none can be started while
        /// the table is open. Offsets left at default leave their fields absent.
        /// </summary>
        public static Offset<SCThranslationTR> CreateSCThranslationTR(FlatBufferBuilder builder,
            int id = 0,
            StringOffset keyOffset = default(StringOffset),
            StringOffset chineseOffset = default(StringOffset),
            StringOffset englishOffset = default(StringOffset),
            StringOffset thaiOffset = default(StringOffset),
            StringOffset koreanOffset = default(StringOffset))
        {
            builder.StartObject(6);
            // Fields are added from slot 5 down to 0. Each keeps its own slot, so the order only
            // sets the byte layout.
            AddKorean(builder, koreanOffset);
            AddThai(builder, thaiOffset);
            AddEnglish(builder, englishOffset);
            AddChinese(builder, chineseOffset);
            AddKey(builder, keyOffset);
            AddId(builder, id);
            return EndSCThranslationTR(builder);
        }

        public static void StartSCThranslationTR(FlatBufferBuilder builder)
        {
            builder.StartObject(6);
        }

        public static void AddId(FlatBufferBuilder builder, int id)
        {
            // Because the default is 0, an id of 0 is not written.
            builder.AddInt(0, id, 0);
        }

        public static void AddKey(FlatBufferBuilder builder, StringOffset keyOffset)
        {
            builder.AddOffset(1, keyOffset.Value, 0);
        }

        public static void AddChinese(FlatBufferBuilder builder, StringOffset chineseOffset)
        {
            builder.AddOffset(2, chineseOffset.Value, 0);
        }

        public static void AddEnglish(FlatBufferBuilder builder, StringOffset englishOffset)
        {
            builder.AddOffset(3, englishOffset.Value, 0);
        }

        public static void AddThai(FlatBufferBuilder builder, StringOffset thaiOffset)
        {
            builder.AddOffset(4, thaiOffset.Value, 0);
        }

        public static void AddKorean(FlatBufferBuilder builder, StringOffset koreanOffset)
        {
            builder.AddOffset(5, koreanOffset.Value, 0);
        }

        public static Offset<SCThranslationTR> EndSCThranslationTR(FlatBufferBuilder builder)
        {
            // Closes the row and writes its vtable. The offset is then stored in
            // SCThranslationTB's vector.
            var o = builder.EndObject();
            return new Offset<SCThranslationTR>(o);
        }
    }
}
