/*
 * Answers a take request with the day, its new reward state, a type, and two repeated lists of
 * shown items and hero entries. Tags run from 1 to 4 and then jump to 7 for type, so wire tags 5
 * and 6 are not declared by this class, and anything received under them lands in the extension
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="BackSevenRewardTakeResponse")]
	public class BackSevenRewardTakeResponse : IExtensible
	{
        private int _day;
        private int _sevenRewardState;
        private int _type;
        /// <summary>
        /// Decoded items are appended to this list; it reuses the Item class from
        /// BagUpdateIndication, so that class's required fields apply here too.
        /// </summary>
        private readonly List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _showItems = new List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
        private readonly List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> _heroAndArmyInfo = new List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo>();
        private IExtension extensionObject;


        public BackSevenRewardTakeResponse()
        {
        }

		[ProtoMember(1, IsRequired = false, Name="day", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int day
		{
			get { return this._day;  }
			set { this._day = value; }
		}

		[ProtoMember(2, IsRequired = false, Name="sevenRewardState", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int sevenRewardState
		{
			get { return this._sevenRewardState;  }
			set { this._sevenRewardState = value; }
		}

		[ProtoMember(3, Name="showItems", DataFormat = DataFormat.Default)]
		public List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> showItems
		{
			get { return this._showItems; }
		}

		[ProtoMember(4, Name="heroAndArmyInfo", DataFormat = DataFormat.Default)]
		public List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> heroAndArmyInfo
		{
			get { return this._heroAndArmyInfo; }
		}

		/// <summary>
		/// Declared after the lists but tagged 7; protobuf-net writes fields in tag order, not in
		/// declaration order.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name="type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return this._type;  }
			set { this._type = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
