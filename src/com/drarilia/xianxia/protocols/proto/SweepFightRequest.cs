/*
 * Defines a request and response message pair for protobuf-net. The request carries three required
 * integers and one optional integer. The response carries a repeated SweepReward list plus two
 * optional integers. Each SweepReward mixes two required ints, one optional int and four repeated
 * lists whose element types are messages declared on other classes in this namespace, so changing
 * those classes changes this wire format too. Each class keeps unknown fields in a private
 * extension object for round trips.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
	[Serializable, ProtoContract(Name=@"SweepFightRequest")]
	public class SweepFightRequest : IExtensible
	{
		
		private int _fightId;
		/// <summary>
		/// Required members are always written, so the request always carries fields 1–3, even when
		/// fightId, sweepTimes or fightType is zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"fightId", DataFormat = DataFormat.TwosComplement)]
		public int fightId
		{
			get { return _fightId; }
			set { _fightId = value; }
		}
		private int _sweepTimes;
		[ProtoMember(2, IsRequired = true, Name=@"sweepTimes", DataFormat = DataFormat.TwosComplement)]
		public int sweepTimes
		{
			get { return _sweepTimes; }
			set { _sweepTimes = value; }
		}
		private int _fightType;
		[ProtoMember(3, IsRequired = true, Name=@"fightType", DataFormat = DataFormat.TwosComplement)]
		public int fightType
		{
			get { return _fightType; }
			set { _fightType = value; }
		}
		/// <summary>
		/// Optional with default zero: when acitivityType is 0 it is not serialized, and a reader
		/// that finds no field 4 leaves it at 0.
		/// </summary>
		private int _acitivityType = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"acitivityType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int acitivityType
		{
			get { return _acitivityType; }
			set { _acitivityType = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}
	[Serializable, ProtoContract(Name=@"SweepFightResponse")]
	public class SweepFightResponse : IExtensible
	{
		
		/// <summary>
		/// Holds one entry per element on the wire, appended in the order read. It is readonly, so
		/// callers add to it rather than replace it, and it is never null even after an empty
		/// payload.
		/// </summary>
		private readonly List<SweepFightResponse.SweepReward> _sweepReward = new List<SweepFightResponse.SweepReward>();
		[ProtoMember(1, Name=@"sweepReward", DataFormat = DataFormat.Default)]
		public List<SweepFightResponse.SweepReward> sweepReward
		{
			get { return _sweepReward; }
		}
		/// <summary>
		/// Fields 2 and 3 are independent optional ints. A zero in either is simply omitted on the
		/// wire, because zero is their declared default.
		/// </summary>
		private int _findBossId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"findBossId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int findBossId
		{
			get { return _findBossId; }
			set { _findBossId = value; }
		}
		private int _xinhaiFindBossId = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"xinhaiFindBossId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int xinhaiFindBossId
		{
			get { return _xinhaiFindBossId; }
			set { _xinhaiFindBossId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[Serializable, ProtoContract(Name=@"SweepReward")]
		public class SweepReward : IExtensible
		{
			
			/// <summary>
			/// TwosComplement means plain varint encoding: small positive values take one or two
			/// bytes, but any negative value costs ten bytes.
			/// </summary>
			private int _awardXp;
			[ProtoMember(1, IsRequired = true, Name=@"awardXp", DataFormat = DataFormat.TwosComplement)]
			public int awardXp
			{
				get { return _awardXp; }
				set { _awardXp = value; }
			}
			private int _level;
			[ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
			public int level
			{
				get { return _level; }
				set { _level = value; }
			}
			/// <summary>
			/// Fields 3, 5, 6 and 7 are repeated submessages. An empty list is omitted, so a
			/// receiver sees an empty list rather than null.
			/// </summary>
			private readonly List<BagUpdateIndication.Item> _awardItems = new List<BagUpdateIndication.Item>();
			[ProtoMember(3, Name=@"awardItems", DataFormat = DataFormat.Default)]
			public List<BagUpdateIndication.Item> awardItems
			{
				get { return _awardItems; }
			}
		
			private int _maxStamina = default(int);
			[ProtoMember(4, IsRequired = false, Name=@"maxStamina", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int maxStamina
			{
				get { return _maxStamina; }
				set { _maxStamina = value; }
			}
			private readonly List<GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new List<GetAllHeroesResponse.HeroAndArmyInfo>();
			[ProtoMember(5, Name=@"heroAndArmyInfo", DataFormat = DataFormat.Default)]
			public List<GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo
			{
				get { return _heroAndArmyInfo; }
			}
		
			private readonly List<YaofuInfoUpdateIndication.Yaofu> _yaofus = new List<YaofuInfoUpdateIndication.Yaofu>();
			[ProtoMember(6, Name=@"yaofus", DataFormat = DataFormat.Default)]
			public List<YaofuInfoUpdateIndication.Yaofu> yaofus
			{
				get { return _yaofus; }
			}
			private readonly List<BagUpdateIndication.Mind> _minds = new List<BagUpdateIndication.Mind>();
			[ProtoMember(7, Name=@"minds", DataFormat = DataFormat.Default)]
			public List<BagUpdateIndication.Mind> minds
			{
				get { return _minds; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}

		}
	}
}
