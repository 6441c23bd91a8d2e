/*
 * Battle-record abnormal-command message that pairs an integer type code with a room identifier,
 * both required.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    //异常命令（战斗记录）
    [Serializable, ProtoContract(Name = @"ArenaUnusualCommand")]
    public partial class ArenaUnusualCommand : IExtensible
    {
        /// <summary>
        /// Required, so a type of 0 is still written.
        /// </summary>
        private int _type;
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// A long encoded as a TwosComplement varint; a negative value costs ten bytes on the wire,
        /// while small non-negative ids stay short.
        /// </summary>
        private long _roomId;
        [ProtoMember(2, IsRequired = true, Name = @"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
