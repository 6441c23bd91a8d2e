/*
 * Defines the protobuf-net request that starts a hundred-boss challenge. It carries a required
 * activity id and an optional enemyInfo message reused from StartFightRequest.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HundredBossChallengeRequest")]
    public class HundredBossChallengeRequest : global::ProtoBuf.IExtensible
    {
        private int _fightActivityId;
        private StartFightRequest.EnemyInfo _enemyInfo;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required and encoded as a plain varint, so 0 is still written and a negative id takes
        /// ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"fightActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fightActivityId
        {
            get { return _fightActivityId; }
            set { _fightActivityId = value; }
        }

        /// <summary>
        /// Optional field 2; a null value is left out of the encoded message entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StartFightRequest.EnemyInfo enemyInfo
        {
            get { return _enemyInfo; }
            set { _enemyInfo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
