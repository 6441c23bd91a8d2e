/*
 * Holds one required integer, arenaId, as field 1 of a protobuf-net contract.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::ProtoBuf.ProtoContract(Name=@"ArenaFlushEnemyRequest")]
    [global::System.Serializable]
    public partial class ArenaFlushEnemyRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because arenaId is required, a value of 0 still goes out as key byte 8 followed by a
        /// single zero byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"arenaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int arenaId { get; set; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
