/*
 * Shop refresh request carrying a single flag, plus the extension hook that every message here
 * shares.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    //刷新商店
    [Serializable, ProtoContract(Name = @"ArenaShopRefreshRequest")]
    public partial class ArenaShopRefreshRequest : IExtensible
    {
        private bool _isAtOnce;
        /// <summary>
        /// Required, so protobuf-net writes the flag even when it is false instead of omitting it.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"isAtOnce", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAtOnce
        {
            get { return _isAtOnce; }
            set { _isAtOnce = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
