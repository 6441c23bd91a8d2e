/*
 * Defines a protobuf-net message whose only declared field is a repeated list of nested SuperGift
 * submessages, each holding two required integers and one optional integer. Each list element is
 * written as its own length-delimited submessage, and an empty list produces an empty message. The
 * outer and nested classes each keep unrecognized fields in their own extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
	[Serializable, ProtoContract(Name=@"SuperGiftIndication")]
	public class SuperGiftIndication : IExtensible
	{
		
		private readonly List<SuperGiftIndication.SuperGift> _superGift = new List<SuperGiftIndication.SuperGift>();
		[ProtoMember(1, Name=@"superGift", DataFormat = DataFormat.Default)]
		public List<SuperGiftIndication.SuperGift> superGift
		{
			get { return _superGift; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[Serializable, ProtoContract(Name=@"SuperGift")]
		public class SuperGift : IExtensible
		{
			private int _giftId;
			/// <summary>
			/// IsRequired = true makes protobuf-net write giftId and buyTimes even when they are
			/// zero. endTime differs: its zero value is left off the wire.
			/// </summary>
			[ProtoMember(1, IsRequired = true, Name=@"giftId", DataFormat = DataFormat.TwosComplement)]
			public int giftId
			{
				get { return _giftId; }
				set { _giftId = value; }
			}
			private int _buyTimes;
			[ProtoMember(2, IsRequired = true, Name=@"buyTimes", DataFormat = DataFormat.TwosComplement)]
			public int buyTimes
			{
				get { return _buyTimes; }
				set { _buyTimes = value; }
			}
			private int _endTime = default(int);
			[ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int endTime
			{
				get { return _endTime; }
				set { _endTime = value; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
	}
}
