/*
 * Defines a protobuf-net message with four optional integers at fields 1–4 and a repeated list of
 * integers at field 5. Each optional int has DefaultValue 0, so a zero is not written and an
 * absent field reads back as zero, and a receiver cannot tell the two cases apart. Unknown fields
 * met while reading go into the extension object, so they survive a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
  [Serializable, ProtoContract(Name=@"SubShopRefreshResponse")]
  public class SubShopRefreshResponse : IExtensible
    {
        /// <summary>
        /// Field numbers, not property names, identify values on the wire, so renumbering a
        /// ProtoMember breaks compatibility with peers.
        /// </summary>
        private int _shopId = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"shopId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int shopId
        {
            get { return _shopId; }
            set { _shopId = value; }
        }
        private int _subShopId = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"subShopId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int subShopId
        {
            get { return _subShopId; }
            set { _subShopId = value; }
        }
        private int _refreshType = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"refreshType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int refreshType
        {
            get { return _refreshType; }
            set { _refreshType = value; }
        }
        private int _refreshCount = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"refreshCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int refreshCount
        {
            get { return _refreshCount; }
            set { _refreshCount = value; }
        }
        /// <summary>
        /// Getter-only and readonly, so the deserializer appends into this existing list and it is
        /// never null. An empty list writes nothing, and each element gets its own field-5 tag
        /// because packing is not requested.
        /// </summary>
        private readonly List<int> _goodsIds = new List<int>();
        [ProtoMember(5, Name=@"goodsIds", DataFormat = DataFormat.TwosComplement)]
        public List<int> goodsIds
        {
            get { return _goodsIds; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation used by protobuf-net. With createIfMissing true,
        /// Extensible.GetExtensionObject creates the backing store on first use.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
