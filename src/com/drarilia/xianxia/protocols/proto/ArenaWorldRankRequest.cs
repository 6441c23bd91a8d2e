/*
 * Paged request for the world leaderboard of one arena; page and arena id are both required
 * varints and are sent even when they are 0.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    //获取世界排行榜

    [Serializable, ProtoContract(Name = @"ArenaWorldRankRequest")]
    public partial class ArenaWorldRankRequest : IExtensible
    {
        /// <summary>
        /// Page is tag 1 and arenaId is tag 2; the wire uses these numbers, so swapping or
        /// renumbering them breaks compatibility with the other side.
        /// </summary>
        private int _page;
        [ProtoMember(1, IsRequired = true, Name = @"page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int page
        {
            get { return _page; }
            set { _page = value; }
        }
        private int _arenaId;
        [ProtoMember(2, IsRequired = true, Name = @"arenaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
