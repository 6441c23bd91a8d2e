/*
 * A protobuf-net message of two required ints, type (field 1) and id (field 2), both written even
 * when zero.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroRandGetRequest")]
    public class HeroRandGetRequest : IExtensible
    {
		
		private int _type;
		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Because IsRequired forces output, an id of 0 still appears on the wire rather than being
		/// left implicit.
		/// </summary>
		private int _id;
		[ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
