/*
 * Pairs a repeated list of ArenaGetInfoResponse.ArenaEnemy entries under field 1 with an optional
 * integer flushEnemy under field 2 in a protobuf-net contract.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::ProtoBuf.ProtoContract(Name=@"ArenaFlushEnemyResponse")]
    [global::System.Serializable]
    public partial class ArenaFlushEnemyResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list instance is fixed and decoding appends to it. A response with no enemies sends
        /// no field 1 at all and reads back as an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.ArenaEnemy> _arenaEnemy = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.ArenaEnemy>();
        [global::ProtoBuf.ProtoMember(1, Name=@"arenaEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.ArenaEnemy> arenaEnemy
        {
            get { return _arenaEnemy; }
        }

        /// <summary>
        /// A flushEnemy of 0 is omitted, so the receiver sees 0 both when 0 was set and when
        /// nothing was sent.
        /// </summary>
        private int _flushEnemy = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"flushEnemy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int flushEnemy
        {
            get { return _flushEnemy; }
            set { _flushEnemy = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
