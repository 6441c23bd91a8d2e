/*
 * Defines a protobuf-net message with an integer operation type and a list of team entries that
 * reuses the request's nested MindTeamInfo type. The serializer matches fields by tag number, not
 * by property name.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MindTeamPosOptResponse")]
    public class MindTeamPosOptResponse : global::ProtoBuf.IExtensible
    {
        private int _optType;
        /// <summary>
        /// Required, so optType is written even when it is 0; under TwosComplement a negative value
        /// takes ten bytes as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int optType
        {
            get { return _optType; }
            set { _optType = value; }
        }
        /// <summary>
        /// Get-only and created up front, so merging a message into this object appends to this
        /// same list; an empty list writes nothing for tag 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MindTeamPosOptRequest.MindTeamInfo> _mindTeamInfo = new global::System.Collections.Generic.List<MindTeamPosOptRequest.MindTeamInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"mindTeamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MindTeamPosOptRequest.MindTeamInfo> mindTeamInfo
        {
            get { return _mindTeamInfo; }
        }

        /// <summary>
        /// Holds fields with unknown tags read from the wire so they are written back out; it is
        /// created lazily, only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
