/*
 * Reply message combining reward items to show, the mission's type and id, and hero-and-army
 * entries, reusing nested types from BagUpdateIndication and GetAllHeroesResponse. The two lists
 * are repeated fields filled in place during reading, while the two integers are optional and
 * dropped when they are zero. Only the tag numbers 1, 4, 5 and 7 tie this class to the wire
 * format, so renumbering any of them breaks compatibility with existing encoded messages.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionFinishResponse")]
    public class MissionFinishResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created once and exposed without a setter; merging a message into an existing instance
        /// appends Item entries here rather than replacing the ones already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _showItems = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
        [global::ProtoBuf.ProtoMember(1, Name = @"showItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BagUpdateIndication.Item> showItems
        {
            get { return _showItems; }
        }

        private int _type;
        /// <summary>
        /// Optional with default 0: a type of 0 is omitted, and a missing tag 4 reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _missionId;
        /// <summary>
        /// Same rule as type: a missionId of 0 is not sent, unlike in the request message, where
        /// missionId is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int missionId
        {
            get { return _missionId; }
            set { _missionId = value; }
        }
        private readonly global::System.Collections.Generic.List<GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new global::System.Collections.Generic.List<GetAllHeroesResponse.HeroAndArmyInfo>();
        /// <summary>
        /// Repeated message field at tag 7; each HeroAndArmyInfo is written as its own
        /// length-prefixed entry, and an empty list adds nothing to the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"heroAndArmyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo
        {
            get { return _heroAndArmyInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
