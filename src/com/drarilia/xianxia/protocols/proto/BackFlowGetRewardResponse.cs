/*
 * Returns the outcome of claiming a back-flow reward: an optional nested Reward and an integer
 * goal value. Reward gathers two repeated lists of types declared in other message classes, bag
 * Items under tag 1 and HeroAndArmyInfo entries under tag 2, so its wire shape changes whenever
 * those classes change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="BackFlowGetRewardResponse")]
	public class BackFlowGetRewardResponse : IExtensible
	{
        private com.drarilia.xianxia.protocols.proto.BackFlowGetRewardResponse.Reward _reward;
        private int _personalGoals;
        private IExtension extensionObject;


        public BackFlowGetRewardResponse()
        {
        }

		/// <summary>
		/// DefaultValue(null) means a null reward is not written, and a message without tag 1
		/// leaves reward null, so a reader must check it before reaching the lists.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="reward", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public com.drarilia.xianxia.protocols.proto.BackFlowGetRewardResponse.Reward reward
		{
			get { return this._reward;  }
			set { this._reward = value; }
		}

		/// <summary>
		/// Like personalGoals in the request message, tag 2 is omitted when zero.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="personalGoals", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int personalGoals
		{
			get { return this._personalGoals;  }
			set { this._personalGoals = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#region Nested classes
		[Serializable, ProtoContract(Name="Reward")]
		public class Reward : IExtensible
		{
            /// <summary>
            /// Both lists start empty and have no setter; decoding appends to them, and an empty
            /// list writes nothing on the wire.
            /// </summary>
            private readonly List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _awardItems = new List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
            private readonly List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo>();
            private IExtension extensionObject;


            public Reward()
            {
            }

			[ProtoMember(1, Name="awardItems", DataFormat = DataFormat.Default)]
			public List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> awardItems
			{
				get { return this._awardItems; }
			}

			[ProtoMember(2, Name="heroAndArmyInfo", DataFormat = DataFormat.Default)]
			public List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo
			{
				get { return this._heroAndArmyInfo; }
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		#endregion

	}
}
