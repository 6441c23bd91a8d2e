/*
 * Defines a request carrying two required integers and a response carrying three repeated
 * submessage lists. The last list uses the nested BoxState type, which has two optional integers.
 * The lists are readonly and filled in place by the deserializer, so a response read from an empty
 * payload has three empty lists. The wire layout depends on field numbers, so those must stay
 * fixed.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
	[Serializable, ProtoContract(Name=@"TakeOneChapterBoxRequest")]
	public class TakeOneChapterBoxRequest : IExtensible
	{
		
		private int _chapterId;
		/// <summary>
		/// Both request fields are required and always written, so a zero chapterId or
		/// difficultyType is still sent explicitly.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"chapterId", DataFormat = DataFormat.TwosComplement)]
		public int chapterId
		{
			get { return _chapterId; }
			set { _chapterId = value; }
		}
		private int _difficultyType;
		[ProtoMember(2, IsRequired = true, Name=@"difficultyType", DataFormat = DataFormat.TwosComplement)]
		public int difficultyType
		{
			get { return _difficultyType; }
			set { _difficultyType = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

	}
	[Serializable, ProtoContract(Name=@"TakeOneChapterBoxResponse")]
	public class TakeOneChapterBoxResponse : IExtensible
	{
		
		private readonly List<BagUpdateIndication.Item> _awardItems = new List<BagUpdateIndication.Item>();
		[ProtoMember(1, Name=@"awardItems", DataFormat = DataFormat.Default)]
		public List<BagUpdateIndication.Item> awardItems
		{
			get { return _awardItems; }
		}
	
		private readonly List<BagUpdateIndication.Mind> _mind = new List<BagUpdateIndication.Mind>();
		[ProtoMember(2, Name=@"mind", DataFormat = DataFormat.Default)]
		public List<BagUpdateIndication.Mind> mind
		{
			get { return _mind; }
		}
	
		/// <summary>
		/// Each BoxState is written as its own length-delimited submessage under field 3, in list
		/// order.
		/// </summary>
		private readonly List<TakeOneChapterBoxResponse.BoxState> _boxStates = new List<TakeOneChapterBoxResponse.BoxState>();
		[ProtoMember(3, Name=@"boxStates", DataFormat = DataFormat.Default)]
		public List<TakeOneChapterBoxResponse.BoxState> boxStates
		{
			get { return _boxStates; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[Serializable, ProtoContract(Name=@"BoxState")]
		public class BoxState : IExtensible
		{
			
			/// <summary>
			/// Both BoxState ints default to zero and are skipped when zero. A box with middleMapId
			/// 0 and boxIndex 0 serializes to an empty submessage that still appears as one list
			/// entry.
			/// </summary>
			private int _middleMapId = default(int);
			[ProtoMember(1, IsRequired = false, Name=@"middleMapId", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int middleMapId
			{
				get { return _middleMapId; }
				set { _middleMapId = value; }
			}
			private int _boxIndex = default(int);
			[ProtoMember(2, IsRequired = false, Name=@"boxIndex", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int boxIndex
			{
				get { return _boxIndex; }
				set { _boxIndex = value; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
	}
}
