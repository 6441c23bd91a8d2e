/*
 * Message carrying a mission kind, a mission id and an optional mission type. The first two are
 * always written, and the third only when it is not zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionPromptIndication")]
    public class MissionPromptIndication : global::ProtoBuf.IExtensible
    {
        private int _missionKind;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"missionKind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int missionKind
        {
            get { return _missionKind; }
            set { _missionKind = value; }
        }
        private int _missionId;
        /// <summary>
        /// Required, like missionKind, so tags 1 and 2 appear in every encoding even when their
        /// values are 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int missionId
        {
            get { return _missionId; }
            set { _missionId = value; }
        }
        private int _missionType;
        /// <summary>
        /// Optional with default 0: unlike the two fields above, a missionType of 0 is left out,
        /// and a reader that sees no tag 3 keeps 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"missionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int missionType
        {
            get { return _missionType; }
            set { _missionType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
