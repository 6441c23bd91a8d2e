/*
 * Defines a protobuf-net message for one chat entry: sender details, timing, text, optional voice
 * data and display extras. Members 1 to 9 are marked required, so the serializer writes them even
 * when they hold zero. Members 10 to 26 are optional and are left off the wire while they equal
 * their DefaultValue. Optional strings start as string.Empty to match DefaultValue(""), so an
 * unset one is not sent and reads back as "" when absent. Peers match values by field number, not
 * by property name, so renumbering a member breaks compatibility.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable]
    [ProtoContract(Name = @"ChatIndication")]
    public class ChatIndication : IExtensible
    {
        /// <summary>
        /// Required and encoded as a plain varint. A senderId of 0 is still written, as the two
        /// bytes 0x08 0x00, and a negative id costs ten bytes because TwosComplement sign-extends
        /// it to 64 bits.
        /// </summary>
        private int _senderId;
        [ProtoMember(1, IsRequired = true, Name = @"senderId", DataFormat = DataFormat.TwosComplement)]
        public int senderId
        {
            get { return _senderId; }
            set { _senderId = value; }
        }
        private int _senderServerId;
        [ProtoMember(2, IsRequired = true, Name = @"senderServerId", DataFormat = DataFormat.TwosComplement)]
        public int senderServerId
        {
            get { return _senderServerId; }
            set { _senderServerId = value; }
        }
        /// <summary>
        /// Required string with no initializer, so a newly constructed instance holds null here
        /// rather than the empty string the optional string members start with.
        /// </summary>
        private string _senderName;
        [ProtoMember(3, IsRequired = true, Name = @"senderName", DataFormat = DataFormat.Default)]
        public string senderName
        {
            get { return _senderName; }
            set { _senderName = value; }
        }
        private int _senderlevel;
        [ProtoMember(4, IsRequired = true, Name = @"senderlevel", DataFormat = DataFormat.TwosComplement)]
        public int senderlevel
        {
            get { return _senderlevel; }
            set { _senderlevel = value; }
        }
        private string _senderimg;
        [ProtoMember(5, IsRequired = true, Name = @"senderimg", DataFormat = DataFormat.Default)]
        public string senderimg
        {
            get { return _senderimg; }
            set { _senderimg = value; }
        }
        private int _sendervip;
        [ProtoMember(6, IsRequired = true, Name = @"sendervip", DataFormat = DataFormat.TwosComplement)]
        public int sendervip
        {
            get { return _sendervip; }
            set { _sendervip = value; }
        }
        /// <summary>
        /// Unsigned 64-bit value sent as a varint under tag 0x38 (field 7, wire type 0). Because it
        /// is required, it is written even when it is 0.
        /// </summary>
        private ulong _times;
        [ProtoMember(7, IsRequired = true, Name = @"times", DataFormat = DataFormat.TwosComplement)]
        public ulong times
        {
            get { return _times; }
            set { _times = value; }
        }
        private int _msgType;
        [ProtoMember(8, IsRequired = true, Name = @"msgType", DataFormat = DataFormat.TwosComplement)]
        public int msgType
        {
            get { return _msgType; }
            set { _msgType = value; }
        }
        private string _msg;
        [ProtoMember(9, IsRequired = true, Name = @"msg", DataFormat = DataFormat.Default)]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        /// <summary>
        /// Initialized to string.Empty to agree with DefaultValue(""), which lets the serializer
        /// skip this member when no voice data is set.
        /// </summary>
        private string _voiceMsg = string.Empty;
        [ProtoMember(10, IsRequired = false, Name = @"voiceMsg", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string voiceMsg
        {
            get { return _voiceMsg; }
            set { _voiceMsg = value; }
        }
        /// <summary>
        /// Zero is the declared default for every optional int here, so voiceTime, playCount and
        /// the later int members add no bytes until they are set to a non-zero value.
        /// </summary>
        private int _voiceTime;
        [ProtoMember(11, IsRequired = false, Name = @"voiceTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int voiceTime
        {
            get { return _voiceTime; }
            set { _voiceTime = value; }
        }
        private int _playCount;
        [ProtoMember(12, IsRequired = false, Name = @"playCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int playCount
        {
            get { return _playCount; }
            set { _playCount = value; }
        }
        private int _targetId;
        [ProtoMember(13, IsRequired = false, Name = @"targetId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }
        private string _unionID = string.Empty;
        [ProtoMember(14, IsRequired = false, Name = @"unionID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string unionID
        {
            get { return _unionID; }
            set { _unionID = value; }
        }
        private int _frame;
        [ProtoMember(15, IsRequired = false, Name = @"frame", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int frame
        {
            get { return _frame; }
            set { _frame = value; }
        }
        /// <summary>
        /// From field 16 on, the tag no longer fits in one byte: isFamilySystem's tag is (16
        /// &lt;&lt; 3) | 0 = 128, written as 0x80 0x01.
        /// </summary>
        private int _isFamilySystem;
        [ProtoMember(16, IsRequired = false, Name = @"isFamilySystem", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isFamilySystem
        {
            get { return _isFamilySystem; }
            set { _isFamilySystem = value; }
        }
        /// <summary>
        /// endTime is a 32-bit int, unlike the 64-bit times member, so it tops out at 2147483647.
        /// </summary>
        private int _endTime;
        [ProtoMember(17, IsRequired = false, Name = @"endTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private int _PriorityLevel;
        [ProtoMember(18, IsRequired = false, Name = @"PriorityLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PriorityLevel
        {
            get { return _PriorityLevel; }
            set { _PriorityLevel = value; }
        }
        private int _Frequency;
        [ProtoMember(19, IsRequired = false, Name = @"Frequency", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Frequency
        {
            get { return _Frequency; }
            set { _Frequency = value; }
        }
        private int _IsSystem;
        [ProtoMember(20, IsRequired = false, Name = @"IsSystem", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int IsSystem
        {
            get { return _IsSystem; }
            set { _IsSystem = value; }
        }
        private int _head;
        [ProtoMember(21, IsRequired = false, Name = @"head", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int head
        {
            get { return _head; }
            set { _head = value; }
        }
        private string _clientVersion = string.Empty;
        [ProtoMember(22, IsRequired = false, Name = @"clientVersion", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string clientVersion
        {
            get { return _clientVersion; }
            set { _clientVersion = value; }
        }
        /// <summary>
        /// Optional unsigned id. A value of 0 equals its DefaultValue and is not serialized, so a
        /// receiver cannot tell an explicit 0 from an absent value.
        /// </summary>
        private ulong _messageId;
        [ProtoMember(23, IsRequired = false, Name = @"messageId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(ulong))]
        public ulong messageId
        {
            get { return _messageId; }
            set { _messageId = value; }
        }
        /// <summary>
        /// arenaIcon and arenaRank are independent optional members; nothing in this class ties one
        /// to the other, so either may be sent alone.
        /// </summary>
        private string _arenaIcon = string.Empty;
        [ProtoMember(24, IsRequired = false, Name = @"arenaIcon", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string arenaIcon
        {
            get { return _arenaIcon; }
            set { _arenaIcon = value; }
        }
        private int _arenaRank;
        [ProtoMember(25, IsRequired = false, Name = @"arenaRank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int arenaRank
        {
            get { return _arenaRank; }
            set { _arenaRank = value; }
        }
        private int _msgChildType;
        [ProtoMember(26, IsRequired = false, Name = @"msgChildType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int msgChildType
        {
            get { return _msgChildType; }
            set { _msgChildType = value; }
        }
        /// <summary>
        /// Holds wire fields whose numbers this class does not map, so unknown values from a peer
        /// survive a decode followed by a re-encode.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to reach the extension store. Extensible.GetExtensionObject
        /// creates the store only when createIfMissing is true; otherwise the field can stay null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
