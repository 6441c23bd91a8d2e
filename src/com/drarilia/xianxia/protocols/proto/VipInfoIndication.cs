/*
 * Describes a VIP status message built from two nested protobuf-net contracts: VipCellInfo with
 * nine int values, and VipInfo, which wraps another VipCellInfo plus two bool flags, four int caps
 * and two float multipliers. The outer message holds one optional VipCellInfo, one optional
 * VipInfo and a repeated list of ints. Every field of the nested types is required, so it is
 * written even when zero, while the outer message's two object fields are optional and come back
 * null when the sender leaves them out. Each contract level keeps its own extension object for
 * unmapped fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    /// <summary>
    /// None of the outer fields is required, so an instance with both objects null and an empty
    /// list serializes to zero bytes apart from any stored unknown fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipInfoIndication")]
    public class VipInfoIndication : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null by default; with DefaultValue(null) a null object is not written, and an absent
        /// field 1 leaves it null after reading, so callers must check before use.
        /// </summary>
        private VipInfoIndication.VipCellInfo _dicVipInfo = default(VipInfoIndication.VipCellInfo);
        /// <summary>
        /// DataFormat.Default on a class-typed member writes it as a length-prefixed nested
        /// message: key byte 0x0A, then the byte length, then the VipCellInfo's own fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dicVipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(VipInfoIndication.VipCellInfo))]
        public VipInfoIndication.VipCellInfo dicVipInfo
        {
            get { return _dicVipInfo; }
            set { _dicVipInfo = value; }
        }
        /// <summary>
        /// Typed VipInfo, which has its own vipTopInfo property of type VipCellInfo, so the cell
        /// data inside it is reached as vipTopInfo.vipTopInfo.
        /// </summary>
        private VipInfoIndication.VipInfo _vipTopInfo = default(VipInfoIndication.VipInfo);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vipTopInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(VipInfoIndication.VipInfo))]
        public VipInfoIndication.VipInfo vipTopInfo
        {
            get { return _vipTopInfo; }
            set { _vipTopInfo = value; }
        }
        /// <summary>
        /// Readonly and getter-only: protobuf-net fills it by adding to the existing list, so
        /// reading into a reused instance appends to its current contents instead of replacing
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _hasAwardVipLevels = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Not packed: each element is written as its own field-3 varint, so [2, 5] becomes 0x18
        /// 0x02 0x18 0x05, and an empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"hasAwardVipLevels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> hasAwardVipLevels
        {
            get { return _hasAwardVipLevels; }
        }

        /// <summary>
        /// Unknown fields of the outer message only; each nested instance keeps a separate store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// All nine fields are required and carry no DefaultValue, so every one is written on each
        /// serialize, zeros included, which costs at least two bytes per field, eighteen in all.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipCellInfo")]
        public class VipCellInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// No initializer, so a new instance holds 0 here, and that 0 is still written because
            /// the member is required.
            /// </summary>
            private int _buyStaminaTimes;
            /// <summary>
            /// Key byte 0x08 followed by the varint; a negative count would take ten value bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buyStaminaTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int buyStaminaTimes
            {
                get { return _buyStaminaTimes; }
                set { _buyStaminaTimes = value; }
            }
            private int _arenaChallengeBuyTimes;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"arenaChallengeBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int arenaChallengeBuyTimes
            {
                get { return _arenaChallengeBuyTimes; }
                set { _arenaChallengeBuyTimes = value; }
            }
            private int _goldmineBuyTime;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"goldmineBuyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int goldmineBuyTime
            {
                get { return _goldmineBuyTime; }
                set { _goldmineBuyTime = value; }
            }
            private int _manorBuyBattleTimes;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"manorBuyBattleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int manorBuyBattleTimes
            {
                get { return _manorBuyBattleTimes; }
                set { _manorBuyBattleTimes = value; }
            }
            private int _honorShopRefreshTime;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"honorShopRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int honorShopRefreshTime
            {
                get { return _honorShopRefreshTime; }
                set { _honorShopRefreshTime = value; }
            }
            private int _diamondShopRefreshTime;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"diamondShopRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int diamondShopRefreshTime
            {
                get { return _diamondShopRefreshTime; }
                set { _diamondShopRefreshTime = value; }
            }
            private int _manorBattleTimes;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"manorBattleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int manorBattleTimes
            {
                get { return _manorBattleTimes; }
                set { _manorBattleTimes = value; }
            }
            private int _buySkillPointTimes;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"buySkillPointTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int buySkillPointTimes
            {
                get { return _buySkillPointTimes; }
                set { _buySkillPointTimes = value; }
            }
            private int _middleMapResetTime;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"middleMapResetTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int middleMapResetTime
            {
                get { return _middleMapResetTime; }
                set { _middleMapResetTime = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Every member is required, so all nine are always written, including the nested
        /// VipCellInfo under field 1 of this message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipInfo")]
        public class VipInfo : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Field 1 inside VipInfo, separate from the outer message's field 2 that holds this
            /// VipInfo; its value is length-prefixed, so its size is known before reading it.
            /// </summary>
            private VipInfoIndication.VipCellInfo _vipTopInfo;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"vipTopInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public VipInfoIndication.VipCellInfo vipTopInfo
            {
                get { return _vipTopInfo; }
                set { _vipTopInfo = value; }
            }
            /// <summary>
            /// A bool with the default format is a varint 0 or 1; as a required field, false is
            /// still written as 0x10 0x00.
            /// </summary>
            private bool _isOpenTenSweep;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isOpenTenSweep", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isOpenTenSweep
            {
                get { return _isOpenTenSweep; }
                set { _isOpenTenSweep = value; }
            }
            private bool _isOpenEnchantTenTimes;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isOpenEnchantTenTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isOpenEnchantTenTimes
            {
                get { return _isOpenEnchantTenTimes; }
                set { _isOpenEnchantTenTimes = value; }
            }
            private int _maxTax;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"maxTax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int maxTax
            {
                get { return _maxTax; }
                set { _maxTax = value; }
            }
            private int _productMaxMinute;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"productMaxMinute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int productMaxMinute
            {
                get { return _productMaxMinute; }
                set { _productMaxMinute = value; }
            }
            private int _maxSkillPoint;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"maxSkillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int maxSkillPoint
            {
                get { return _maxSkillPoint; }
                set { _maxSkillPoint = value; }
            }
            private int _folkHouseStorageMax;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"folkHouseStorageMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int folkHouseStorageMax
            {
                get { return _folkHouseStorageMax; }
                set { _folkHouseStorageMax = value; }
            }
            /// <summary>
            /// FixedSize makes the float a four-byte little-endian IEEE 754 value with wire type 5;
            /// key 0x45 (8 shifted left by 3, plus 5) then, for 1.5f, the bytes 00 00 C0 3F.
            /// </summary>
            private float _manorOutputPromote;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"manorOutputPromote", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float manorOutputPromote
            {
                get { return _manorOutputPromote; }
                set { _manorOutputPromote = value; }
            }
            /// <summary>
            /// Same encoding as the float above under key 0x4D, so each of these two fields always
            /// costs exactly five bytes.
            /// </summary>
            private float _goldminePromote;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"goldminePromote", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float goldminePromote
            {
                get { return _goldminePromote; }
                set { _goldminePromote = value; }
            }
            /// <summary>
            /// Holds VipInfo fields this contract does not map, so they survive a read followed by
            /// a re-write.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

    }
}
