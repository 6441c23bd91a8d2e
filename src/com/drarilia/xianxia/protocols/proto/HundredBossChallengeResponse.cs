/*
 * Defines the protobuf-net reply to a hundred-boss challenge request. It holds a single repeated
 * list of ArenaMemberInfo entries taken from the arena contract, plus an extension slot for
 * undeclared fields.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HundredBossChallengeResponse")]
    public class HundredBossChallengeResponse : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Starts empty and has no setter. Deserialization appends each received entry, and an
        /// empty list writes nothing for field 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> _figthList = new global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo>();

        [global::ProtoBuf.ProtoMember(1, Name = @"figthList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ArenaChallengeResponse.ArenaMemberInfo> figthList
        {
            get { return _figthList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
