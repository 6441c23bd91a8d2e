/*
 * Reply to a score-reward claim, carrying the items to show, the ids already taken, the holiday
 * id, and updated hero and army info. Tags run 1, 3, 4 and 5, so a field arriving under tag 2 is
 * not read into any member.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ActivityHolidayTakeScoreRewardResponse")]
    public class ActivityHolidayTakeScoreRewardResponse : IExtensible
    {
        private IExtension extensionObject;
        private readonly List<BagUpdateIndication.Item> _showItems = new List<BagUpdateIndication.Item>();
        [ProtoMember(1, Name = @"showItems", DataFormat = DataFormat.Default)]
        public List<BagUpdateIndication.Item> showItems
        {
            get { return this._showItems; }
        }

        /// <summary>
        /// Repeated int without IsPacked, so each entry is written as its own tag 3 plus a varint.
        /// On decode, entries are appended in wire order, and duplicates are kept as separate
        /// entries.
        /// </summary>
        private readonly List<int> _takedList = new List<int>();
        [ProtoMember(3, Name = @"takedList", DataFormat = DataFormat.TwosComplement)]
        public List<int> takedList
        {
            get { return this._takedList; }
        }

        /// <summary>
        /// Required, so it is always written, 0 included.
        /// </summary>
        private int _holidayId;
        [ProtoMember(4, IsRequired = true, Name = @"holidayId", DataFormat = DataFormat.TwosComplement)]
        public int holidayId
        {
            get { return _holidayId; }
            set { _holidayId = value; }
        }

        private readonly List<GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new List<GetAllHeroesResponse.HeroAndArmyInfo>();
        [ProtoMember(5, Name = @"heroAndArmyInfo", DataFormat = DataFormat.Default)]
        public List<GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo
        {
            get { return this._heroAndArmyInfo; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
