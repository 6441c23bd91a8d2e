/*
 * Returns twenty numbered fields through protobuf-net. Thirteen of them, twelve integers and the
 * string defName, are required and are written on every serialization even when zero or empty.
 * recordId, scoreChange, rankChange and defHeroSkin are optional and dropped when equal to their
 * defaults. Fields 17 to 19 are repeated lists of ArenaGetInfoResponse.ArenaEnemy,
 * BagUpdateIndication.Item and BagUpdateIndication.Mind, held in fixed list instances that
 * decoding appends to.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::ProtoBuf.ProtoContract(Name=@"ArenaChallengeEndResponse")]
    [global::System.Serializable]
    public partial class ArenaChallengeEndResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required fields 1, 2, 4 to 8 and 11 to 16 are written even at 0. For result that is key
        /// byte 8 and a one-byte 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"challengeUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int challengeUid { get; set; }

        /// <summary>
        /// recordId starts as "" and an empty value is skipped, so a reader that receives no field
        /// 3 also ends up with "".
        /// </summary>
        private string _recordId = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"recordId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string recordId
        {
            get { return _recordId; }
            set { _recordId = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank { get; set; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int honor { get; set; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"liveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int liveness { get; set; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"totalLiveness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalLiveness { get; set; }

        /// <summary>
        /// scoreChange of 0 is omitted. A negative value such as -5 costs ten varint bytes plus the
        /// key under TwosComplement, while +5 costs one.
        /// </summary>
        private int _scoreChange = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"scoreChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int scoreChange
        {
            get { return _scoreChange; }
            set { _scoreChange = value; }
        }

        /// <summary>
        /// rankChange follows the same rule as scoreChange: 0 is not sent, and negatives take ten
        /// bytes.
        /// </summary>
        private int _rankChange = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rankChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankChange
        {
            get { return _rankChange; }
            set { _rankChange = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"successiveVictory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int successiveVictory { get; set; }

        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"starHeroUpScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int starHeroUpScore { get; set; }

        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"defParagraph", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int defParagraph { get; set; }

        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"defLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int defLevel { get; set; }

        /// <summary>
        /// defName is the only required string here. As an auto-property it starts null rather than
        /// "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"defName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string defName { get; set; }

        /// <summary>
        /// Field numbers from 16 up need two-byte keys: (16&lt;&lt;3)|0 = 128, which no longer fits
        /// in one varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"defHero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int defHero { get; set; }

        /// <summary>
        /// Repeated field 17. Each ArenaEnemy is appended during decoding, so deserializing into an
        /// already-filled object adds to the earlier entries instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.ArenaEnemy> _arenaEnemy = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.ArenaEnemy>();
        [global::ProtoBuf.ProtoMember(17, Name=@"arenaEnemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.ArenaGetInfoResponse.ArenaEnemy> arenaEnemy
        {
            get { return _arenaEnemy; }
        }

        /// <summary>
        /// items and minds, fields 18 and 19, follow the same repeated pattern. An empty list
        /// writes nothing and reads back as empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
        [global::ProtoBuf.ProtoMember(18, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> items
        {
            get { return _items; }
        }

        private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _minds = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
        [global::ProtoBuf.ProtoMember(19, Name=@"minds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> minds
        {
            get { return _minds; }
        }

        /// <summary>
        /// Optional field 20. Its two-byte key is only written when defHeroSkin is non-zero.
        /// </summary>
        private int _defHeroSkin = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"defHeroSkin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defHeroSkin
        {
            get { return _defHeroSkin; }
            set { _defHeroSkin = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
