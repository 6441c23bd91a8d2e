/*
 * Declares protobuf-net message contracts: request, response and indication classes whose
 * attributed properties map to numbered wire fields, plus a CallPet record nested inside
 * CallPetInfo. The serializer reads the ProtoContract and ProtoMember attributes at run time, so
 * the numbers, not the property names, fix the wire layout, and both ends must agree on them. Each
 * class implements IExtensible and keeps fields it does not recognise in a lazily created
 * extension object, so they are written back out if the instance is serialized again. Repeated
 * fields are get-only lists that deserialization fills in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using LitJson;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

namespace com.drarilia.xianxia.protocols.proto
{
	/// <summary>
	/// All three members are required, so each one is written on every serialization, even when its
	/// value is zero.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "BattleTimesRecoveryResponse")]
	public class BattleTimesRecoveryResponse : IExtensible
	{
		/// <summary>
		/// TwosComplement writes the int as a plain varint, so a negative count costs ten bytes on
		/// the wire, while small positive ones cost one or two.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "bettleTimes", DataFormat = DataFormat.TwosComplement)]
		public int bettleTimes
		{
			get
			{
				return this._bettleTimes;
			}
			set
			{
				this._bettleTimes = value;
			}
		}

		/// <summary>
		/// A long stored as a varint. For example, 300 takes two bytes, and any negative value
		/// takes ten.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "leftTime", DataFormat = DataFormat.TwosComplement)]
		public long leftTime
		{
			get
			{
				return this._leftTime;
			}
			set
			{
				this._leftTime = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "leftExchangeCount", DataFormat = DataFormat.TwosComplement)]
		public int leftExchangeCount
		{
			get
			{
				return this._leftExchangeCount;
			}
			set
			{
				this._leftExchangeCount = value;
			}
		}

		/// <summary>
		/// Passes the backing field by reference so the helper can create and store the extension
		/// buffer on the first call with createIfMissing true. With false and nothing stored yet,
		/// it hands back the current null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _bettleTimes;

		private long _leftTime;

		private int _leftExchangeCount;

		/// <summary>
		/// Stays null until the deserializer meets a field number this class does not declare, or a
		/// caller asks for the extension with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
	}

	/// <summary>
	/// The only required member is tempId. Leaving typeId at zero sends just tag 1.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "BuildingCreateRequest")]
	public class BuildingCreateRequest : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "tempId", DataFormat = DataFormat.TwosComplement)]
		public int tempId
		{
			get
			{
				return this._tempId;
			}
			set
			{
				this._tempId = value;
			}
		}

		/// <summary>
		/// Optional with DefaultValue(0), so protobuf-net skips the field whenever it holds 0. A
		/// receiver then cannot tell an explicit 0 from an absent field, and both read back as 0.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "typeId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int typeId
		{
			get
			{
				return this._typeId;
			}
			set
			{
				this._typeId = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _tempId;

		/// <summary>
		/// The implicit initial value 0 matches the declared default, so a freshly built request
		/// omits typeId unless it is set to something else.
		/// </summary>
		private int _typeId;

		private IExtension extensionObject;
	}

	[Serializable]
	[ProtoContract(Name = "BuildingCreateResponse")]
	public class BuildingCreateResponse : IExtensible
	{
		/// <summary>
		/// Both strings are required, so the serializer emits them on every write.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.Default)]
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		/// <summary>
		/// A second required string alongside id, decoded as one UTF-8 value and not split into
		/// parts by this class.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "ids", DataFormat = DataFormat.Default)]
		public string ids
		{
			get
			{
				return this._ids;
			}
			set
			{
				this._ids = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private string _id;

		private string _ids;

		private IExtension extensionObject;
	}

	/// <summary>
	/// Every member is optional. A request with all defaults serializes to an empty payload, apart
	/// from any stored extension data.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "BuyGoodsByMidasRequest")]
	public class BuyGoodsByMidasRequest : IExtensible
	{
		/// <summary>
		/// Zero is the default and is never written, so a goodsId or goodsNum of 0 looks the same
		/// on the wire as an unset one.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "goodsId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int goodsId
		{
			get
			{
				return this._goodsId;
			}
			set
			{
				this._goodsId = value;
			}
		}

		[ProtoMember(2, IsRequired = false, Name = "goodsNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int goodsNum
		{
			get
			{
				return this._goodsNum;
			}
			set
			{
				this._goodsNum = value;
			}
		}

		/// <summary>
		/// Optional string with an empty default. Empty text is left off the wire, and non-empty
		/// text is sent as length-prefixed UTF-8.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = "tempParm", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string tempParm
		{
			get
			{
				return this._tempParm;
			}
			set
			{
				this._tempParm = value;
			}
		}

		[ProtoMember(4, IsRequired = false, Name = "channel", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string channel
		{
			get
			{
				return this._channel;
			}
			set
			{
				this._channel = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _goodsId;

		private int _goodsNum;

		/// <summary>
		/// Starting at string.Empty rather than null matches DefaultValue(""). A new instance
		/// therefore writes nothing here, and a message that lacks field 3 reads back as empty, not
		/// null.
		/// </summary>
		private string _tempParm = string.Empty;

		private string _channel = string.Empty;

		private IExtension extensionObject;
	}

	/// <summary>
	/// All three strings are optional with empty defaults, and the backing fields start empty, so
	/// reading a message that lacks any of them gives empty strings.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "BuyGoodsByMidasResponse")]
	public class BuyGoodsByMidasResponse : IExtensible
	{
		[ProtoMember(1, IsRequired = false, Name = "productId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string productId
		{
			get
			{
				return this._productId;
			}
			set
			{
				this._productId = value;
			}
		}

		[ProtoMember(2, IsRequired = false, Name = "tempParm", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string tempParm
		{
			get
			{
				return this._tempParm;
			}
			set
			{
				this._tempParm = value;
			}
		}

		/// <summary>
		/// Like the other two strings, orderId is only written when it is non-empty.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = "orderId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string orderId
		{
			get
			{
				return this._orderId;
			}
			set
			{
				this._orderId = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private string _productId = string.Empty;

		private string _tempParm = string.Empty;

		private string _orderId = string.Empty;

		private IExtension extensionObject;
	}

	/// <summary>
	/// Both ints are optional and zero by default. An indication with id 0 and buyTimes 0 has no
	/// fields on the wire.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "BuyGoodsInfoIndication")]
	public class BuyGoodsInfoIndication : IExtensible
	{
		[ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[ProtoMember(2, IsRequired = false, Name = "buyTimes", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int buyTimes
		{
			get
			{
				return this._buyTimes;
			}
			set
			{
				this._buyTimes = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _id;

		private int _buyTimes;

		private IExtension extensionObject;
	}

	/// <summary>
	/// Carries just one required int. Because it is required, it is written even when it is 0.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "BuyJuLingQuanRequest")]
	public class BuyJuLingQuanRequest : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _id;

		private IExtension extensionObject;
	}

	/// <summary>
	/// Holds only a repeated field. An empty list produces no bytes for tag 1.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "BuyJuLingQuanResponse")]
	public class BuyJuLingQuanResponse : IExtensible
	{
		/// <summary>
		/// No setter is declared, so on deserialization protobuf-net calls Add on the existing
		/// list, once per decoded element, in wire order.
		/// </summary>
		[ProtoMember(1, Name = "items", DataFormat = DataFormat.Default)]
		public List<BagUpdateIndication.Item> items
		{
			get
			{
				return this._items;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Readonly and created with the instance, so items is never null. To reuse a response
		/// object, clear this list first; otherwise elements from a second decode are appended
		/// after the first ones.
		/// </summary>
		private readonly List<BagUpdateIndication.Item> _items = new List<BagUpdateIndication.Item>();

		private IExtension extensionObject;
	}

	/// <summary>
	/// Declares no fields, so it serializes to zero bytes unless extension data has been stored on
	/// it. The message type is then told apart only by whatever framing the sender adds around it.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "BuyStaminaRequest")]
	public class BuyStaminaRequest : IExtensible
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private IExtension extensionObject;
	}

	/// <summary>
	/// A single required cell number, written even when it is 0.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "BuyUserStrongHoldRequest")]
	public class BuyUserStrongHoldRequest : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "cellID", DataFormat = DataFormat.TwosComplement)]
		public int cellID
		{
			get
			{
				return this._cellID;
			}
			set
			{
				this._cellID = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _cellID;

		private IExtension extensionObject;
	}

	/// <summary>
	/// Both members are required, so a reply always carries cellID and buyCount, even when they are
	/// zero.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "BuyUserStrongHoldResponse")]
	public class BuyUserStrongHoldResponse : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "cellID", DataFormat = DataFormat.TwosComplement)]
		public int cellID
		{
			get
			{
				return this._cellID;
			}
			set
			{
				this._cellID = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "buyCount", DataFormat = DataFormat.TwosComplement)]
		public int buyCount
		{
			get
			{
				return this._buyCount;
			}
			set
			{
				this._buyCount = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _cellID;

		private int _buyCount;

		private IExtension extensionObject;
	}

	/// <summary>
	/// Both members are required. The int is written as a varint and the cdk text as
	/// length-prefixed UTF-8.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "CDKExchangeRequest")]
	public class CDKExchangeRequest : IExtensible
	{
		[ProtoMember(1, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "cdk", DataFormat = DataFormat.Default)]
		public string cdk
		{
			get
			{
				return this._cdk;
			}
			set
			{
				this._cdk = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _type;

		private string _cdk;

		private IExtension extensionObject;
	}

	/// <summary>
	/// Field numbers run 1 to 8 and then 10 and 11. Tag 9 is not declared here, so an incoming tag
	/// 9 is kept in the extension object instead of being mapped to a property.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "CallPetInfo")]
	public class CallPetInfo : IExtensible
	{
		/// <summary>
		/// Required nested message, written as a length-delimited CallPet record.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "callPet", DataFormat = DataFormat.Default)]
		public CallPetInfo.CallPet callPet
		{
			get
			{
				return this._callPet;
			}
			set
			{
				this._callPet = value;
			}
		}

		/// <summary>
		/// Repeated message list with no setter. The deserializer appends each decoded Skill to
		/// _skill, and an empty list emits nothing.
		/// </summary>
		[ProtoMember(2, Name = "skill", DataFormat = DataFormat.Default)]
		public List<Skill> skill
		{
			get
			{
				return this._skill;
			}
		}

		[ProtoMember(3, IsRequired = false, Name = "equipNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int equipNum
		{
			get
			{
				return this._equipNum;
			}
			set
			{
				this._equipNum = value;
			}
		}

		[ProtoMember(4, IsRequired = false, Name = "yaofuId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int yaofuId
		{
			get
			{
				return this._yaofuId;
			}
			set
			{
				this._yaofuId = value;
			}
		}

		/// <summary>
		/// The optional ints from here to pokemonStar all default to 0, so a zero value in any of
		/// them is not transmitted.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name = "yaofuStar", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int yaofuStar
		{
			get
			{
				return this._yaofuStar;
			}
			set
			{
				this._yaofuStar = value;
			}
		}

		[ProtoMember(6, IsRequired = false, Name = "yaofuRebirth", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int yaofuRebirth
		{
			get
			{
				return this._yaofuRebirth;
			}
			set
			{
				this._yaofuRebirth = value;
			}
		}

		[ProtoMember(7, IsRequired = false, Name = "heroSkin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int heroSkin
		{
			get
			{
				return this._heroSkin;
			}
			set
			{
				this._heroSkin = value;
			}
		}

		[ProtoMember(8, IsRequired = false, Name = "pokemonId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int pokemonId
		{
			get
			{
				return this._pokemonId;
			}
			set
			{
				this._pokemonId = value;
			}
		}

		[ProtoMember(10, IsRequired = false, Name = "pokemonStar", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int pokemonStar
		{
			get
			{
				return this._pokemonStar;
			}
			set
			{
				this._pokemonStar = value;
			}
		}

		/// <summary>
		/// Repeated int without IsPacked, so each element is written with its own tag 11 and
		/// varint. For example, three ids cost three tag bytes plus their values.
		/// </summary>
		[ProtoMember(11, Name = "skillEffectIds", DataFormat = DataFormat.TwosComplement)]
		public List<int> skillEffectIds
		{
			get
			{
				return this._skillEffectIds;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Both lists are readonly and never null, and repeated decodes into one instance append to
		/// them.
		/// </summary>
		private readonly List<Skill> _skill = new List<Skill>();

		/// <summary>
		/// Starts null on a new instance even though callPet is a required member, so a sender has
		/// to assign a CallPet before serializing.
		/// </summary>
		private CallPetInfo.CallPet _callPet;

		private int _equipNum;

		private int _yaofuId;

		private int _yaofuStar;

		private int _yaofuRebirth;

		private int _heroSkin;

		private int _pokemonId;

		private int _pokemonStar;

		/// <summary>
		/// Readonly backing list that the deserializer fills one int at a time through
		/// skillEffectIds.
		/// </summary>
		private readonly List<int> _skillEffectIds = new List<int>();

		private IExtension extensionObject;

		/// <summary>
		/// Nested contract holding one summoned unit's combat values. Numbers 1 to 14 are required,
		/// so they are always sent, and 15 to 27 are optional with zero defaults.
		/// </summary>
		[Serializable]
		[ProtoContract(Name = "CallPet")]
		public class CallPet : IExtensible
		{
			[ProtoMember(1, IsRequired = true, Name = "callPetUid", DataFormat = DataFormat.Default)]
			public string callPetUid
			{
				get
				{
					return this._callPetUid;
				}
				set
				{
					this._callPetUid = value;
				}
			}

			[ProtoMember(2, IsRequired = true, Name = "callPetTemplateId", DataFormat = DataFormat.TwosComplement)]
			public int callPetTemplateId
			{
				get
				{
					return this._callPetTemplateId;
				}
				set
				{
					this._callPetTemplateId = value;
				}
			}

			/// <summary>
			/// FixedSize makes each float a four-byte little-endian IEEE value, so every required
			/// stat costs five bytes with its tag, whatever the number.
			/// </summary>
			[ProtoMember(3, IsRequired = true, Name = "attack", DataFormat = DataFormat.FixedSize)]
			public float attack
			{
				get
				{
					return this._attack;
				}
				set
				{
					this._attack = value;
				}
			}

			[ProtoMember(4, IsRequired = true, Name = "armor", DataFormat = DataFormat.FixedSize)]
			public float armor
			{
				get
				{
					return this._armor;
				}
				set
				{
					this._armor = value;
				}
			}

			[ProtoMember(5, IsRequired = true, Name = "magicHurt", DataFormat = DataFormat.FixedSize)]
			public float magicHurt
			{
				get
				{
					return this._magicHurt;
				}
				set
				{
					this._magicHurt = value;
				}
			}

			[ProtoMember(6, IsRequired = true, Name = "magicDefence", DataFormat = DataFormat.FixedSize)]
			public float magicDefence
			{
				get
				{
					return this._magicDefence;
				}
				set
				{
					this._magicDefence = value;
				}
			}

			[ProtoMember(7, IsRequired = true, Name = "hp", DataFormat = DataFormat.FixedSize)]
			public float hp
			{
				get
				{
					return this._hp;
				}
				set
				{
					this._hp = value;
				}
			}

			[ProtoMember(8, IsRequired = true, Name = "dodge", DataFormat = DataFormat.FixedSize)]
			public float dodge
			{
				get
				{
					return this._dodge;
				}
				set
				{
					this._dodge = value;
				}
			}

			[ProtoMember(9, IsRequired = true, Name = "crit", DataFormat = DataFormat.FixedSize)]
			public float crit
			{
				get
				{
					return this._crit;
				}
				set
				{
					this._crit = value;
				}
			}

			[ProtoMember(10, IsRequired = true, Name = "tenacity", DataFormat = DataFormat.FixedSize)]
			public float tenacity
			{
				get
				{
					return this._tenacity;
				}
				set
				{
					this._tenacity = value;
				}
			}

			[ProtoMember(11, IsRequired = true, Name = "critMulity", DataFormat = DataFormat.FixedSize)]
			public float critMulity
			{
				get
				{
					return this._critMulity;
				}
				set
				{
					this._critMulity = value;
				}
			}

			[ProtoMember(12, IsRequired = true, Name = "hit", DataFormat = DataFormat.FixedSize)]
			public float hit
			{
				get
				{
					return this._hit;
				}
				set
				{
					this._hit = value;
				}
			}

			/// <summary>
			/// Unlike the stats around it, skillId is a required string, carried as length-prefixed
			/// UTF-8 text.
			/// </summary>
			[ProtoMember(13, IsRequired = true, Name = "skillId", DataFormat = DataFormat.Default)]
			public string skillId
			{
				get
				{
					return this._skillId;
				}
				set
				{
					this._skillId = value;
				}
			}

			/// <summary>
			/// Required int that sits among the float stats and is encoded as a varint.
			/// </summary>
			[ProtoMember(14, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
			public int type
			{
				get
				{
					return this._type;
				}
				set
				{
					this._type = value;
				}
			}

			/// <summary>
			/// The optional energy and modifier floats from here to curHP share DefaultValue(0f),
			/// so a value of exactly 0 is dropped on write and comes back as 0 on read.
			/// </summary>
			[ProtoMember(15, IsRequired = false, Name = "initEnergy", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(0f)]
			public float initEnergy
			{
				get
				{
					return this._initEnergy;
				}
				set
				{
					this._initEnergy = value;
				}
			}

			[ProtoMember(16, IsRequired = false, Name = "attackEnergy", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(0f)]
			public float attackEnergy
			{
				get
				{
					return this._attackEnergy;
				}
				set
				{
					this._attackEnergy = value;
				}
			}

			[ProtoMember(17, IsRequired = false, Name = "skillEnergy", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(0f)]
			public float skillEnergy
			{
				get
				{
					return this._skillEnergy;
				}
				set
				{
					this._skillEnergy = value;
				}
			}

			[ProtoMember(18, IsRequired = false, Name = "killEnergy", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(0f)]
			public float killEnergy
			{
				get
				{
					return this._killEnergy;
				}
				set
				{
					this._killEnergy = value;
				}
			}

			[ProtoMember(19, IsRequired = false, Name = "attackedEnergy", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(0f)]
			public float attackedEnergy
			{
				get
				{
					return this._attackedEnergy;
				}
				set
				{
					this._attackedEnergy = value;
				}
			}

			[ProtoMember(20, IsRequired = false, Name = "physicalHpSteal", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(0f)]
			public float physicalHpSteal
			{
				get
				{
					return this._physicalHpSteal;
				}
				set
				{
					this._physicalHpSteal = value;
				}
			}

			[ProtoMember(21, IsRequired = false, Name = "magicalHpSteal", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(0f)]
			public float magicalHpSteal
			{
				get
				{
					return this._magicalHpSteal;
				}
				set
				{
					this._magicalHpSteal = value;
				}
			}

			[ProtoMember(22, IsRequired = false, Name = "treatStrengthen", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(0f)]
			public float treatStrengthen
			{
				get
				{
					return this._treatStrengthen;
				}
				set
				{
					this._treatStrengthen = value;
				}
			}

			[ProtoMember(23, IsRequired = false, Name = "shieldStrengthen", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(0f)]
			public float shieldStrengthen
			{
				get
				{
					return this._shieldStrengthen;
				}
				set
				{
					this._shieldStrengthen = value;
				}
			}

			[ProtoMember(24, IsRequired = false, Name = "effectHit", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(0f)]
			public float effectHit
			{
				get
				{
					return this._effectHit;
				}
				set
				{
					this._effectHit = value;
				}
			}

			[ProtoMember(25, IsRequired = false, Name = "effectResist", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(0f)]
			public float effectResist
			{
				get
				{
					return this._effectResist;
				}
				set
				{
					this._effectResist = value;
				}
			}

			/// <summary>
			/// curHP is a fixed-size float, while curMp below is a varint int. Changing either type
			/// changes the wire encoding, and the other end must follow.
			/// </summary>
			[ProtoMember(26, IsRequired = false, Name = "curHP", DataFormat = DataFormat.FixedSize)]
			[DefaultValue(0f)]
			public float curHP
			{
				get
				{
					return this._curHP;
				}
				set
				{
					this._curHP = value;
				}
			}

			/// <summary>
			/// Optional int with a default of 0, written only when it is non-zero.
			/// </summary>
			[ProtoMember(27, IsRequired = false, Name = "curMp", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(0)]
			public int curMp
			{
				get
				{
					return this._curMp;
				}
				set
				{
					this._curMp = value;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}

			private string _callPetUid;

			private int _callPetTemplateId;

			private float _attack;

			private float _armor;

			private float _magicHurt;

			private float _magicDefence;

			private float _hp;

			private float _dodge;

			private float _crit;

			private float _tenacity;

			private float _critMulity;

			private float _hit;

			/// <summary>
			/// Left null by default. Because skillId is required, it must be assigned before the
			/// record is serialized.
			/// </summary>
			private string _skillId;

			private int _type;

			private float _initEnergy;

			private float _attackEnergy;

			private float _skillEnergy;

			private float _killEnergy;

			private float _attackedEnergy;

			private float _physicalHpSteal;

			private float _magicalHpSteal;

			private float _treatStrengthen;

			private float _shieldStrengthen;

			private float _effectHit;

			private float _effectResist;

			private float _curHP;

			private int _curMp;

			/// <summary>
			/// Lazily created store for unknown fields in this nested record, kept separate from
			/// the enclosing CallPetInfo's own extension object.
			/// </summary>
			private IExtension extensionObject;
		}
	}

	/// <summary>
	/// The contract name, with its spelling as it stands, is part of the schema, so renaming it
	/// would break agreement with the other end. Its one required int is always written.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "CanTakeStaminaReqeust")]
	public class CanTakeStaminaReqeust : IExtensible
	{
		/// <summary>
		/// TwosComplement varint, so a type of 0 still costs one tag byte and one value byte
		/// because the field is required.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private int _type;

		private IExtension extensionObject;
	}
}
