/*
 * Wraps one nested Record message under field 1 of an outer protobuf-net contract. Record's string
 * id and its integer fields 2 to 7 and 10 are marked required, so they go on the wire even when
 * zero. Field 8 is a repeated list of ArenaGetInfoResponse.Team. Three optional integers,
 * counterattack, arenaId and defScore, are dropped when zero. A sender fills a Record, assigns it
 * to record, and serializes the outer object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::ProtoBuf.ProtoContract(Name=@"ArenaChallengeEndIndication")]
    [global::System.Serializable]
    public partial class ArenaChallengeEndIndication : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name=@"Record")]
        [global::System.Serializable]
        public partial class Record : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// As a required auto-property, id starts as null rather than the "" that the optional
            /// strings in these contracts start with.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string id { get; set; }

            /// <summary>
            /// TwosComplement writes the int as a plain varint after key byte 16 ((2&lt;&lt;3)|0):
            /// 300 takes two bytes, while any negative value is sign-extended to ten.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int uid { get; set; }

            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int result { get; set; }

            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name { get; set; }

            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level { get; set; }

            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int time { get; set; }

            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int score { get; set; }

            /// <summary>
            /// Repeated field 8: each Team is its own length-delimited entry. Decoding appends to
            /// this fixed list, so merging a second payload into the same Record adds to the
            /// existing entries.
            /// </summary>
            private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.Team> _attackPos = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.Team>();
            [global::ProtoBuf.ProtoMember(8, Name=@"attackPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.Team> attackPos
            {
                get { return _attackPos; }
            }

            /// <summary>
            /// With IsRequired false and a DefaultValue of 0, a counterattack of 0 is not written.
            /// A receiver therefore reads 0 both for an explicit 0 and for an absent field.
            /// </summary>
            private int _counterattack = default(int);
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"counterattack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int counterattack
            {
                get { return _counterattack; }
                set { _counterattack = value; }
            }

            /// <summary>
            /// Unlike its optional neighbours 9, 11 and 12, head is required, so a head of 0 is
            /// still serialized.
            /// </summary>
            [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int head { get; set; }

            private int _arenaId = default(int);
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"arenaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int arenaId
            {
                get { return _arenaId; }
                set { _arenaId = value; }
            }

            /// <summary>
            /// defScore follows the same optional pattern under field 12, and its key byte is 96.
            /// </summary>
            private int _defScore = default(int);
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"defScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int defScore
            {
                get { return _defScore; }
                set { _defScore = value; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// This is the outer message's only field and it starts null. A Record must be assigned
        /// before sending for any record data to reach the wire.
        /// </summary>
        private ArenaChallengeEndIndication.Record _record = default(ArenaChallengeEndIndication.Record);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ArenaChallengeEndIndication.Record record
        {
            get { return _record; }
            set { _record = value; }
        }

        /// <summary>
        /// The outer message keeps its own unknown-field store, separate from the one in each
        /// Record.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
