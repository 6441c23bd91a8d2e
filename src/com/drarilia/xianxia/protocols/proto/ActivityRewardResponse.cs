/*
 * Reply to a mission reward claim that echoes the activity and mission ids. It also carries a
 * reward string, a list of mind entries, a separate list of mind id strings, and optional
 * progress, state and twProgress values. Only activityId and missionId are required; the rest are
 * omitted when they hold their defaults.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ActivityRewardResponse")]
    public class ActivityRewardResponse : IExtensible
    {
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
        /// Starts as an empty string with a matching DefaultValue, so an empty reward is not
        /// written, and a reader that finds no tag 3 gets an empty string, not null.
        /// </summary>
        private string _reward = "";
        [ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        private readonly List<BagUpdateIndication.Mind> _mind = new List<BagUpdateIndication.Mind>();
        [ProtoMember(4, Name = @"mind", DataFormat = DataFormat.Default)]
        public List<BagUpdateIndication.Mind> mind
        {
            get { return this._mind; }
        }

        private int _progress = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"progress", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        /// <summary>
        /// A plain int here, while ActivityInfo uses a QuestState enum for its state; it is
        /// optional, so 0 is not written.
        /// </summary>
        private int _state = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Repeated strings under tag 7; this class does not tie their order or count to the mind
        /// list at tag 4.
        /// </summary>
        private readonly List<string> _mindIds = new List<string>();
        [ProtoMember(7, Name = @"mindIds", DataFormat = DataFormat.Default)]
        public List<string> mindIds
        {
            get { return this._mindIds; }
        }

        /// <summary>
        /// The same kind of float as twProgress in MissionInfo, but under tag 8: four fixed bytes
        /// when nonzero, nothing at 0.
        /// </summary>
        private float _twProgress = default(float);
        [ProtoMember(8, IsRequired = false, Name = @"twProgress", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float twProgress
        {
            get { return _twProgress; }
            set { _twProgress = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
