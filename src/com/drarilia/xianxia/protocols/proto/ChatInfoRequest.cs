/*
 * Describes a protobuf-net chat request: the sender's server, the target user and server, a
 * message type and subtype, text or voice content, and client details. Every member is optional,
 * so a new instance with nothing set serializes to an empty message apart from any extension data.
 * Strings start as string.Empty to match their DefaultValue(""), so an unset string is neither
 * written nor left null after decoding.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable]
    [ProtoContract(Name = @"ChatInfoRequest")]
    public class ChatInfoRequest : IExtensible
    {
        /// <summary>
        /// Encoded as a field 1 varint: a myServerId of 3 becomes 0x08 0x03, while 0 is omitted
        /// because it equals the default.
        /// </summary>
        private int _myServerId;
        [ProtoMember(1, IsRequired = false, Name = @"myServerId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int myServerId
        {
            get { return _myServerId; }
            set { _myServerId = value; }
        }
        private int _targetUserId;
        [ProtoMember(2, IsRequired = false, Name = @"targetUserId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int targetUserId
        {
            get { return _targetUserId; }
            set { _targetUserId = value; }
        }
        private int _targetServerId;
        [ProtoMember(3, IsRequired = false, Name = @"targetServerId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int targetServerId
        {
            get { return _targetServerId; }
            set { _targetServerId = value; }
        }
        private int _messageType;
        [ProtoMember(4, IsRequired = false, Name = @"messageType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int messageType
        {
            get { return _messageType; }
            set { _messageType = value; }
        }
        /// <summary>
        /// message and voiceMsg are separate fields. The class does not enforce that only one of
        /// them is filled, so both can travel in the same request.
        /// </summary>
        private string _message = string.Empty;
        [ProtoMember(5, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private string _voiceMsg = string.Empty;
        [ProtoMember(6, IsRequired = false, Name = @"voiceMsg", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string voiceMsg
        {
            get { return _voiceMsg; }
            set { _voiceMsg = value; }
        }
        /// <summary>
        /// Stored as a signed int varint; a negative voiceTime would be sign-extended to ten bytes
        /// on the wire.
        /// </summary>
        private int _voiceTime;
        [ProtoMember(7, IsRequired = false, Name = @"voiceTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int voiceTime
        {
            get { return _voiceTime; }
            set { _voiceTime = value; }
        }
        private string _ClientVersion = string.Empty;
        [ProtoMember(8, IsRequired = false, Name = @"ClientVersion", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ClientVersion
        {
            get { return _ClientVersion; }
            set { _ClientVersion = value; }
        }
        private string _UserIP = string.Empty;
        [ProtoMember(9, IsRequired = false, Name = @"UserIP", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserIP
        {
            get { return _UserIP; }
            set { _UserIP = value; }
        }
        private int _msgChildType;
        [ProtoMember(10, IsRequired = false, Name = @"msgChildType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int msgChildType
        {
            get { return _msgChildType; }
            set { _msgChildType = value; }
        }
        /// <summary>
        /// Keeps fields under numbers this class does not map, such as any above 10, so they are
        /// written out again on serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
