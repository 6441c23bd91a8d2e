/*
 * Declares the protobuf-net request to start an activity fight. It has two required ints, an
 * optional different-fight id and team pose id, and an optional enemy sub-message of type
 * StartFightRequest.EnemyInfo.
 */
namespace com.drarilia.xianxia.protocols.proto {
    
    
    /// <summary>活动英雄开始战斗请求</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityHeroCopyStartFightRequest")]
    public partial class ActivityHeroCopyStartFightRequest : global::ProtoBuf.IExtensible {
        
        public ActivityHeroCopyStartFightRequest() {}
        
        /// <summary>
        /// Field 1 is required, so it is written even when it is 0.
        /// </summary>
        private int _sHeroCopyId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sHeroCopyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sHeroCopyId {
            get { return _sHeroCopyId; }
            set { _sHeroCopyId = value; }
        }
        /// <summary>
        /// This field is numbered 3 and number 2 is not declared, so any field 2 arriving on the
        /// wire ends up in the extension object. It is required and is written even when 0.
        /// </summary>
        private int _activityType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activityType {
            get { return _activityType; }
            set { _activityType = value; }
        }
        /// <summary>
        /// Field 4 is optional, so for the receiver 0 means both no value and an explicit 0.
        /// </summary>
        private int _difffightId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"difffightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int difffightId {
            get { return _difffightId; }
            set { _difffightId = value; }
        }
        private int _teamPoseId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"teamPoseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int teamPoseId {
            get { return _teamPoseId; }
            set { _teamPoseId = value; }
        }
        /// <summary>
        /// Field 6 is a nested message that defaults to null and is then omitted, so code reading
        /// it must handle null.
        /// </summary>
        private com.drarilia.xianxia.protocols.proto.StartFightRequest.EnemyInfo _enemyInfo = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.drarilia.xianxia.protocols.proto.StartFightRequest.EnemyInfo enemyInfo {
            get { return _enemyInfo; }
            set { _enemyInfo = value; }
        }
        /// <summary>
        /// Holds any unknown fields, such as a field 2, so they are written back out on
        /// reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
