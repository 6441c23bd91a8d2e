/*
 * Pushes a list of activity descriptions, each an ActivityInfo with text fields, a time window, a
 * quest state and two lists of ActivityTask entries. ActivityTask pairs a function id with a count
 * and serves both for the conditions to meet and for the conditions already completed. All scalar
 * members are required and so are written even at their defaults, while the lists are get-only and
 * filled in place on decode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ActivityInfoIndication")]
    public class ActivityInfoIndication : IExtensible
    {
        private IExtension extensionObject;
        private readonly List<ActivityInfoIndication.ActivityInfo> _activityInfo = new List<ActivityInfoIndication.ActivityInfo>();
        [ProtoMember(1, Name = @"activityInfo", DataFormat = DataFormat.Default)]
        public List<ActivityInfoIndication.ActivityInfo> activityInfo
        {
            get { return this._activityInfo; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// A pair of required integers; the same type serves both condition and completedCondition,
        /// so changing its tags changes the encoding of both lists.
        /// </summary>
        [Serializable, ProtoContract(Name = @"ActivityTask")]
        public class ActivityTask : IExtensible
        {
            private int _functionId;
            [ProtoMember(1, IsRequired = true, Name = @"functionId", DataFormat = DataFormat.TwosComplement)]
            public int functionId
            {
                get { return _functionId; }
                set { _functionId = value; }
            }

            private int _count;
            [ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]
            public int count
            {
                get { return _count; }
                set { _count = value; }
            }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// One activity as sent: string id, name, info and reward text, its conditions, start and
        /// end times, quest state and completed conditions, under tags 1 to 9 in that order.
        /// </summary>
        [Serializable, ProtoContract(Name = @"ActivityInfo")]
        public class ActivityInfo : IExtensible
        {
            /// <summary>
            /// These strings start as null; unlike the optional string in ActivityRewardResponse,
            /// no initializer gives them an empty default.
            /// </summary>
            private string _id;
            [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.Default)]
            public string id
            {
                get { return _id; }
                set { _id = value; }
            }

            private string _name;
            [ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            private string _info;
            [ProtoMember(3, IsRequired = true, Name = @"info", DataFormat = DataFormat.Default)]
            public string info
            {
                get { return _info; }
                set { _info = value; }
            }

            private string _reward;
            [ProtoMember(4, IsRequired = true, Name = @"reward", DataFormat = DataFormat.Default)]
            public string reward
            {
                get { return _reward; }
                set { _reward = value; }
            }

            /// <summary>
            /// Entries have the same shape as completedCondition at tag 9; this class does not
            /// compare or link the two lists.
            /// </summary>
            private readonly List<ActivityInfoIndication.ActivityTask> _condition = new List<ActivityInfoIndication.ActivityTask>();
            [ProtoMember(5, Name = @"condition", DataFormat = DataFormat.Default)]
            public List<ActivityInfoIndication.ActivityTask> condition
            {
                get { return this._condition; }
            }

            /// <summary>
            /// Stored as a 64-bit varint, so values past the int range round-trip; this class does
            /// not check that endTime follows startTime.
            /// </summary>
            private long _startTime;
            [ProtoMember(6, IsRequired = true, Name = @"startTime", DataFormat = DataFormat.TwosComplement)]
            public long startTime
            {
                get { return _startTime; }
                set { _startTime = value; }
            }

            private long _endTime;
            [ProtoMember(7, IsRequired = true, Name = @"endTime", DataFormat = DataFormat.TwosComplement)]
            public long endTime
            {
                get { return _endTime; }
                set { _endTime = value; }
            }

            /// <summary>
            /// An enum from GetAllMissionsResponse, written as the varint of its underlying value;
            /// it is required, so even the enum's zero member is sent.
            /// </summary>
            private GetAllMissionsResponse.QuestState _state;
            [ProtoMember(8, IsRequired = true, Name = @"state", DataFormat = DataFormat.TwosComplement)]
            public GetAllMissionsResponse.QuestState state
            {
                get { return _state; }
                set { _state = value; }
            }

            private readonly List<ActivityInfoIndication.ActivityTask> _completedCondition = new List<ActivityInfoIndication.ActivityTask>();
            [ProtoMember(9, Name = @"completedCondition", DataFormat = DataFormat.Default)]
            public List<ActivityInfoIndication.ActivityTask> completedCondition
            {
                get { return this._completedCondition; }
            }

            /// <summary>
            /// Each nested message keeps its own unknown-field store, separate from the one in the
            /// outer ActivityInfoIndication.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

    }
}
