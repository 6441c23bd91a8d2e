/*
 * Reply to an event save, carrying three repeated message lists and two optional integers, plus a
 * nested AddItem message that pairs an item id with a count. The lists are get-only and filled in
 * place on decode. The integers are left off the wire whenever they are 0, so a reader cannot tell
 * a sent 0 from an absent field.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ActivityHolidaySaveEventResponse")]
    public class ActivityHolidaySaveEventResponse : IExtensible
    {
        private readonly List<BagUpdateIndication.Item> _items = new List<BagUpdateIndication.Item>();
        [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
        public List<BagUpdateIndication.Item> items
        {
            get { return this._items; }
        }

        /// <summary>
        /// Entries use the nested AddItem contract below, so its tag numbers are part of this
        /// message's wire layout too.
        /// </summary>
        private readonly List<ActivityHolidaySaveEventResponse.AddItem> _addItems = new List<ActivityHolidaySaveEventResponse.AddItem>();
        [ProtoMember(2, Name = @"addItems", DataFormat = DataFormat.Default)]
        public List<ActivityHolidaySaveEventResponse.AddItem> addItems
        {
            get { return this._addItems; }
        }

        private readonly List<EndFightResponse.AwardMessage> _awardMessages = new List<EndFightResponse.AwardMessage>();
        [ProtoMember(3, Name = @"awardMessages", DataFormat = DataFormat.Default)]
        public List<EndFightResponse.AwardMessage> awardMessages
        {
            get { return this._awardMessages; }
        }

        /// <summary>
        /// Optional with a default of 0: a value of 0 is not written, and a reader that sees no tag
        /// 4 keeps 0.
        /// </summary>
        private int _maxStamina = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"maxStamina", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int maxStamina
        {
            get { return _maxStamina; }
            set { _maxStamina = value; }
        }

        private int _findBossId = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"findBossId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int findBossId
        {
            get { return _findBossId; }
            set { _findBossId = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference;
        /// protobuf-net uses it to store and replay unknown fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Both members are optional with default 0, so an entry with itemId 0 and num 0 encodes to
        /// an empty body, just its tag and a zero length inside the parent list.
        /// </summary>
        [Serializable, ProtoContract(Name = @"AddItem")]
        public class AddItem : IExtensible
        {
            private int _itemId = default(int);
            [ProtoMember(1, IsRequired = false, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }

            private int _num = default(int);
            [ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int num
            {
                get { return _num; }
                set { _num = value; }
            }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
}
