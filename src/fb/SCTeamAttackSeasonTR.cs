/*
 * Reads and builds one FlatBuffers table holding an int id, a string name and two int fields,
 * start_time and end_time. Readers point the accessor at a table position with GetRootAs or
 * __assign. After that, each property finds its field through the table's vtable and returns 0 or
 * null when the field was omitted. Writers create the name string first, then either call
 * CreateSCTeamAttackSeasonTR or put the Add calls between Start and End.
 */
using System;
using FlatBuffers;

namespace fb
{
    public class SCTeamAttackSeasonTR : IFlatbufferObject
    {
        /// <summary>
        /// Holds the position and buffer of the table being viewed. Every getter and Mutate method
        /// reads through it, so __init must set it before any of them is used.
        /// </summary>
        private Table __p;

        public SCTeamAttackSeasonTR()
        {
        }

        public ByteBuffer ByteBuffer => __p.bb;

        public static SCTeamAttackSeasonTR GetRootAsSCTeamAttackSeasonTR(ByteBuffer _bb) =>
            GetRootAsSCTeamAttackSeasonTR(_bb, new SCTeamAttackSeasonTR());

        /// <summary>
        /// The int at the buffer's Position is the root table's offset relative to that position.
        /// For example, Position 0 holding 12 puts the table at byte 12. Passing an existing obj
        /// lets a caller reuse one accessor instead of allocating a new one.
        /// </summary>
        public static SCTeamAttackSeasonTR GetRootAsSCTeamAttackSeasonTR(ByteBuffer _bb, SCTeamAttackSeasonTR obj) =>
            obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb);

        public void __init(int _i, ByteBuffer _bb)
        {
            __p.bb_pos = _i;
            __p.bb = _bb;
        }

        public SCTeamAttackSeasonTR __assign(int _i, ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public int id
        {
            get
            {
                // Vtable offset 4 is field slot 0, and slot n uses 4 + 2n, which is why name,
                // start_time and end_time use 6, 8 and 10. A result of 0 means the field is
                // absent, so the default 0 is returned.
                var o = __p.__offset(4);
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : 0;
            }
        }

        /// <summary>
        /// Writes in place only when the field is actually stored. AddInt drops a value equal to
        /// its default unless the builder forces defaults, so an id built as 0 has no slot: this
        /// then returns false and leaves the buffer unchanged.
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

        public string name
        {
            get
            {
                var o = __p.__offset(6);
                return o != 0 ? __p.__string(o + __p.bb_pos) : null;
            }
        }

        /// <summary>
        /// Returns null when name is absent, otherwise the string's raw UTF-8 bytes.
        /// </summary>
        public ArraySegment<byte>? GetNameBytes()
        {
            return __p.__vector_as_arraysegment(6);
        }

        public int start_time
        {
            get
            {
                var o = __p.__offset(8);
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : 0;
            }
        }

        public bool MutateStartTime(int start_time)
        {
            var o = __p.__offset(8);
            if (o != 0)
            {
                __p.bb.PutInt(o + __p.bb_pos, start_time);
                return true;
            }

            return false;
        }

        public int end_time
        {
            get
            {
                var o = __p.__offset(10);
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : 0;
            }
        }

        public bool MutateEndTime(int end_time)
        {
            var o = __p.__offset(10);
            if (o != 0)
            {
                __p.bb.PutInt(o + __p.bb_pos, end_time);
                return true;
            }

            return false;
        }

        /// <summary>
        /// nameOffset must already be created on the same builder, since the builder cannot start a
        /// string while this table is open. Fields are added from the last slot to the first; each
        /// lands in its own vtable slot, so the order changes only the byte layout.
        /// </summary>
        public static Offset<SCTeamAttackSeasonTR> CreateSCTeamAttackSeasonTR(FlatBufferBuilder builder,
            int id = 0,
            StringOffset nameOffset = default(StringOffset),
            int start_time = 0,
            int end_time = 0)
        {
            builder.StartObject(4);
            AddEndTime(builder, end_time);
            AddStartTime(builder, start_time);
            AddName(builder, nameOffset);
            AddId(builder, id);
            return EndSCTeamAttackSeasonTR(builder);
        }

        public static void StartSCTeamAttackSeasonTR(FlatBufferBuilder builder)
        {
            builder.StartObject(4);
        }

        public static void AddId(FlatBufferBuilder builder, int id)
        {
            // Slot 0 maps to the vtable offset 4 read by id. The third argument is the default, so
            // passing 0 writes nothing.
            builder.AddInt(0, id, 0);
        }

        public static void AddName(FlatBufferBuilder builder, StringOffset nameOffset)
        {
            // A default StringOffset has value 0, equal to the default, so it is skipped and name
            // reads back as null.
            builder.AddOffset(1, nameOffset.Value, 0);
        }

        public static void AddStartTime(FlatBufferBuilder builder, int startTime)
        {
            builder.AddInt(2, startTime, 0);
        }

        public static void AddEndTime(FlatBufferBuilder builder, int endTime)
        {
            builder.AddInt(3, endTime, 0);
        }

        public static Offset<SCTeamAttackSeasonTR> EndSCTeamAttackSeasonTR(FlatBufferBuilder builder)
        {
            // The returned offset must be placed in a parent vector or passed to the builder's
            // Finish for the table to be reachable.
            var o = builder.EndObject();
            return new Offset<SCTeamAttackSeasonTR>(o);
        }
    }
}
