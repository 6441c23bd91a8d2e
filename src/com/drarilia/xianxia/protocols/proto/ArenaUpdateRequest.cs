/*
 * Request for refreshed arena score information for one arena, identified by a required varint id
 * that is sent even when it is 0; it has no other fields.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    //更新竞技场分数信息
    [Serializable, ProtoContract(Name = @"ArenaUpdateRequest")]
    public partial class ArenaUpdateRequest : IExtensible
    {
        private int _arenaId;
        [ProtoMember(1, IsRequired = true, Name = @"arenaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int arenaId
        {
            get { return _arenaId; }
            set { _arenaId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
