/*
 * Returns two repeated StartFightRequest.TeamPos lists, myPos and enemyPos, and a repeated list of
 * the nested ArenaMemberInfo message, figthList, through protobuf-net. ArenaMemberInfo has six
 * optional fields: a CallPetInfo sub-message, three ints and two floats. Each of them is dropped
 * from the wire when it equals its default. The outer lists are created once and filled by
 * appending, so callers add to them rather than assign new lists.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::ProtoBuf.ProtoContract(Name=@"ArenaChallengeResponse")]
    [global::System.Serializable]
    public partial class ArenaChallengeResponse : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoContract(Name=@"ArenaMemberInfo")]
        [global::System.Serializable]
        public partial class ArenaMemberInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Field 1 of the nested message. Left null, it is not sent, and the reader's member
            /// stays null.
            /// </summary>
            private global::com.drarilia.xianxia.protocols.proto.CallPetInfo _member = default(global::com.drarilia.xianxia.protocols.proto.CallPetInfo);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(global::com.drarilia.xianxia.protocols.proto.CallPetInfo))]
            public global::com.drarilia.xianxia.protocols.proto.CallPetInfo member
            {
                get { return _member; }
                set { _member = value; }
            }

            /// <summary>
            /// A count of 0 counts as absent: key byte 16 and the varint appear only for non-zero
            /// values.
            /// </summary>
            private int _count = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int count
            {
                get { return _count; }
                set { _count = value; }
            }

            /// <summary>
            /// FixedSize stores the float as four little-endian bytes after key byte 29
            /// ((3&lt;&lt;3)|5). Any non-zero cd therefore costs five bytes whatever its magnitude,
            /// and 0 is omitted.
            /// </summary>
            private float _cd = default(float);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float cd
            {
                get { return _cd; }
                set { _cd = value; }
            }

            private int _type = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }

            /// <summary>
            /// useSoul uses the same fixed 32-bit layout under field 5, with key byte 45.
            /// </summary>
            private float _useSoul = default(float);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"useSoul", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float useSoul
            {
                get { return _useSoul; }
                set { _useSoul = value; }
            }

            /// <summary>
            /// levle is an optional varint int under field 6, and 0 is not sent.
            /// </summary>
            private int _levle = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"levle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int levle
            {
                get { return _levle; }
                set { _levle = value; }
            }

            /// <summary>
            /// Each ArenaMemberInfo keeps its own unknown-field store, separate from the outer
            /// message's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Repeated field 1. Each TeamPos is written as its own length-delimited entry after key
        /// byte 10, and decoding appends them in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _myPos = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
        [global::ProtoBuf.ProtoMember(1, Name=@"myPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> myPos
        {
            get { return _myPos; }
        }

        /// <summary>
        /// enemyPos is a separate list under field 2 (key byte 18), so it can differ from myPos in
        /// length.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _enemyPos = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
        [global::ProtoBuf.ProtoMember(2, Name=@"enemyPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> enemyPos
        {
            get { return _enemyPos; }
        }

        /// <summary>
        /// figthList, field 3, holds the nested ArenaMemberInfo messages. As with the other lists,
        /// the instance is fixed and an empty list sends nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> figthList
        {
            get { return _figthList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
