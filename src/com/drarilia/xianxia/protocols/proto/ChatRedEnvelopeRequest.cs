/*
 * A protobuf-net request naming an operation type and a red-envelope id, with an optional channel
 * and target. optType and redId are required and always written, while channel and targetId are
 * dropped from the wire when they are 0.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable]
    [ProtoContract(Name = @"ChatRedEnvelopeRequest")]
    public class ChatRedEnvelopeRequest : IExtensible
    {
        private int _optType;
        [ProtoMember(1, IsRequired = true, Name = @"optType", DataFormat = DataFormat.TwosComplement)]
        public int optType
        {
            get { return _optType; }
            set { _optType = value; }
        }
        /// <summary>
        /// Required string with no initializer, so it stays null until a caller assigns it.
        /// </summary>
        private string _redId;
        [ProtoMember(2, IsRequired = true, Name = @"redId", DataFormat = DataFormat.Default)]
        public string redId
        {
            get { return _redId; }
            set { _redId = value; }
        }
        private int _channel;
        [ProtoMember(3, IsRequired = false, Name = @"channel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int channel
        {
            get { return _channel; }
            set { _channel = value; }
        }
        /// <summary>
        /// targetId is field 4; a targetId of 0 cannot be told apart from one that was never set.
        /// </summary>
        private int _targetId;
        [ProtoMember(4, IsRequired = false, Name = @"targetId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
