/*
 * A protobuf-net message pairing a string heroId (field 1) with an int lockTag (field 2); both are
 * marked required, so the serializer writes them even when they hold default values.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroLockOrUnLockRequest")]
    public class HeroLockOrUnLockRequest : IExtensible
    {
		
		private string _heroId;
		[ProtoMember(1, IsRequired = true, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}

		private int _lockTag;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative lockTag costs ten bytes on the wire.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"lockTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lockTag
		{
			get { return _lockTag; }
			set { _lockTag = value; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
