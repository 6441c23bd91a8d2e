/*
 * Describes a reward-order activity: its id and time bounds, a lucky number, a purchase flag, and
 * two repeated lists of missions and level rewards. Declaration order does not follow the field
 * numbers. rewardOrderMission is declared before luckyNum and isBuy yet carries field 7 against
 * their 5 and 6, and protobuf-net identifies members by number. The nested RewardOrderMission and
 * LevelReward types are the list elements, each with its own extension store.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, ProtoContract(Name=@"GetRewardOrderInfoResponse")]
	public partial class GetRewardOrderInfoResponse : global::ProtoBuf.IExtensible
	{
		public GetRewardOrderInfoResponse() {}
		
		/// <summary>
		/// Omitted from the wire when 0, so an unset activity and activity 0 read back the same.
		/// </summary>
		private int _activityId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int activityId
		{
			get { return _activityId; }
			set { _activityId = value; }
		}
		/// <summary>
		/// startTime and endTime are independent ints. Nothing here checks that endTime is not
		/// before startTime.
		/// </summary>
		private int _startTime = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
		private int _endTime = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		/// <summary>
		/// The backing list is declared here, but its tagged property sits below the nested type.
		/// Field 7 on that property is what binds it to the wire.
		/// </summary>
		private readonly List<RewardOrderMission> _rewardOrderMission = new List<RewardOrderMission>();
			
		[global::System.Serializable, ProtoContract(Name=@"RewardOrderMission")]
		public partial class RewardOrderMission : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// RewardOrderMission is written as a length-prefixed sub-message per list entry. All
			/// four of its ints are omitted when zero.
			/// </summary>
			public RewardOrderMission() {}
			
			private int _missionId = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int missionId
			{
				get { return _missionId; }
				set { _missionId = value; }
			}
			private int _progress = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int progress
			{
				get { return _progress; }
				set { _progress = value; }
			}
			/// <summary>
			/// state and type are raw ints. This code defines no allowed values or transitions
			/// between them.
			/// </summary>
			private int _state = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int state
			{
				get { return _state; }
				set { _state = value; }
			}
			private int _type = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}
			private IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
			
		/// <summary>
		/// Getter-only, so incoming field-7 entries are appended to the existing list. Reusing an
		/// instance for a second read keeps the missions from the first read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"rewardOrderMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RewardOrderMission> rewardOrderMission
		{
			get { return _rewardOrderMission; }
		}

		private int _luckyNum = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"luckyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int luckyNum
		{
			get { return _luckyNum; }
			set { _luckyNum = value; }
		}
		/// <summary>
		/// Typed as int rather than bool, so any integer passes through unchanged. Zero is omitted.
		/// </summary>
		private int _isBuy = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isBuy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int isBuy
		{
			get { return _isBuy; }
			set { _isBuy = value; }
		}
		/// <summary>
		/// Field 8, the highest number in this message. It is appended on read like
		/// rewardOrderMission.
		/// </summary>
		private readonly List<LevelReward> _levelReward = new List<LevelReward>();
		[global::ProtoBuf.ProtoMember(8, Name=@"levelReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<LevelReward> levelReward
		{
			get { return _levelReward; }
		}
	
			
		[global::System.Serializable, ProtoContract(Name=@"LevelReward")]
		public partial class LevelReward : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// LevelReward shares the missionId name with RewardOrderMission, but nothing in this
			/// type links entries across the two lists.
			/// </summary>
			public LevelReward() {}
			
			private int _missionId = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int missionId
			{
				get { return _missionId; }
				set { _missionId = value; }
			}
			private int _state = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int state
			{
				get { return _state; }
				set { _state = value; }
			}
			private IExtension extensionObject;
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
			
		/// <summary>
		/// Extension store for the outer message only. Each nested type keeps its own.
		/// </summary>
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
