/*
 * Request for the tower ranking from a given start rank, sent as a required varint so that 0 is
 * still written.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ActivityTowerRankRequest")]
    public class ActivityTowerRankRequest : IExtensible
    {
        public ActivityTowerRankRequest() { }
        /// <summary>
        /// Required; a negative value would be encoded as a ten-byte varint, as with any negative
        /// int here.
        /// </summary>
        private int _startRank;
        [ProtoMember(1, IsRequired = true, Name = @"startRank", DataFormat = DataFormat.TwosComplement)]
        public int startRank
        {
            get { return _startRank; }
            set { _startRank = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
