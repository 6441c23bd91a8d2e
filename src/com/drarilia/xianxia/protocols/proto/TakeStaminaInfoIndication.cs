/*
 * Defines a protobuf-net message with a repeated list of nested TakeStaminaInfo entries and two
 * optional integers; each entry holds two optional integers of its own. The outer state (field 3)
 * and the inner state (field 2) are separate fields on separate messages. Every integer member is
 * skipped on write when zero and reads back as zero when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
	[Serializable, ProtoContract(Name=@"TakeStaminaInfoIndication")]
	public class TakeStaminaInfoIndication : IExtensible
	{
		
		/// <summary>
		/// Elements are appended in wire order, so list position follows the sender's order. The
		/// list is readonly and never null.
		/// </summary>
		private readonly List<TakeStaminaInfoIndication.TakeStaminaInfo> _takeStaminaInfos = new List<TakeStaminaInfoIndication.TakeStaminaInfo>();
		[ProtoMember(1, Name=@"takeStaminaInfos", DataFormat = DataFormat.Default)]
		public List<TakeStaminaInfoIndication.TakeStaminaInfo> takeStaminaInfos
		{
			get { return _takeStaminaInfos; }
		}
		
		private int _leftTime = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"leftTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int leftTime
		{
			get { return _leftTime; }
			set { _leftTime = value; }
		}
		private int _state = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[Serializable, ProtoContract(Name=@"TakeStaminaInfo")]
		public class TakeStaminaInfo : IExtensible
		{
			
			/// <summary>
			/// An entry with staminaIndex 0 and state 0 serializes to an empty submessage but still
			/// counts as one element of takeStaminaInfos.
			/// </summary>
			private int _staminaIndex = default(int);
			[ProtoMember(1, IsRequired = false, Name=@"staminaIndex", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int staminaIndex
			{
				get { return _staminaIndex; }
				set { _staminaIndex = value; }
			}
			private int _state = default(int);
			[ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int state
			{
				get { return _state; }
				set { _state = value; }
			}
			private IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
	}
}
