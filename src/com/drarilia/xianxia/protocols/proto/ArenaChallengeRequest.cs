/*
 * Carries a required challengeUid under field 1, an optional recordId string under field 3 and a
 * required arenaId under field 4 in a protobuf-net contract.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::ProtoBuf.ProtoContract(Name=@"ArenaChallengeRequest")]
    [global::System.Serializable]
    public partial class ArenaChallengeRequest : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"challengeUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int challengeUid { get; set; }

        /// <summary>
        /// No property uses number 2, so an incoming field 2 is kept in the extension store instead
        /// of being mapped. recordId starts as "" and is not sent while empty.
        /// </summary>
        private string _recordId = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"recordId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string recordId
        {
            get { return _recordId; }
            set { _recordId = value; }
        }

        /// <summary>
        /// arenaId is required, so it is written even when 0, after key byte 32 ((4&lt;&lt;3)|0).
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"arenaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int arenaId { get; set; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
