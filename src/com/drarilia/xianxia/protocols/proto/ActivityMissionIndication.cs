/*
 * Pushes progress for activity missions as a list of MissionInfo entries, each keyed by activity
 * id and mission id. Each entry also carries a progress value, a status and an optional float
 * twProgress. The four integers are required and always written; twProgress is omitted when it
 * equals 0.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"ActivityMissionIndication")]
    public class ActivityMissionIndication : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// A get-only list, filled by adding decoded entries in wire order.
        /// </summary>
        private readonly List<ActivityMissionIndication.MissionInfo> _missionInfo = new List<ActivityMissionIndication.MissionInfo>();
        [ProtoMember(1, Name = @"missionInfo", DataFormat = DataFormat.Default)]
        public List<ActivityMissionIndication.MissionInfo> missionInfo
        {
            get { return this._missionInfo; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// An entry is identified by the pair activityId and missionId; this class does not enforce
        /// that pairs are unique within the list, so duplicates decode as separate entries.
        /// </summary>
        [Serializable, ProtoContract(Name = @"MissionInfo")]
        public class MissionInfo : IExtensible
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

            private int _progress;
            [ProtoMember(3, IsRequired = true, Name = @"progress", DataFormat = DataFormat.TwosComplement)]
            public int progress
            {
                get { return _progress; }
                set { _progress = value; }
            }

            /// <summary>
            /// A plain int rather than an enum, so any integer decodes without a range check.
            /// </summary>
            private int _status;
            [ProtoMember(4, IsRequired = true, Name = @"status", DataFormat = DataFormat.TwosComplement)]
            public int status
            {
                get { return _status; }
                set { _status = value; }
            }

            /// <summary>
            /// FixedSize writes the float as four bytes under tag 5; at the default 0 nothing is
            /// written, so an absent field and 0 look the same to a reader.
            /// </summary>
            private float _twProgress = default(float);
            [ProtoMember(5, IsRequired = false, Name = @"twProgress", DataFormat = DataFormat.FixedSize)]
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
}
