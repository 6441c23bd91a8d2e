/*
 * Declares protobuf-net message contracts: request and response bodies for shop, story node,
 * stronghold, yaofu, balance, chapter award, chat, comment and boss raid exchanges. The classes
 * hold data only, and protobuf-net serializes them by reading the ProtoContract and ProtoMember
 * attributes, which tie each property to a fixed tag number and wire format. Nested classes are
 * sub-records that appear once or as repeated entries inside an outer response. Every class
 * implements IExtensible through a private extension field, so fields with tags the class does not
 * declare are kept when a message is read and then written again. No call order is required:
 * instances come from the parameterless constructor and are filled by the deserializer or by the
 * setters.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	/// <summary>
	/// Response holding one shop id and exactly one sub-shop record. The nested types are reached
	/// as GetAllShopInfoResponse.SubShopInfo and SubShopInfo.GoodsInfo, so renaming an outer class
	/// changes those qualified names too.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllShopInfoResponse")]
	public class GetAllShopInfoResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates instances through this parameterless constructor, so it has to stay
		/// if other constructors are added.
		/// </summary>
		public GetAllShopInfoResponse() {}
		
		private int _shopId;
		/// <summary>
		/// Tag 1 is required, so it is written on every serialization, even when it is 0.
		/// TwosComplement is a plain varint: 1 takes one byte on the wire, but -1 takes ten,
		/// because negative ints are sign-extended to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shopId
		{
			get { return _shopId; }
			set { _shopId = value; }
		}
		private GetAllShopInfoResponse.SubShopInfo _subShopInfo;
		/// <summary>
		/// Tag numbers are wire identifiers, not positions, so tag 4 with no tags 2 or 3 is valid.
		/// Changing the 4 would break exchange with any peer that still uses 4. DataFormat.Default
		/// writes the sub-record as a length-delimited embedded message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"subShopInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GetAllShopInfoResponse.SubShopInfo subShopInfo
		{
			get { return _subShopInfo; }
			set { _subShopInfo = value; }
		}
		/// <summary>
		/// Starts as null. protobuf-net stores here any fields whose tags this class does not
		/// declare, so they are written back out on the next serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so it stays off the class's public surface. The field
		/// is passed by ref so the shared helper can allocate and store a new extension object when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			
		/// <summary>
		/// Sub-shop record: a required id and refresh count, followed by a repeated list of goods
		/// entries.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubShopInfo")]
		public class SubShopInfo : global::ProtoBuf.IExtensible
		{
			public SubShopInfo() {}
			
			private int _subShopId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"subShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int subShopId
			{
				get { return _subShopId; }
				set { _subShopId = value; }
			}
			private int _refreshCount;
			/// <summary>
			/// Tag 4 follows tag 1 with no members in between. The numbering is part of the wire
			/// contract and must match the peer, not the order of the fields.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"refreshCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int refreshCount
			{
				get { return _refreshCount; }
				set { _refreshCount = value; }
			}
			/// <summary>
			/// Readonly and created at construction, so the property is never null. Because there
			/// is no setter, protobuf-net appends decoded GoodsInfo entries to this same list.
			/// Deserializing into an instance that already holds items adds to them rather than
			/// replacing them.
			/// </summary>
			private readonly global::System.Collections.Generic.List<GetAllShopInfoResponse.SubShopInfo.GoodsInfo> _goodsInfo = new global::System.Collections.Generic.List<GetAllShopInfoResponse.SubShopInfo.GoodsInfo>();
			/// <summary>
			/// Repeated field, not packed: each GoodsInfo is written as its own tag-5 record, in
			/// list order. An empty list writes nothing for tag 5, and reading a message without
			/// tag 5 leaves the list empty.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, Name=@"goodsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<GetAllShopInfoResponse.SubShopInfo.GoodsInfo> goodsInfo
			{
				get { return _goodsInfo; }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				
			/// <summary>
			/// One goods entry with a required goodsId and buyTimes. Both are always written, even
			/// when 0.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoodsInfo")]
			public class GoodsInfo : global::ProtoBuf.IExtensible
			{
				public GoodsInfo() {}
				
				private int _goodsId;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int goodsId
				{
					get { return _goodsId; }
					set { _goodsId = value; }
				}
				private int _buyTimes;
				/// <summary>
				/// Required varint. A count of 0 is still written as tag 2 followed by a single
				/// zero byte.
				/// </summary>
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int buyTimes
				{
					get { return _buyTimes; }
					set { _buyTimes = value; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
			
		}
		
	}
	
	/// <summary>
	/// Response with an optional current node and a repeated list of ints.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllStoryNodeResponse")]
	public class GetAllStoryNodeResponse : global::ProtoBuf.IExtensible
	{
		public GetAllStoryNodeResponse() {}
		
		private int _curNode;
		/// <summary>
		/// Optional, with DefaultValue 0: protobuf-net skips the field when the value is 0. A
		/// receiver therefore cannot tell "0" from "not sent"; both read back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"curNode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int curNode
		{
			get { return _curNode; }
			set { _curNode = value; }
		}
		/// <summary>
		/// Readonly list that the deserializer fills by appending. An absent tag 2 leaves it empty,
		/// not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _nodeNoFinish = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Repeated varints without IsPacked, so each element is its own tag-2 entry. For example,
		/// [3, 5] is written as two separate key/value pairs.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"nodeNoFinish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> nodeNoFinish
		{
			get { return _nodeNoFinish; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Request carrying a single optional areaId. With areaId 0 and no extension data, the message
	/// serializes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllStrongHoldRequest")]
	public class GetAllStrongHoldRequest : global::ProtoBuf.IExtensible
	{
		public GetAllStrongHoldRequest() {}
		
		private int _areaId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"areaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int areaId
		{
			get { return _areaId; }
			set { _areaId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Response listing stronghold records plus three required ints that are always written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllStrongHoldResponse")]
	public class GetAllStrongHoldResponse : global::ProtoBuf.IExtensible
	{
		public GetAllStrongHoldResponse() {}
		
		/// <summary>
		/// Backing field for tag 2, declared above the list. The wire layout is set by the tag
		/// numbers, not by where fields sit in the class.
		/// </summary>
		private int _fightCount;
		private readonly global::System.Collections.Generic.List<GetAllStrongHoldResponse.StrongHoldInfo> _strongHoldInfo = new global::System.Collections.Generic.List<GetAllStrongHoldResponse.StrongHoldInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"strongHoldInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GetAllStrongHoldResponse.StrongHoldInfo> strongHoldInfo
		{
			get { return _strongHoldInfo; }
		}
	
		/// <summary>
		/// Required, so a fightCount of 0 is still sent explicitly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fightCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fightCount
		{
			get { return _fightCount; }
			set { _fightCount = value; }
		}
		private int _myOccupyId;
		/// <summary>
		/// Required int. It is sent even when 0, unlike the optional ints elsewhere in this
		/// namespace.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"myOccupyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myOccupyId
		{
			get { return _myOccupyId; }
			set { _myOccupyId = value; }
		}
		private int _isPop;
		/// <summary>
		/// Held as an int rather than a bool, so any int value can be carried. Being required, it
		/// is always sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isPop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isPop
		{
			get { return _isPop; }
			set { _isPop = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			
		/// <summary>
		/// Stronghold entry with four required members: an id, a name string, a 64-bit value and a
		/// status int.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrongHoldInfo")]
		public class StrongHoldInfo : global::ProtoBuf.IExtensible
		{
			public StrongHoldInfo() {}
			
			private int _fightId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int fightId
			{
				get { return _fightId; }
				set { _fightId = value; }
			}
			private string _occupyUserName;
			/// <summary>
			/// Strings use DataFormat.Default, which writes UTF-8 bytes behind a length prefix.
			/// With no initializer, the field is null until it is set or read.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"occupyUserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string occupyUserName
			{
				get { return _occupyUserName; }
				set { _occupyUserName = value; }
			}
			private long _occupyTime;
			/// <summary>
			/// A 64-bit varint. Large or negative values take up to ten bytes.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"occupyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long occupyTime
			{
				get { return _occupyTime; }
				set { _occupyTime = value; }
			}
			private int _status;
			/// <summary>
			/// Required status int. A 0 is written rather than omitted.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int status
			{
				get { return _status; }
				set { _status = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
	}
	
	/// <summary>
	/// Request with one required index, which is always written, including 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllYaoFuInfoRequest")]
	public class GetAllYaoFuInfoRequest : global::ProtoBuf.IExtensible
	{
		public GetAllYaoFuInfoRequest() {}
		
		private int _index;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Response whose three members are all optional. An empty payload deserializes to null, 0 and
	/// false.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllYaoFuInfoResponse")]
	public class GetAllYaoFuInfoResponse : global::ProtoBuf.IExtensible
	{
		public GetAllYaoFuInfoResponse() {}
		
		private YaofuInfoIndication _raofuInfoIndication;
		/// <summary>
		/// Embedded message of type YaofuInfoIndication. DefaultValue(null) means a null reference
		/// is simply not written, and an absent tag 1 leaves the property null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raofuInfoIndication", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public YaofuInfoIndication raofuInfoIndication
		{
			get { return _raofuInfoIndication; }
			set { _raofuInfoIndication = value; }
		}
		private int _nextIndex;
		/// <summary>
		/// Optional, so 0 is omitted and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nextIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int nextIndex
		{
			get { return _nextIndex; }
			set { _nextIndex = value; }
		}
		private bool _isFinish;
		/// <summary>
		/// A bool with Default format is written as a varint 0 or 1. Being optional, false is
		/// omitted, so an absent tag 3 reads as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isFinish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isFinish
		{
			get { return _isFinish; }
			set { _isFinish = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Request with an optional string and an optional goods id. Neither is written when it equals
	/// its default.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetBalanceRequest")]
	public class GetBalanceRequest : global::ProtoBuf.IExtensible
	{
		public GetBalanceRequest() {}
		
		/// <summary>
		/// Initialized to string.Empty so it matches DefaultValue(""). An absent field therefore
		/// reads as "" rather than null, and "" is never written.
		/// </summary>
		private string _tempParm = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tempParm", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string tempParm
		{
			get { return _tempParm; }
			set { _tempParm = value; }
		}
		private int _goodsId;
		/// <summary>
		/// Optional, with 0 omitted from the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goodsId
		{
			get { return _goodsId; }
			set { _goodsId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Response with a balance count, a string and a repeated list of TssInfo entries.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetBalanceResponse")]
	public class GetBalanceResponse : global::ProtoBuf.IExtensible
	{
		public GetBalanceResponse() {}
		
		private int _balanceNum;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"balanceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int balanceNum
		{
			get { return _balanceNum; }
			set { _balanceNum = value; }
		}
		/// <summary>
		/// Same pattern as the request: the initializer and DefaultValue("") agree, so an empty
		/// string is skipped when writing and restored when reading.
		/// </summary>
		private string _tempParm = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tempParm", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string tempParm
		{
			get { return _tempParm; }
			set { _tempParm = value; }
		}
		/// <summary>
		/// Readonly list filled by appending, once per tag-3 entry. It stays empty, not null, when
		/// none arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GetBalanceResponse.TssInfo> _tssinfoList = new global::System.Collections.Generic.List<GetBalanceResponse.TssInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"tssinfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GetBalanceResponse.TssInfo> tssinfoList
		{
			get { return _tssinfoList; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			
		/// <summary>
		/// Entry made of two required strings.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TssInfo")]
		public class TssInfo : global::ProtoBuf.IExtensible
		{
			public TssInfo() {}
			
			private string _id;
			/// <summary>
			/// Required string. Null until assigned, since there is no initializer.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string id
			{
				get { return _id; }
				set { _id = value; }
			}
			private string _endTime;
			/// <summary>
			/// Kept as a string, and no parsing or conversion is done here. Callers receive exactly
			/// the text that was sent.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string endTime
			{
				get { return _endTime; }
				set { _endTime = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
	}
	
	/// <summary>
	/// Request with no declared fields. Without extension data it serializes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetChapterAwardInfoRequest")]
	public class GetChapterAwardInfoRequest : global::ProtoBuf.IExtensible
	{
		public GetChapterAwardInfoRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetChapterAwardInfoResponse")]
	public class GetChapterAwardInfoResponse : global::ProtoBuf.IExtensible
	{
		public GetChapterAwardInfoResponse() {}
		
		/// <summary>
		/// Repeated ints under tag 1, one unpacked varint entry per element. The list is readonly
		/// and grows by appending during deserialization.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _takenChapterAwardList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"takenChapterAwardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> takenChapterAwardList
		{
			get { return _takenChapterAwardList; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Request carrying a single optional fightId. A value of 0 is omitted, leaving an empty
	/// message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetChapterAwardRequest")]
	public class GetChapterAwardRequest : global::ProtoBuf.IExtensible
	{
		public GetChapterAwardRequest() {}
		
		private int _fightId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int fightId
		{
			get { return _fightId; }
			set { _fightId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetChapterAwardResponse")]
	public class GetChapterAwardResponse : global::ProtoBuf.IExtensible
	{
		public GetChapterAwardResponse() {}
		
		/// <summary>
		/// Defaults to string.Empty to match DefaultValue(""). No parsing of the string is done in
		/// this class.
		/// </summary>
		private string _awardItems = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"awardItems", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string awardItems
		{
			get { return _awardItems; }
			set { _awardItems = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetChatInfoRequest")]
	public class GetChatInfoRequest : global::ProtoBuf.IExtensible
	{
		public GetChatInfoRequest() {}
		
		/// <summary>
		/// An unsigned 64-bit value in TwosComplement format is a plain unsigned varint, so values
		/// above long.MaxValue take ten bytes. Being required, 0 is still sent.
		/// </summary>
		private ulong _messgeId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"messgeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong messgeId
		{
			get { return _messgeId; }
			set { _messgeId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetChatInfoResponse")]
	public class GetChatInfoResponse : global::ProtoBuf.IExtensible
	{
		public GetChatInfoResponse() {}
		
		/// <summary>
		/// Repeated ChatIndication messages under tag 1, each length-delimited. The readonly list
		/// is appended to on read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ChatIndication> _chatIndicationList = new global::System.Collections.Generic.List<ChatIndication>();
		[global::ProtoBuf.ProtoMember(1, Name=@"chatIndicationList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ChatIndication> chatIndicationList
		{
			get { return _chatIndicationList; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Request mixing four optional ints, each omitted when 0, with a repeated string list under
	/// tag 4.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetCommnetInfoRequest")]
	public class GetCommnetInfoRequest : global::ProtoBuf.IExtensible
	{
		public GetCommnetInfoRequest() {}
		
		private int _heroTopic;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroTopic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int heroTopic
		{
			get { return _heroTopic; }
			set { _heroTopic = value; }
		}
		private int _isFirst;
		/// <summary>
		/// An int rather than a bool, so any int value can be carried. A value of 0 is omitted from
		/// the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isFirst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isFirst
		{
			get { return _isFirst; }
			set { _isFirst = value; }
		}
		private int _myLastCommentId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myLastCommentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int myLastCommentId
		{
			get { return _myLastCommentId; }
			set { _myLastCommentId = value; }
		}
		/// <summary>
		/// Each string is written as its own tag-4 entry, in order. The list starts empty, and on
		/// read it is appended to.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _alreadyTopCommentId = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(4, Name=@"alreadyTopCommentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> alreadyTopCommentId
		{
			get { return _alreadyTopCommentId; }
		}
	
		private int _otherlastCommentId;
		/// <summary>
		/// Tag 5 comes after the tag-4 list. Peers match fields by tag, so moving this member in
		/// the source does not change its wire position.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"otherlastCommentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int otherlastCommentId
		{
			get { return _otherlastCommentId; }
			set { _otherlastCommentId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Response with three lists of the same CommentInfo type and one optional int. Only the tag
	/// numbers 1, 2 and 3 decide which list a decoded entry is added to.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetCommnetInfoResponse")]
	public class GetCommnetInfoResponse : global::ProtoBuf.IExtensible
	{
		public GetCommnetInfoResponse() {}
		
		private readonly global::System.Collections.Generic.List<GetCommnetInfoResponse.CommentInfo> _topCommentInfo = new global::System.Collections.Generic.List<GetCommnetInfoResponse.CommentInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"topCommentInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GetCommnetInfoResponse.CommentInfo> topCommentInfo
		{
			get { return _topCommentInfo; }
		}
	
		private readonly global::System.Collections.Generic.List<GetCommnetInfoResponse.CommentInfo> _myCommentInfo = new global::System.Collections.Generic.List<GetCommnetInfoResponse.CommentInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"myCommentInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GetCommnetInfoResponse.CommentInfo> myCommentInfo
		{
			get { return _myCommentInfo; }
		}
	
		private readonly global::System.Collections.Generic.List<GetCommnetInfoResponse.CommentInfo> _otherCommentInfo = new global::System.Collections.Generic.List<GetCommnetInfoResponse.CommentInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"otherCommentInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GetCommnetInfoResponse.CommentInfo> otherCommentInfo
		{
			get { return _otherCommentInfo; }
		}
	
		/// <summary>
		/// Optional and omitted when 0. The request's counterpart field has a different tag and
		/// spelling, so the two are separate contracts.
		/// </summary>
		private int _mylastCommentId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mylastCommentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mylastCommentId
		{
			get { return _mylastCommentId; }
			set { _mylastCommentId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			
		/// <summary>
		/// Comment entry: uid and approveState are optional and skipped at 0, while uname, comment,
		/// approveNums and commentId are required.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommentInfo")]
		public class CommentInfo : global::ProtoBuf.IExtensible
		{
			public CommentInfo() {}
			
			private int _uid;
			/// <summary>
			/// Optional with DefaultValue 0, so a uid of 0 is not sent and an absent uid reads as
			/// 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int uid
			{
				get { return _uid; }
				set { _uid = value; }
			}
			private string _uname;
			/// <summary>
			/// Required string with no initializer. It stays null until it is assigned or
			/// deserialized.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uname", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string uname
			{
				get { return _uname; }
				set { _uname = value; }
			}
			private string _comment;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"comment", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string comment
			{
				get { return _comment; }
				set { _comment = value; }
			}
			private int _approveNums;
			/// <summary>
			/// Required int, always written, so a count of 0 is sent explicitly.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"approveNums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int approveNums
			{
				get { return _approveNums; }
				set { _approveNums = value; }
			}
			private int _commentId;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"commentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int commentId
			{
				get { return _commentId; }
				set { _commentId = value; }
			}
			private int _approveState;
			/// <summary>
			/// Optional with default 0. Unlike the required fields above it, a 0 here is left off
			/// the wire.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"approveState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int approveState
			{
				get { return _approveState; }
				set { _approveState = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
	}
	
	/// <summary>
	/// Request with a single optional startIndex. A value of 0 is not written, so the default
	/// request serializes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetFiestaBossRaidRequest")]
	public class GetFiestaBossRaidRequest : global::ProtoBuf.IExtensible
	{
		public GetFiestaBossRaidRequest() {}
		
		private int _startIndex;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"startIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int startIndex
		{
			get { return _startIndex; }
			set { _startIndex = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
