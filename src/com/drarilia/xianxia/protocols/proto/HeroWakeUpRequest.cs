/*
 * A protobuf-net message of two required fields, string heroId (tag 1) and int wakeUpId (tag 2),
 * written even when they hold their defaults.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroWakeUpRequest")]
    public class HeroWakeUpRequest : IExtensible
    {
		
		private string _heroId;
		[ProtoMember(1, IsRequired = true, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}

		/// <summary>
		/// A plain varint, so a negative wakeUpId takes ten bytes on the wire rather than failing.
		/// </summary>
		private int _wakeUpId;
		[ProtoMember(2, IsRequired = true, Name = @"wakeUpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int wakeUpId
		{
			get { return _wakeUpId; }
			set { _wakeUpId = value; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
