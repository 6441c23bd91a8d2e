/*
 * A protobuf-net message of two optional int counters, dayGemCount (field 1) and dayShenquanCount
 * (field 2), each defaulting to 0.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroRandInfoResponse")]
    public class HeroRandInfoResponse : IExtensible
    {
		
		/// <summary>
		/// A zero value is omitted on write, so an instance with both counters at 0 serializes to
		/// zero bytes and reads back with both at 0.
		/// </summary>
		private int _dayGemCount = default(int);
		[ProtoMember(1, IsRequired = false, Name = @"dayGemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int dayGemCount
		{
			get { return _dayGemCount; }
			set { _dayGemCount = value; }
		}

		private int _dayShenquanCount = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"dayShenquanCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int dayShenquanCount
		{
			get { return _dayShenquanCount; }
			set { _dayShenquanCount = value; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
