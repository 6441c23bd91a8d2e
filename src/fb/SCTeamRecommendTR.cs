/*
 * Row table for team recommendations, with two int fields (id and type) and eight strings, each
 * read from the buffer on access. Getters find each field through the vtable, returning 0 for
 * absent ints and null for absent strings; the Get...Bytes methods return a string's raw bytes.
 * Rows are normally reached through SCTeamRecommendTB, which assigns this accessor to each vector
 * element. To build one, create all strings first, then call CreateSCTeamRecommendTR, or Start,
 * the Add methods and End, and put the returned offset into the parent vector.
 */
using System;
using FlatBuffers;

namespace fb
{
    public class SCTeamRecommendTR : IFlatbufferObject
    {
        /// <summary>
        /// A struct holding position and buffer. __init overwrites it, so calling __assign again
        /// moves one instance to another row.
        /// </summary>
        private Table __p;

        public SCTeamRecommendTR()
        {
        }

        public ByteBuffer ByteBuffer => __p.bb;

        public static SCTeamRecommendTR GetRootAsSCTeamRecommendTR(ByteBuffer _bb) =>
            GetRootAsSCTeamRecommendTR(_bb, new SCTeamRecommendTR());

        /// <summary>
        /// Only meaningful when this table is the buffer root. Rows inside SCTeamRecommendTB are
        /// reached through __assign instead.
        /// </summary>
        public static SCTeamRecommendTR GetRootAsSCTeamRecommendTR(ByteBuffer _bb, SCTeamRecommendTR obj) =>
            obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb);

        public void __init(int _i, ByteBuffer _bb)
        {
            __p.bb_pos = _i;
            __p.bb = _bb;
        }

        /// <summary>
        /// Returns this so construction and assignment can be chained, as in new
        /// SCTeamRecommendTR().__assign(...).
        /// </summary>
        public SCTeamRecommendTR __assign(int _i, ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public int id
        {
            get
            {
                var o = __p.__offset(4);
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : 0;
            }
        }

        /// <summary>
        /// Returns false without writing when id was omitted at build time. This happens whenever
        /// id was built as its default 0 and the builder did not force defaults.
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

        public string team
        {
            get
            {
                var o = __p.__offset(6);
                // __string follows the stored offset to the length-prefixed string and decodes it.
                // An absent field gives null rather than an empty string.
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        /// <summary>
        /// Returns null when team is absent.
        /// </summary>
        public ArraySegment<byte>? GetTeamBytes()
        {
            return __p.__vector_as_arraysegment(6);
        }

        public string team_title
        {
            get
            {
                var o = __p.__offset(8);
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        public ArraySegment<byte>? GetTeamTitleBytes()
        {
            return __p.__vector_as_arraysegment(8);
        }

        public string hero_des
        {
            get
            {
                var o = __p.__offset(10);
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        public ArraySegment<byte>? GetHeroDesBytes()
        {
            return __p.__vector_as_arraysegment(10);
        }

        public string hero_des_bg
        {
            get
            {
                var o = __p.__offset(12);
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        public ArraySegment<byte>? GetHeroDesBgBytes()
        {
            return __p.__vector_as_arraysegment(12);
        }

        public string award
        {
            get
            {
                var o = __p.__offset(14);
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        public ArraySegment<byte>? GetAwardBytes()
        {
            return __p.__vector_as_arraysegment(14);
        }

        public int type
        {
            get
            {
                var o = __p.__offset(16);
                // Vtable offset 16 is slot 6 (4 + 2*6 = 16), matching AddType.
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : 0;
            }
        }

        /// <summary>
        /// Follows the same rule as MutateId: only a type stored with a nonzero value at build time
        /// has a slot to overwrite.
        /// </summary>
        public bool MutateType(int type)
        {
            var o = __p.__offset(16);
            if (o != 0)
            {
                __p.bb.PutInt(o + __p.bb_pos, type);
                return true;
            }

            return false;
        }

        public string hero_source
        {
            get
            {
                var o = __p.__offset(18);
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        public ArraySegment<byte>? GetHeroSourceBytes()
        {
            return __p.__vector_as_arraysegment(18);
        }

        public string des_pic
        {
            get
            {
                var o = __p.__offset(20);
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        public ArraySegment<byte>? GetDesPicBytes()
        {
            return __p.__vector_as_arraysegment(20);
        }

        public string team_des
        {
            get
            {
                var o = __p.__offset(22);
                // Offset 22 is slot 9, the highest of the ten slots declared by StartObject(10).
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        public ArraySegment<byte>? GetTeamDesBytes()
        {
            return __p.__vector_as_arraysegment(22);
        }

        /// <summary>
        /// Every StringOffset must come from the same builder and be made before this call, since
        /// strings cannot be created while the table is open. Any argument left at default is
        /// omitted and reads back as null.
        /// </summary>
        public static Offset<SCTeamRecommendTR> CreateSCTeamRecommendTR(FlatBufferBuilder builder,
            int id = 0,
            StringOffset teamOffset = default(StringOffset),
            StringOffset team_titleOffset = default(StringOffset),
            StringOffset hero_desOffset = default(StringOffset),
            StringOffset hero_des_bgOffset = default(StringOffset),
            StringOffset awardOffset = default(StringOffset),
            int type = 0,
            StringOffset hero_sourceOffset = default(StringOffset),
            StringOffset des_picOffset = default(StringOffset),
            StringOffset team_desOffset = default(StringOffset))
        {
            // Ten matches the slots 0 through 9 used by the Add methods.
            builder.StartObject(10);
            // Fields go in from slot 9 down to slot 0. Each value keeps its own slot, so the order
            // affects only where the bytes sit.
            AddTeamDes(builder, team_desOffset);
            AddDesPic(builder, des_picOffset);
            AddHeroSource(builder, hero_sourceOffset);
            AddType(builder, type);
            AddAward(builder, awardOffset);
            AddHeroDesBg(builder, hero_des_bgOffset);
            AddHeroDes(builder, hero_desOffset);
            AddTeamTitle(builder, team_titleOffset);
            AddTeam(builder, teamOffset);
            AddId(builder, id);
            return EndSCTeamRecommendTR(builder);
        }

        public static void StartSCTeamRecommendTR(FlatBufferBuilder builder)
        {
            builder.StartObject(10);
        }

        public static void AddId(FlatBufferBuilder builder, int id)
        {
            // Skipped when id is 0; the getter still returns 0 through its default.
            builder.AddInt(0, id, 0);
        }

        public static void AddTeam(FlatBufferBuilder builder, StringOffset teamOffset)
        {
            builder.AddOffset(1, teamOffset.Value, 0);
        }

        public static void AddTeamTitle(FlatBufferBuilder builder, StringOffset teamTitleOffset)
        {
            builder.AddOffset(2, teamTitleOffset.Value, 0);
        }

        public static void AddHeroDes(FlatBufferBuilder builder, StringOffset heroDesOffset)
        {
            builder.AddOffset(3, heroDesOffset.Value, 0);
        }

        public static void AddHeroDesBg(FlatBufferBuilder builder, StringOffset heroDesBgOffset)
        {
            builder.AddOffset(4, heroDesBgOffset.Value, 0);
        }

        public static void AddAward(FlatBufferBuilder builder, StringOffset awardOffset)
        {
            builder.AddOffset(5, awardOffset.Value, 0);
        }

        public static void AddType(FlatBufferBuilder builder, int type)
        {
            // Slot 6 sits among the string slots. As with id, a type of 0 is not stored.
            builder.AddInt(6, type, 0);
        }

        public static void AddHeroSource(FlatBufferBuilder builder, StringOffset heroSourceOffset)
        {
            builder.AddOffset(7, heroSourceOffset.Value, 0);
        }

        public static void AddDesPic(FlatBufferBuilder builder, StringOffset desPicOffset)
        {
            builder.AddOffset(8, desPicOffset.Value, 0);
        }

        public static void AddTeamDes(FlatBufferBuilder builder, StringOffset teamDesOffset)
        {
            builder.AddOffset(9, teamDesOffset.Value, 0);
        }

        public static Offset<SCTeamRecommendTR> EndSCTeamRecommendTR(FlatBufferBuilder builder)
        {
            // EndObject writes the vtable for the fields added and closes the table, after which
            // another object or vector can be started.
            var o = builder.EndObject();
            return new Offset<SCTeamRecommendTR>(o);
        }
    }
}
