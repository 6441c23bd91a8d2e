/*
 * Defines the protobuf-net message returned when a hundred-boss challenge ends: repeated award
 * items, mind entries and passHeroIds strings, plus an optional nested HundredBossInfo message.
 * The collections are created empty along with the object and have no setters, so the serializer
 * fills them in place. The extension object keeps any fields that this contract does not declare.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HundredBossChallengeEndResponse")]
    public class HundredBossChallengeEndResponse : global::ProtoBuf.IExtensible
    {
        private GetHundredBossInfoResponse.HundredBossInfo _hundredBossInfo;
        /// <summary>
        /// Created by Extensible.GetExtensionObject only when unknown fields arrive or
        /// createIfMissing is true; otherwise it stays null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _awardItems = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();

        /// <summary>
        /// Field 1 is repeated. Each entry read from the wire is appended to the existing list, so
        /// the list is never null and is empty when nothing was sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BagUpdateIndication.Item> awardItems
        {
            get { return _awardItems; }
        }

        private readonly global::System.Collections.Generic.List<BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<BagUpdateIndication.Mind>();

        [global::ProtoBuf.ProtoMember(2, Name = @"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BagUpdateIndication.Mind> mind
        {
            get { return _mind; }
        }

        /// <summary>
        /// Optional field 3; while it is null, nothing is written for it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hundredBossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GetHundredBossInfoResponse.HundredBossInfo hundredBossInfo
        {
            get { return _hundredBossInfo; }
            set { _hundredBossInfo = value; }
        }

        private readonly global::System.Collections.Generic.List<string> _passHeroIds = new global::System.Collections.Generic.List<string>();

        [global::ProtoBuf.ProtoMember(4, Name = @"passHeroIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> passHeroIds
        {
            get { return _passHeroIds; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
