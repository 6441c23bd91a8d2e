/*
 * Carries two optional ints, channel and msgType, as a protobuf-net message. Both default to 0 and
 * are omitted at 0, so channel 2 with msgType 1 encodes as 08 02 10 01, and an all-zero response
 * encodes to no bytes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable]
    [ProtoContract(Name = @"ChatInfoResponse")]
    public class ChatInfoResponse : IExtensible
    {
        private int _channel;
        [ProtoMember(1, IsRequired = false, Name = @"channel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int channel
        {
            get { return _channel; }
            set { _channel = value; }
        }
        private int _msgType;
        [ProtoMember(2, IsRequired = false, Name = @"msgType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int msgType
        {
            get { return _msgType; }
            set { _msgType = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
