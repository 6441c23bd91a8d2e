/*
 * Request message carrying a mission number and an integer type; both are required and
 * varint-encoded.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionFinishRequest")]
    public class MissionFinishRequest : global::ProtoBuf.IExtensible
    {
        private int _missionId;
        /// <summary>
        /// Required, so missionId is written even when it is 0; a negative id would take ten bytes
        /// under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int missionId
        {
            get { return _missionId; }
            set { _missionId = value; }
        }
        private int _type;
        /// <summary>
        /// type is likewise written every time, at tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
