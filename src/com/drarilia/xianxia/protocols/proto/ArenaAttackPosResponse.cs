#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::ProtoBuf.ProtoContract(Name=@"ArenaAttackPosResponse")]
    [global::System.Serializable]
    public partial class ArenaAttackPosResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net fills it through the getter,
        /// appending each decoded TeamPos in wire order. An empty list writes nothing and reads
        /// back the same as an absent field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _teamPoses = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();
        [global::ProtoBuf.ProtoMember(1, Name=@"teamPoses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> teamPoses
        {
            get { return _teamPoses; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Fields that match no property are kept in extensionObject so they are written back on
        /// the next serialization; Extensible creates that store lazily, only when createIfMissing
        /// is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
