/*
 * Describes the state of a back-flow activity as a protobuf message: an open flag, an end time and
 * a repeated list of Mission entries, each with three integer fields. Every scalar here is
 * optional with a default of zero, so protobuf-net leaves zeros off the wire, and a receiver
 * cannot tell an absent field from one sent as zero. Missions are appended to the read-only list
 * as they are decoded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="BackFlowActivityInfoResponse")]
	public class BackFlowActivityInfoResponse : IExtensible
	{
        /// <summary>
        /// isOpen is an int rather than a bool, so any integer value is carried as sent; only zero
        /// is omitted.
        /// </summary>
        private int _isOpen;
        /// <summary>
        /// Held in an int, so the value must fit the signed 32-bit range; this class does not fix
        /// its unit.
        /// </summary>
        private int _activityEndTime;
        private readonly List<com.drarilia.xianxia.protocols.proto.BackFlowActivityInfoResponse.Mission> _missionList = new List<com.drarilia.xianxia.protocols.proto.BackFlowActivityInfoResponse.Mission>();
        /// <summary>
        /// Keeps fields whose tags this class does not declare, so they survive a read followed by
        /// a write.
        /// </summary>
        private IExtension extensionObject;


        public BackFlowActivityInfoResponse()
        {
        }

		[ProtoMember(1, IsRequired = false, Name="isOpen", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int isOpen
		{
			get { return this._isOpen;  }
			set { this._isOpen = value; }
		}

		[ProtoMember(2, IsRequired = false, Name="activityEndTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int activityEndTime
		{
			get { return this._activityEndTime;  }
			set { this._activityEndTime = value; }
		}

		[ProtoMember(3, Name="missionList", DataFormat = DataFormat.Default)]
		public List<com.drarilia.xianxia.protocols.proto.BackFlowActivityInfoResponse.Mission> missionList
		{
			get { return this._missionList; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#region Nested classes
		[Serializable, ProtoContract(Name="Mission")]
		public class Mission : IExtensible
		{
            private int _personalGoals;
            private int _schedule;
            private int _status;
            private IExtension extensionObject;


            public Mission()
            {
            }

			[ProtoMember(1, IsRequired = false, Name="personalGoals", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int personalGoals
			{
				get { return this._personalGoals;  }
				set { this._personalGoals = value; }
			}

			[ProtoMember(2, IsRequired = false, Name="schedule", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int schedule
			{
				get { return this._schedule;  }
				set { this._schedule = value; }
			}

			[ProtoMember(3, IsRequired = false, Name="status", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int status
			{
				get { return this._status;  }
				set { this._status = value; }
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		#endregion

	}
}
