/*
 * Request and reply pair for buying challenge attempts; the request names an arena, and the reply
 * defines no fields of its own.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    // 购买挑战次数

    [Serializable, ProtoContract(Name = @"ArenaTicketBuyRequest")]
    public partial class ArenaTicketBuyRequest : IExtensible
    {
        private int _arenaId;
        /// <summary>
        /// Required varint, written even when it is 0.
        /// </summary>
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

    [Serializable, ProtoContract(Name = @"ArenaTicketBuyResponse")]
    public partial class ArenaTicketBuyResponse : IExtensible
    {
        /// <summary>
        /// The reply declares no members, so it encodes only the unknown fields kept here; these
        /// are written back out on serialization rather than dropped.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
