/*
 * Carries a reply made of four repeated fields, each a list of message types defined in other
 * classes: hero and army info, items to show, yaofus, and jackpot data. protobuf-net fills these
 * get-only lists by adding each decoded entry to the existing list, so a received object has empty
 * lists, not null, for fields that were absent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ActivityHolidayRandomResponse")]
    public class ActivityHolidayRandomResponse : IExtensible
    {
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, so they can be
        /// written back out; it stays null until requested with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        private readonly List<GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new List<GetAllHeroesResponse.HeroAndArmyInfo>();
        /// <summary>
        /// Tag 1 is this list's key on the wire; tags 1 to 4 must stay as they are for peers to
        /// decode the message.
        /// </summary>
        [ProtoMember(1, Name = @"heroAndArmyInfo", DataFormat = DataFormat.Default)]
        public List<GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo
        {
            get { return this._heroAndArmyInfo; }
        }

        private readonly List<BagUpdateIndication.Item> _showItems = new List<BagUpdateIndication.Item>();
        [ProtoMember(2, Name = @"showItems", DataFormat = DataFormat.Default)]
        public List<BagUpdateIndication.Item> showItems
        {
            get { return this._showItems; }
        }

        private readonly List<YaofuInfoUpdateIndication.Yaofu> _yaofus = new List<YaofuInfoUpdateIndication.Yaofu>();
        [ProtoMember(3, Name = @"yaofus", DataFormat = DataFormat.Default)]
        public List<YaofuInfoUpdateIndication.Yaofu> yaofus
        {
            get { return this._yaofus; }
        }

        private readonly List<ActivityHolidayOpenResponse.JackpotData> _jackpotData = new List<ActivityHolidayOpenResponse.JackpotData>();
        [ProtoMember(4, Name = @"jackpotData", DataFormat = DataFormat.Default)]
        public List<ActivityHolidayOpenResponse.JackpotData> jackpotData
        {
            get { return this._jackpotData; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
