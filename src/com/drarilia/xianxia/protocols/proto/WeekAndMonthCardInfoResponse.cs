/*
 * Models a reply with two optional VipCard objects, one under field 1 and one under field 2, both
 * using the nested VipCard contract of six optional ints. A card left null is not written and
 * stays null after reading, so a receiver must check each one before use. Inside a card every int
 * defaults to zero and zeros are not written, so a card whose fields are all zero still appears on
 * the wire as an empty nested message and reads back as a non-null card holding zeros.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekAndMonthCardInfoResponse")]
    public class WeekAndMonthCardInfoResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Written under key byte 0x0A followed by the card's byte length; monthCard below uses key
        /// 0x12.
        /// </summary>
        private WeekAndMonthCardInfoResponse.VipCard _weekCard = default(WeekAndMonthCardInfoResponse.VipCard);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"weekCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(WeekAndMonthCardInfoResponse.VipCard))]
        public WeekAndMonthCardInfoResponse.VipCard weekCard
        {
            get { return _weekCard; }
            set { _weekCard = value; }
        }
        private WeekAndMonthCardInfoResponse.VipCard _monthCard = default(WeekAndMonthCardInfoResponse.VipCard);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"monthCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(WeekAndMonthCardInfoResponse.VipCard))]
        public WeekAndMonthCardInfoResponse.VipCard monthCard
        {
            get { return _monthCard; }
            set { _monthCard = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Shared by both card fields; type is a plain int, and nothing here checks that it matches
        /// the field the card was read from.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipCard")]
        public class VipCard : global::ProtoBuf.IExtensible
        {
            private int _price = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int price
            {
                get { return _price; }
                set { _price = value; }
            }
            /// <summary>
            /// A signed 32-bit int, so any time value must fit in that range; this code fixes no
            /// unit for it.
            /// </summary>
            private int _cardEndTime = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int cardEndTime
            {
                get { return _cardEndTime; }
                set { _cardEndTime = value; }
            }
            /// <summary>
            /// A plain int with no enum mapping; any value, including unexpected ones, deserializes
            /// without error.
            /// </summary>
            private int _cardTodayGetStatus = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cardTodayGetStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int cardTodayGetStatus
            {
                get { return _cardTodayGetStatus; }
                set { _cardTodayGetStatus = value; }
            }
            private int _firstGiftGemNum = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"firstGiftGemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int firstGiftGemNum
            {
                get { return _firstGiftGemNum; }
                set { _firstGiftGemNum = value; }
            }
            private int _dayGiftGemNum = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dayGiftGemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int dayGiftGemNum
            {
                get { return _dayGiftGemNum; }
                set { _dayGiftGemNum = value; }
            }
            private int _type = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }
            /// <summary>
            /// Holds card fields this contract does not map, so they survive a read followed by a
            /// re-write.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
