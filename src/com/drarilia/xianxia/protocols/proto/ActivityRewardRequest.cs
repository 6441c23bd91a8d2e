/*
 * Request to claim a mission reward. It names the activity and the mission, a reward count and an
 * optional index, plus a list of ConsumeHero entries defined under HeroRebirthRequest.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ActivityRewardRequest")]
    public class ActivityRewardRequest : IExtensible
    {
        public ActivityRewardRequest() { }

        private int _activityId;
        [ProtoMember(1, IsRequired = true, Name = @"activityId", DataFormat = DataFormat.TwosComplement)]
        public int activityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }

        private int _missionId;
        [ProtoMember(2, IsRequired = true, Name = @"missionId", DataFormat = DataFormat.TwosComplement)]
        public int missionId
        {
            get { return _missionId; }
            set { _missionId = value; }
        }

        /// <summary>
        /// The only repeated member; an empty list writes nothing for tag 3, and the receiver reads
        /// that back as an empty list.
        /// </summary>
        private readonly List<HeroRebirthRequest.ConsumeHero> _consumeMaterials = new List<HeroRebirthRequest.ConsumeHero>();
        [ProtoMember(3, Name = @"consumeMaterials", DataFormat = DataFormat.Default)]
        public List<HeroRebirthRequest.ConsumeHero> consumeMaterials
        {
            get { return this._consumeMaterials; }
        }

        /// <summary>
        /// Required and declared after the repeated field, at tag 4; protobuf-net writes members in
        /// tag order, not declaration order.
        /// </summary>
        private int _rewardNum;
        [ProtoMember(4, IsRequired = true, Name = @"rewardNum", DataFormat = DataFormat.TwosComplement)]
        public int rewardNum
        {
            get { return _rewardNum; }
            set { _rewardNum = value; }
        }

        /// <summary>
        /// Optional: 0 is not sent, so index 0 and no index at all are read back the same way.
        /// </summary>
        private int _index = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
