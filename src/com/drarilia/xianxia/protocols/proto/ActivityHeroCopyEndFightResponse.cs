/*
 * Declares the protobuf-net response to a finished activity fight. It holds a fight level, lists
 * of award messages and award items, activity type, state, two maximum values, fight conditions,
 * Yaofu entries and a boss id. All scalars are optional with a default of 0 and are dropped when
 * 0. Every list is read-only, and deserialization appends to it.
 */
namespace com.drarilia.xianxia.protocols.proto {
    
    
    /// <summary>活动英雄副本结束战斗返回</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityHeroCopyEndFightResponse")]
    public partial class ActivityHeroCopyEndFightResponse : global::ProtoBuf.IExtensible {
        
        public ActivityHeroCopyEndFightResponse() {}
        
        /// <summary>
        /// Field 1. A level of 0 is not sent, so receivers see 0 both for level 0 and for an absent
        /// field.
        /// </summary>
        private int _fightLevel = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightLevel {
            get { return _fightLevel; }
            set { _fightLevel = value; }
        }
        /// <summary>
        /// Repeated field 2 writes one tagged nested EndFightResponse.AwardMessage per element, in
        /// list order, and protobuf-net keeps that order on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.EndFightResponse.AwardMessage> _awardMessage = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.EndFightResponse.AwardMessage>();
        [global::ProtoBuf.ProtoMember(2, Name=@"awardMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.EndFightResponse.AwardMessage> awardMessage {
            get { return _awardMessage; }
        }
        
        /// <summary>
        /// Field 3 reuses BagUpdateIndication.Item, the same element type as the item list in the
        /// egg response, so both lists decode with the same contract.
        /// </summary>
        private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
        [global::ProtoBuf.ProtoMember(3, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems {
            get { return _awardItems; }
        }
        
        private int _activityType = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int activityType {
            get { return _activityType; }
            set { _activityType = value; }
        }
        /// <summary>
        /// Field numbers jump from 4 to 7, so 5 and 6 are not declared here. If a peer sends them,
        /// protobuf-net stores them in the extension object, where no property exposes them.
        /// </summary>
        private int _state = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int state {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Fields 8 and 9 are separate optional ints; a maxStamina of 0 is omitted just like an
        /// unset one.
        /// </summary>
        private int _maxStamina = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maxStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxStamina {
            get { return _maxStamina; }
            set { _maxStamina = value; }
        }
        private int _maxPopulation = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"maxPopulation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxPopulation {
            get { return _maxPopulation; }
            set { _maxPopulation = value; }
        }
        /// <summary>
        /// Field 10 is a read-only list of EndFightResponse.FightCondition, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.EndFightResponse.FightCondition> _fightConditions = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.EndFightResponse.FightCondition>();
        [global::ProtoBuf.ProtoMember(10, Name=@"fightConditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.EndFightResponse.FightCondition> fightConditions {
            get { return _fightConditions; }
        }
        
        /// <summary>
        /// Field 11 holds YaofuInfoUpdateIndication.Yaofu entries. As with the other lists, merging
        /// into an existing instance appends rather than replaces.
        /// </summary>
        private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.YaofuInfoUpdateIndication.Yaofu> _yaofus = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.YaofuInfoUpdateIndication.Yaofu>();
        [global::ProtoBuf.ProtoMember(11, Name=@"yaofus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.YaofuInfoUpdateIndication.Yaofu> yaofus {
            get { return _yaofus; }
        }
        
        /// <summary>
        /// Field 12 is the highest declared number; 0 is omitted on write.
        /// </summary>
        private int _findBossId = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"findBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int findBossId {
            get { return _findBossId; }
            set { _findBossId = value; }
        }
        /// <summary>
        /// Receives unknown fields, including any sent with numbers 5 or 6.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
